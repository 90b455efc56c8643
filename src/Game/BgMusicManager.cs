/*
 * Plays one FMOD background-music event at a time under the SOUND_PRE folder, with a saved mute
 * flag and volume fades. ChangeMusic and FadeInPlay both cancel any running fade and start
 * DoChange. DoChange fades the current event out, stops and releases it, then creates the new
 * instance and fades it in. Fades write through SetVolume, which records the level in _nowVolume
 * but only pushes it to the event when not muted, so the mute setter can later restore that level.
 * The static Instance is set in Awake, and the object survives scene loads.
 */
using System.Collections;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 音效管理器
    /// </summary>
    public class BgMusicManager : MonoBehaviour
    {
        /// <summary>
        /// Holds the last manager whose Awake ran; Instance is null before that.
        /// </summary>
        private static BgMusicManager instance;
        public static BgMusicManager Instance
        {
            get
            {
                return instance;
            }
        }
        /// <summary>
        /// 静音数值
        /// </summary>
        const string MUTE_KEY = "_bgMusic_mute";
        /// <summary>
        /// 音效相对地址
        /// </summary>
        const string SOUND_PRE = "event:/背景音乐/";

        private bool _mute = false;
        /// <summary>
        /// 是否静音
        /// </summary>
        public bool mute
        {
            get { return _mute; }
            // Saves the flag in PlayerPrefs as 1 or 0 so Awake can restore it, then applies it at
            // once to the playing event: 0 when muted, otherwise the last level SetVolume
            // recorded, e.g. 0.4 if unmuted partway through a fade.
            set
            {
                _mute = value;
                if (_mute)
                {
                    PlayerPrefs.SetInt(MUTE_KEY, 1);
                }
                else
                {
                    PlayerPrefs.SetInt(MUTE_KEY, 0);
                }

                if (_bgEvent.isValid())
                {
                    if (mute)
                    {
                        _bgEvent.setVolume(0);
                    }
                    else
                    {
                        _bgEvent.setVolume(_nowVolume);
                    }
                }
            }
        }

        /// <summary>
        /// Handle of the current music event; isValid() guards every use because the handle is
        /// unset until the first change.
        /// </summary>
        FMOD.Studio.EventInstance _bgEvent;
        /// <summary>
        /// Last level requested by a fade, kept even while muted so unmuting returns to it.
        /// </summary>
        float _nowVolume = 1;

        [FMODUnity.EventRef]
        public string bg1;
        [FMODUnity.EventRef]
        public string bg2;

        /// <summary>
        /// Inspector switches checked in Update; each is cleared as soon as it is handled, so one
        /// tick of the box triggers one action.
        /// </summary>
        public bool debugChange = false;
        private int _index = 0;
        public bool debugFade = false;
        public bool debugMute = false;
        private bool _in = false;

        private float _fadeTime = 1;

        private string _nowBgSound;

        /// <summary>
        /// debugChange alternates between bg2 and bg1 (_index 0 becomes 1 and plays bg2, 1 becomes
        /// 0 and plays bg1), debugFade switches between fading out to silence and fading bg1 in,
        /// and debugMute flips mute.
        /// </summary>
        void Update()
        {
            if (debugChange)
            {
                debugChange = false;
                _index++;
                _index %= 2;
                if (_index == 0)
                {
                    ChangeMusic(bg1);
                }
                else
                {
                    ChangeMusic(bg2);
                }
            }

            if(debugFade)
            {
                debugFade = false;
                if(_in)
                {
                    FadeOut(0);
                }
                else
                {
                    FadeInPlay(bg1);
                }
                _in = !_in;
            }

            if(debugMute)
            {
                debugMute = false;
                mute = !mute;
            }
        }

        /// <summary>
        /// Always records the level, but only writes it to the event when unmuted, so fades keep
        /// running silently under mute.
        /// </summary>
        private void SetVolume(float value)
        {
            _nowVolume = value;
            if (!mute)
            {
                if (_bgEvent.isValid())
                {
                    _bgEvent.setVolume(_nowVolume);
                }
            }
        }

        private void Awake()
        {
            instance = this;
            gameObject.name = "BgMusicManager";
            DontDestroyOnLoad(gameObject);

            // Reads the saved flag into _mute directly rather than through the property, since no
            // event exists yet and the value is already stored.
            int mute = PlayerPrefs.GetInt(MUTE_KEY, 0);
            if (mute == 0)
            {
                _mute = false;
            }
            else
            {
                _mute = true;
            }
        }

        /// <summary>
        /// 切换音乐
        /// </summary>
        /// <param name="soundName"></param>
        public void ChangeMusic(string soundName)
        {
            if (string.IsNullOrEmpty(soundName))
            {
                return;
            }
            // Asking for the name already loaded while its event is valid does nothing.
            if(_bgEvent.isValid() && soundName == _nowBgSound)
            {
                return;
            }
            _nowBgSound = soundName;

            // Cancels a fade in progress so two coroutines never drive the volume at once; the new
            // change starts from whatever _nowVolume the cancelled fade left.
            StopAllCoroutines();
            StartCoroutine(DoChange(SOUND_PRE + soundName));
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void StopMusic()
        {
            StopAllCoroutines();
            if (_bgEvent.isValid())
            {
                // Stops at once without fading and leaves _nowVolume unchanged.
                _bgEvent.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
                _bgEvent.release();
            }
        }

        /// <summary>
        /// 渐入播放(会停止其他BG音乐，并渐入)
        /// </summary>
        /// <param name="soundName"></param>
        public void FadeInPlay(string soundName)
        {
            if (string.IsNullOrEmpty(soundName))
            {
                return;
            }
            if (_bgEvent.isValid() && soundName == _nowBgSound)
            {
                return;
            }
            _nowBgSound = soundName;

            StopAllCoroutines();
            StartCoroutine(DoChange(SOUND_PRE + soundName));
        }

        /// <summary>
        /// 渐入播放(如果目前没有播放，会淡入）
        /// </summary>
        public void FadeIn()
        {
            // Restarts the current event from silence and ramps it to full; nothing happens when
            // no event is loaded.
            StopAllCoroutines();
            if (_bgEvent.isValid())
            {
                StartCoroutine(DoFadeIn(_bgEvent));
            }
        }

        /// <summary>
        /// 渐出 到指定音量 (音量为0时会关闭BG音乐）
        /// </summary>
        /// <param name="volume"></param>
        public void FadeOut(float volume = 0f)
        {
            // A target of 0 also stops and releases the event when the fade ends.
            StopAllCoroutines();
            if (_bgEvent.isValid())
            {
                StartCoroutine(DoFadeOut(_bgEvent,volume));
            }
        }

        /// <summary>
        /// 渐出 到指定音量
        /// </summary>
        /// <param name="bgE"></param>
        /// <param name="volume"></param>
        /// <returns></returns>
        IEnumerator DoFadeOut(FMOD.Studio.EventInstance bgE, float volume)
        {
            // Volume falls at 1/_fadeTime per second from _nowVolume, so with _fadeTime 1 a drop
            // from 1 to 0.5 takes about 0.5 s; the loop ends when the target is passed or
            // _fadeTime elapses, and the level then snaps to the target.
            var add = 1f / _fadeTime;
            float t = 0;
            float value = _nowVolume;
            while (t < _fadeTime)
            {
                t += Time.deltaTime;
                value -= add * Time.deltaTime;
                if (value <= volume)
                {
                    break;
                }
                SetVolume(value);
                yield return null;
            }
            SetVolume(volume);

            // Only a fade to silence ends the event; a partial fade leaves it playing at the lower
            // level.
            if (volume <= 0)
            {
                bgE.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
                bgE.release();
            }
        }

        /// <summary>
        /// 渐入
        /// </summary>
        /// <param name="bgE"></param>
        /// <returns></returns>
        IEnumerator DoFadeIn(FMOD.Studio.EventInstance bgE)
        {
            var add = 1f / _fadeTime;
            // The ramp runs 0 to 1 over _fadeTime.
            bgE.setVolume(0);
            // The event is silenced directly before starting so it never plays a frame at its old
            // level; under mute it stays at 0 because the ramp below goes through SetVolume, which
            // writes to _bgEvent, the same instance as bgE in both callers.
            bgE.start();

            float t = 0;
            float value = 0;
            while (t < _fadeTime)
            {
                t += Time.deltaTime;
                value += add * Time.deltaTime;
                if (value >= 1f)
                {
                    break;
                }
                SetVolume(value);
                yield return null;
            }
            SetVolume(1);
        }

        /// <summary>
        /// Runs the two fades in sequence: the nested yields make the new instance wait until the
        /// old one has reached 0 and been released.
        /// </summary>
        IEnumerator DoChange( string newSound)
        {
            if(_bgEvent.isValid())
            {
                yield return DoFadeOut(_bgEvent,0);
            }

            _bgEvent = FMODUnity.RuntimeManager.CreateInstance(newSound);
            yield return DoFadeIn(_bgEvent);
        }

        public void DoFadeOutIn(float time)
        {
            StartCoroutine(FadeOutIn(time));
        }

        /// <summary>
        /// Dips to silence and back within time seconds: over the first 0.1 s volume falls at
        /// originalValue/0.1 per second, holds at 0 until the last 0.1 s, then rises at the same
        /// rate. With time 1 and original 1 it is 0 from 0.1 s to 0.9 s. For time under 0.2 the
        /// falling branch is checked first, so it wins where the phases overlap.
        /// </summary>
        IEnumerator FadeOutIn (float time)
        {
            float t = 0;
            float value = _nowVolume;
            float originalValue = _nowVolume;

            float duration = 0.1f;
            while (t < time)
            {
                t += Time.deltaTime;

                if (t < duration)
                {
                    value -= originalValue / duration * Time.deltaTime;
                }
                else if(t >time-duration)
                {
                    Debug.Log("dayu");
                    value += originalValue / duration * Time.deltaTime;
                    Debug.Log(value);
                }
                else
                {
                    // Forcing 0 here also clears any undershoot left by the falling phase.
                    value = 0;
                }
                
                SetVolume(value);
                yield return null;
            }
            // Restores the exact starting level, whatever rounding the per-frame steps left.
            SetVolume(originalValue);
        }
    }
}
