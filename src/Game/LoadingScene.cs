/*
 * Loading screen that loads MainScene in the background and fills a progress bar, activating the
 * scene only once the bar is full.
 */
using Game;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Game
{
    public class LoadingScene : MonoBehaviour
    {
        [SerializeField]
        private Image loadingBar;

        private float loadPro;

        AsyncOperation asyncOp;

        void Awake ()
        {
            // Turns off Unity's logger for the whole app, not only for this scene.
            Debug.unityLogger.logEnabled = false;
        }

        void Start ()
        {
            asyncOp = SceneManager.LoadSceneAsync("MainScene");
            asyncOp.allowSceneActivation = false;
        }

        void Update ()
        {
            if (null != asyncOp)
            {
                loadPro = asyncOp.progress;
            }

            // While activation is held back, Unity's reported progress stops at 0.9, so that value
            // counts as done.
            if (loadPro >= 0.9f)
            {
                loadPro = 1f;
            }

            // Moves the bar a frame-rate-scaled fraction of the remaining gap each frame. Once
            // past 0.99 it snaps to full and the scene is allowed to activate.
            loadingBar.fillAmount = Mathf.Lerp(loadingBar.fillAmount, loadPro, 5f * Time.deltaTime);
            if (loadingBar.fillAmount > 0.99f)
            {
                loadingBar.fillAmount = 1f;
                asyncOp.allowSceneActivation = true;
            }
        }
    }
}
