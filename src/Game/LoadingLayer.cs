/*
 * Loading overlay that spins an image through a list of angles and holds named, timed callbacks.
 * Show activates the overlay and registers or replaces a named entry with a delay. The animation
 * coroutine, started on enable, advances one angle every step seconds and subtracts step from each
 * delay. It then fires the entries that reached zero and hides the overlay once none are left.
 * Hide drops an entry early without calling it, and HideAll clears everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class LoadingLayer : MonoBehaviour
    {
        [SerializeField]
        private Transform loadingImg;
        [SerializeField]
        private float step = 0.07f;
        [SerializeField]
        private List<float> angles;

        /// <summary>
        /// Keyed by a caller-chosen name; a repeated name replaces the entry and restarts its
        /// delay.
        /// </summary>
        private Dictionary<string, CallFunc> callList = new Dictionary<string, CallFunc>();
        private List<string> dueNames = new List<string>();

        private int idx = 0;

        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        private void Start()
        {
            loadingImg.eulerAngles = new Vector3(0, 0, 0);
        }

        private void OnEnable()
        {
            // Deactivating the object stops this coroutine, so each Show after a hide starts a
            // fresh loop here.
            StartCoroutine(StartAnim());
        }

        
        private IEnumerator StartAnim()
        {
            while (true)
            {
                yield return new WaitForSeconds(step);
                // Wraps to 0 after the last angle, so with 8 angles idx runs 1 to 7, then 0, then
                // 1 again; the first angle shown is angles[1].
                idx++;
                idx = idx >= angles.Count ? 0 : idx;
                loadingImg.eulerAngles = new Vector3(0, 0, angles[idx]);
                dueNames.Clear();
                foreach (var item in callList)
                {
                    // Delays count down in ticks of step rather than measured time: a 0.5 s delay
                    // with step 0.07 still has 0.01 left after 7 ticks and fires on the 8th, at
                    // about 0.56 s.
                    callList[item.Key].delay -= step;
                    if (callList[item.Key].delay <= 0)
                    {
                        // Keys are removed and called back after the loop, because removing from
                        // a Dictionary while enumerating it throws, and a callback may show or
                        // hide entries.
                        dueNames.Add(item.Key);
                    }
                }
                foreach (var item in dueNames)
                {
                    CallFunc due;
                    // An earlier callback may have hidden this entry or shown it anew.
                    if (callList.TryGetValue(item, out due) && due.delay <= 0)
                    {
                        callList.Remove(item);
                        if (due.call != null)
                        {
                            due.call();//回调
                        }
                    }
                }
                // With no entries left, including after every callback has run, the overlay
                // deactivates, which ends this loop.
                if (callList.Count == 0)
                {
                    ToHide();
                }
            }
        }

        public void Show(string name, Action call, float time)
        {
            gameObject.SetActive(true);
            if (callList.ContainsKey(name))
            {
                callList.Remove(name);
            }
            callList.Add(name, new CallFunc() { call = call, delay = time });
        }

        public void Hide(string name)
        {
            if (callList.ContainsKey(name))
            {
                callList.Remove(name);
            }
            // Hiding a name that is not registered still deactivates the overlay when nothing else
            // is pending.
            if(callList.Count==0)
            {
                ToHide();
            }
        }

        public void HideAll()
        {
            callList.Clear();
            gameObject.SetActive(false);
        }

        private void ToHide()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// A reference type, so the countdown can change an entry's delay in place while the
        /// dictionary is being enumerated.
        /// </summary>
        private class CallFunc
        {
            public Action call;
            public float delay;
        }
    }
}
