/*
 * Drives the daily sign-in popup. When enabled it subscribes to the sign-in and sign-in-execute
 * responses, shows a loading overlay and requests the sign-in state. OnRespSignin stores a
 * successful response and fills the day slots and the button state. The sign buttons send an
 * execute request only after a response has been stored and only while its Today flag is not Yes.
 * OnRespSigninExecute then updates the matching day and switches to the signed state, and the
 * listeners are removed again on disable.
 */
using Common;
using DG.Tweening;
using Sollavan;
using Network;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    public class BoxSign : PopUpBoxBase
    {
        /// <summary>
        /// Day slots filled by position from the server list, so this list needs at least as many
        /// entries as the list the server sends.
        /// </summary>
        [SerializeField] List<BoxSignDayObject> dayList;
        [SerializeField] GameObject signBtn;
        [SerializeField] GameObject signed;
        [SerializeField] GameObject dayObs;

        HDResponseSignin signinResp;

        void Start()
        {

        }

        void Update()
        {

        }

        /// <summary>
        /// Listeners are added before the request is sent so the response is not missed. The
        /// loading overlay is keyed by gameObject.name, which OnRespSignin passes to HideLoading;
        /// if no hide comes within 20 seconds, the callback shows a tip.
        /// </summary>
        private void OnEnable()
        {
            EventManager.Instance.AddListener<HDResponseSignin>(OnRespSignin);
            EventManager.Instance.AddListener<HDResponseSigninExecute>(OnRespSigninExecute);
            UIManager.Instance.ShowLoading(gameObject.name, () =>
            {
                UIManager.Instance.ShowTip("网络超时！");
            }, 20);
            NetManager.Instance.RequestSignin();
        }

        private void OnDisable()
        {
            EventManager.Instance.RemoveListener<HDResponseSignin>(OnRespSignin);
            EventManager.Instance.RemoveListener<HDResponseSigninExecute>(OnRespSigninExecute);
        }

        /// <summary>
        /// Entry i fills dayList[i], so a list of 7 configs writes slots 0 to 6 whatever their Day
        /// values are.
        /// </summary>
        public void Refresh(Google.Protobuf.Collections.RepeatedField<DataSigninConfig> data)
        {
            dayObs.SetActive(true);
            for (int i = 0; i < data.Count; i++)
            {
                dayList[i].Day = data[i].Day;
                dayList[i].Num = data[i].Num;
                dayList[i].HasSign = (data[i].Isget == EnumIs.Yes);
                dayList[i].SetItem(data[i].Item);
            }
        }

        /// <summary>
        /// Finds slots by Day rather than by position. Only the count, the sign flag and the item
        /// text change here, not the sprite set by SetItem.
        /// </summary>
        public void Refresh(DataSigninConfig data)
        {
            foreach (BoxSignDayObject obj in dayList)
            {
                if (obj.Day == data.Day)
                {
                    obj.Num = data.Num;
                    obj.HasSign = (data.Isget == EnumIs.Yes);
                    obj.itemText.text = data.Item.ToString();
                }
            }
        }

        /// <summary>
        /// true hides the sign button and shows the signed marker; false does the reverse.
        /// </summary>
        public void RefreshSignBtn(bool isSign)
        {
            signBtn.SetActive(!isSign);
            signed.SetActive(isSign);
        }

        /// <summary>
        /// Clicks are ignored until OnRespSignin has stored a successful response, and again once
        /// Today is Yes. The true argument is the only difference from OnSignBtnClick.
        /// </summary>
        public void OnDoubleSignBtnClick()
        {
            if (signinResp == null) return;
            if (signinResp.Today == EnumIs.Yes)
            {
                return;
            }
            NetManager.Instance.RequestSigninExecute(true);
        }

        public void OnSignBtnClick()
        {
            if (signinResp == null) return;
            if (signinResp.Today == EnumIs.Yes)
            {
                return;
            }
            NetManager.Instance.RequestSigninExecute(false);
        }

        public void OnCloseBtnClick()
        {
            UIManager.Instance.BackBox();
        }

        void OnRespSignin(HDResponseSignin resp)
        {
            UIManager.Instance.HideLoading(gameObject.name);
            Debug.Log(resp.GetVariablesString());
            if (resp.Result == EnumMessageCode.Ok)
            {
                // Stored only on success, so after a failed response signinResp stays null and
                // both sign buttons do nothing.
                signinResp = resp;
                Refresh(resp.SigninItem);
                RefreshSignBtn(resp.Today == EnumIs.Yes);
            }
            else
            {
                UIManager.Instance.ShowTip("活动暂未开启");
            }
        }

        /// <summary>
        /// This handler never updates signinResp.Today. Repeat clicks are blocked only because the sign
        /// button is hidden after success.
        /// </summary>
        void OnRespSigninExecute(HDResponseSigninExecute resp)
        {
            Debug.Log(resp.GetVariablesString());
            if (resp.Result == EnumMessageCode.Ok)
            {
                Refresh(resp.SigninItem);
                RefreshSignBtn(true);
            }
        }
    }
}
