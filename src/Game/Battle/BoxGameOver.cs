/*
 * Fills a game-over popup from one level result: it writes the chapter-level label and the score,
 * shows either the victory or the failure node, shows the first star objects, and starts a music
 * fade and a result sound. Init also stores two closures that capture the chapter and level. The
 * retry and next buttons later call them to re-enter that level or advance past it. Until Init has
 * run, both buttons do nothing.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Game.Battle
{
    public class BoxGameOver : PopUpBoxBase
    {
        [SerializeField] private GameObject victoryNode;
        [SerializeField] private GameObject failNode;
        [SerializeField] private GameObject[] stars;
        [SerializeField] private Text levelText;
        [SerializeField] private Text scoreText;
        [SerializeField] private GameObject light;

        private System.Action retryFunc;
        private System.Action nextFunc;

        public void Init(int chapter,int level, int score, int star, bool isVictory)
        {
            levelText.text = chapter + "-" + level;
            scoreText.text = score.ToString();
            victoryNode.SetActive(isVictory);
            failNode.SetActive(!isVictory);
            light.SetActive(isVictory);

            if (isVictory)
            {
                // On victory the light turns a full circle every 24 seconds at constant speed and
                // loops forever.
                light.transform.DORotate(new Vector3(0, 0, -360), 24, RotateMode.FastBeyond360).SetLoops(-1).SetEase(Ease.Linear);
                BgMusicManager.Instance.DoFadeOutIn(4);
                SoundManager.Instance.PlaySound("结算-胜利");
            }
            else
            {
                BgMusicManager.Instance.DoFadeOutIn(1.5f);
                SoundManager.Instance.PlaySound("结算-失败");
            }

            // Star objects are counted from 1. With star = 2 and three objects, indices 0 and 1
            // show and index 2 hides; star = 0 hides them all.
            for (int i = 1; i <= stars.Length; i++)
            {
                stars[i - 1].SetActive(i <= star);
            }

            nextFunc = () =>
            {
                GlobalFunc.EnterNextLevel(chapter, level);
            };

            retryFunc = () =>
            {
                GlobalFunc.EnterLevel(chapter, level); 
            };
        }

        public void OnRetryButtonClick()
        {
            retryFunc?.Invoke();
        }

        public void OnNextButtonClick()
        {
            nextFunc?.Invoke();
        }
    }
}
