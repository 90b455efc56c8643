/*
 * Scene-persistent UI controller reached through Instance. Awake indexes view prefabs by their
 * GameViewBase.viewType and popup prefabs by name. ShowView replaces the current view, PopUpBox
 * stacks popup instances in openBoxes, BackBox closes the newest one, and ShowLoading keeps a
 * single loading layer. Escape goes to the top popup or the current view unless the guide content
 * or the loading layer is visible. View and popup transition coroutines run on this object, so
 * they continue after the old view is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class UIManager : MonoBehaviour
    {
        [SerializeField] GameBg gameBg;
        public List<GameObject> viewList;
        public List<GameObject> boxList;
        [SerializeField] GameObject loadingPrefab;
        [SerializeField] GuideManager guideManager;

        Dictionary<ViewType, GameObject> viewDict = new Dictionary<ViewType, GameObject>();
        Dictionary<string, GameObject> boxDict = new Dictionary<string, GameObject>();
        List<PopUpBoxBase> openBoxes = new List<PopUpBoxBase>();

        private static UIManager instance;
        public GuideManager GuideManager
        {
            get { return guideManager; }
        }

        public static UIManager Instance
        {
            get { return instance; }
        }

        private GameViewBase currentView;
        private GameViewBase backView;

        private LoadingLayer loadingLayer;

        private void Awake()
        {
            // The static instance is the last UIManager whose Awake ran.
            instance = this;

            DontDestroyOnLoad(gameObject);
            // Duplicates keep the first entry: a second prefab with the same viewType, or with the
            // same name in the loop below, is skipped.
            foreach (var go in viewList)
            {
                var viewType = go.GetComponent<GameViewBase>().viewType;
                if (!viewDict.ContainsKey(viewType))
                {
                    viewDict.Add(viewType, go);
                }
            }

            foreach (var go in boxList)
            {
                if (!boxDict.ContainsKey(go.name))
                {
                    boxDict.Add(go.name, go);
                }
            }
        }

        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Escape is ignored while the guide's Content child or the loading layer is
                // active.
                if (guideManager != null ? guideManager.transform.Find("Content").gameObject.activeSelf : false)
                {
                    return;
                }
                if (loadingLayer != null && loadingLayer.gameObject.activeSelf)
                {
                    return;
                }
                // Popups take priority: the newest popup closes first, and the current view's Back
                // runs only when no popup is open.
                if (openBoxes.Count > 0)
                {
                    BackBox();
                }
                else if (currentView != null)
                {
                    currentView.Back();
                }
            }
        }

        public void ShowView<T>(ViewType viewType, Action<T> func = null) where T : GameViewBase
        {
            if (!viewDict.ContainsKey(viewType))
            {
                return;
            }

            // Popups are destroyed at once, without their OnExit, before the old view starts
            // exiting.
            DestroyAllBox();
            IEnumerator Enter()
            {
                yield return ExitFlow();
                var newView = Instantiate(viewDict[viewType]).GetComponent<T>();
                newView.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
                newView.GetComponent<Canvas>().worldCamera = Camera.main;
                currentView = newView;
                // func runs after currentView is set but before ChangeBg and OnEnter, so it can
                // configure the view before its enter animation.
                func?.Invoke(newView);
                newView.ChangeBg(gameBg);
                yield return newView.OnEnter();
            }

            StartCoroutine(Enter());
        }

        public void ShowView(ViewType viewType)
        {
            ShowView<GameViewBase>(viewType);
        }

        private IEnumerator ExitFlow()
        {
            if (currentView == null)
            {
                yield break;
            }
            yield return currentView.OnExit();
            Destroy(currentView.gameObject);
            currentView = null;
            // Waits one more frame after Destroy so the old view is gone before the new one is
            // instantiated.
            yield return null;
        }

        public PopUpBoxBase PopUpBox(string boxName)
        {
            return PopUpBox<PopUpBoxBase>(boxName);
        }


        public T PopUpBox<T>(string boxName) where T : PopUpBoxBase
        {
            Debug.Log("弹框----" + boxName);
            // An unknown name returns null without creating anything. A prefab whose component is
            // not a T also returns null, though that box is still shown and stacked.
            if (!boxDict.ContainsKey(boxName))
            {
                return null;
            }

            PopUpBoxBase newBox = Instantiate(boxDict[boxName]).GetComponent<PopUpBoxBase>();
            openBoxes.Add(newBox);
            T t = newBox as T;
            newBox.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            newBox.GetComponent<Canvas>().worldCamera = Camera.main;
            IEnumerator Show()
            {
                yield return newBox.OnEnter();
            }
            StartCoroutine(Show());
            return t;
        }

        public void BackBox()
        {
            if (openBoxes.Count == 0)
            {
                return;
            }
            // The box leaves openBoxes at once while its OnExit runs, so a second call during that
            // exit closes the next box down.
            var box = openBoxes[openBoxes.Count - 1];
            IEnumerator Exit()
            {
                yield return box.OnExit();
                Destroy(box.gameObject);
            }
            StartCoroutine(Exit());
            openBoxes.RemoveAt(openBoxes.Count - 1);
        }

        public void DestroyAllBox()
        {
            while (openBoxes.Count > 0)
            {
                Destroy(openBoxes[openBoxes.Count - 1].gameObject);
                openBoxes.RemoveAt(openBoxes.Count - 1);
            }
        }

        public void ShowTip(string tip)
        {
            BoxTip box = PopUpBox<BoxTip>("BoxTip");
            box.Set(tip);
        }

        public void ShowTip(string tip, Action sureCall)
        {
            BoxTip box = PopUpBox<BoxTip>("BoxTip");
            box.Set(tip, 1, sureCall);
        }

        public void ShowTip(string tip, Action sureCall, Action cancelCall)
        {
            BoxTip box = PopUpBox<BoxTip>("BoxTip");
            box.Set(tip, 2, sureCall, cancelCall);
        }

        public void ShowLoading(string name, Action call, float time)
        {
            // Created on first use and reused afterwards; Show and Hide receive the caller's name
            // as the key.
            if (loadingLayer == null)
            {
                loadingLayer = Instantiate(loadingPrefab).GetComponent<LoadingLayer>();
            }
            loadingLayer.Show(name, call, time);
        }

        public void HideLoading(string name)
        {
            if (loadingLayer == null) return;
            loadingLayer.Hide(name);
        }


        bool HasBaseViewComponent(GameObject go)
        {
            return go.GetComponent<GameViewBase>() != null;
        }

        bool HasBaseBoxComponent(GameObject go)
        {
            return go.GetComponent<PopUpBoxBase>() != null;
        }

    }
}
