/*
 * Rank popup that asks the server for the leaderboard when first started and fills itself from the
 * HDResponseRank reply delivered through EventManager. The player's own row and the three podium
 * slots are fixed objects. Ranks above 3 get rows cloned from the cell template, cached by rank so
 * a repeated reply reuses them. SetInfo writes rank, nickname, score and avatar into any row by
 * child name.
 */
using System.Collections.Generic;
using Common;
using Sollavan;
using Network;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class BoxRank : PopUpBoxBase
    {
        [SerializeField]
        private Transform viewContent;
        [SerializeField]
        private GameObject cell;
        [SerializeField]
        private GameObject myRank;
        [SerializeField]
        private GameObject rank1;
        [SerializeField]
        private GameObject rank2;
        [SerializeField]
        private GameObject rank3;

        Dictionary<int, GameObject> rankRows = new Dictionary<int, GameObject>();

        void Start()
        {
            // Start runs after the first OnEnable, so the reply listener is registered before this
            // request goes out.
            NetManager.Instance.RequestRank();
        }

        private void OnEnable()
        {
            EventManager.Instance.AddListener<HDResponseRank>(OnResponseRank);
        }

        private void OnDisable()
        {
            // Unsubscribing on disable keeps a hidden or destroyed box from handling replies.
            EventManager.Instance.RemoveListener<HDResponseRank>(OnResponseRank);
        }


        /// <summary>
        /// 回调 获取关卡排名
        /// </summary>
        /// <param name="resp"></param>
        private void OnResponseRank(HDResponseRank resp)
        {
            Debug.Log(ExtendCommon.GetVariablesString<HDResponseRank>(resp));
            // Replies with any other result code change nothing.
            if (resp.Result == EnumMessageCode.Ok)
            {
                myRank.SetActive(true);
                RefreshMyRank(resp.Myrank, resp.Myname, resp.Mystar, resp.Myimg);
                RefreshRank(resp);
            }
        }

        /// <summary>
        /// 刷新自己的信息
        /// </summary>
        private void RefreshMyRank(int myrank, string myname, int myscore, string myimg)
        {
            SetInfo(myRank, myrank, myname, myscore, myimg);
        }

        /// <summary>
        /// 刷新排行榜信息
        /// </summary>
        /// <param name="resp"></param>
        private void RefreshRank(HDResponseRank resp)
        {
            // Slots are shown by list size, so a list of two shows slots 1 and 2 and hides slot 3;
            // the switch then fills them by each entry's Rank value.
            rank3.SetActive(resp.Rank.Count >= 3);
            rank2.SetActive(resp.Rank.Count >= 2);
            rank1.SetActive(resp.Rank.Count >= 1);
            foreach (var data in resp.Rank)
            {
                switch (data.Rank)
                {
                    case 1:
                        SetInfo(rank1, data.Rank, data.Nickname, data.Star, data.Headimgurl);
                        break;
                    case 2:
                        SetInfo(rank2, data.Rank, data.Nickname, data.Star, data.Headimgurl);
                        break;
                    case 3:
                        SetInfo(rank3, data.Rank, data.Nickname, data.Star, data.Headimgurl);
                        break;
                    default:
                        GameObject go;
                        // Rows are keyed by rank, so rank 7 in a later reply overwrites the same
                        // row instead of adding another.
                        if (!rankRows.ContainsKey(data.Rank))
                        {
                            go = Instantiate(cell, viewContent);
                            // The clone is activated explicitly rather than left in the template's
                            // state.
                            go.SetActive(true);
                            rankRows.Add(data.Rank, go);
                        }
                        else
                        {
                            go = rankRows[data.Rank];
                        }
                        SetInfo(go, data.Rank, data.Nickname, data.Star, data.Headimgurl);
                        break;
                }
            }
        }

        private void SetInfo(GameObject go, int rank, string name, int score, string img)
        {
            // The rank child is optional and skipped when absent; nick, score and headicon must
            // exist, or Find returns null and the following call throws.
            var rankText = go.transform.Find("rank");
            if (rankText != null)
            {
                // A rank of 0 or below shows the unranked text instead of a number.
                rankText.GetComponent<Text>().text = rank > 0 ? rank.ToString() : "未上榜";
            }
            go.transform.Find("nick").GetComponent<Text>().text = name;
            go.transform.Find("score").GetComponent<Text>().text = score.ToString();

            var headImg = go.transform.Find("headicon");
            var image = headImg.GetComponent<Image>();
            // The avatar source string is handed to the GetHeadImg extension on the row's Image.
            image.GetHeadImg(img);
        }

        public void OnBackBtnClick()
        {
            UIManager.Instance.BackBox();
        }
    }
}
