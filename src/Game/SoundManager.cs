/*
 * Plays FMOD sound effects under the SOUND_PRE folder and tracks looping ones so a saved mute flag
 * can silence them. One-shots from PlaySound are skipped entirely while muted. Loops from
 * CreateLoopSound start at volume 0 when muted and are kept in _loopSounds, whose volumes the mute
 * setter sets to 0 or 1. ReleaseLoopSound removes a loop from tracking and stops it at once or
 * after a short fade.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 音效管理器
    /// </summary>
    public class SoundManager : MonoBehaviour
    {
        private static SoundManager instance;
        public static SoundManager Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// 静音数值
        /// </summary>
        const string MUTE_KEY = "_sound_mute";
        /// <summary>
        /// 音效相对地址
        /// </summary>
        const string SOUND_PRE = "event:/音效/";

        private bool _mute = false;
        /// <summary>
        /// 是否静音 
        /// </summary>
        public bool mute
        {
            get { return _mute; }
            set
            {
                // Saves the flag as 1 or 0 for Awake and sets every tracked loop to 0 or full
                // volume; one-shots already playing are not touched.
                _mute = value;
                float volume = 1;
                if (_mute)
                {
                    PlayerPrefs.SetInt(MUTE_KEY, 1);
                    volume = 0;
                }
                else
                {
                    PlayerPrefs.SetInt(MUTE_KEY, 0);
                }

                for (int i = 0; i < _loopSounds.Count; i++)
                {
                    _loopSounds[i].setVolume(volume);
                }
            }
        }

        /// <summary>
        /// Loops still held by callers; only these follow mute changes.
        /// </summary>
        List<FMOD.Studio.EventInstance> _loopSounds = new List<FMOD.Studio.EventInstance>();

        private void Awake()
        {
            instance = this;
            gameObject.name = "SoundManager";
            DontDestroyOnLoad(gameObject);

            // Restores the saved flag into the field directly, since no loops exist yet to update.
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

        public void PlaySound(string soundName)
        {
            
            // Muted one-shots are never created, so unmuting does not bring back sounds skipped in
            // the meantime.
            if (string.IsNullOrEmpty(soundName) || _mute)
            {
                return;
            }
            // Exceptions from the FMOD call are logged instead of being passed to the caller.
            try
            {
                FMODUnity.RuntimeManager.PlayOneShot(SOUND_PRE + soundName);
            }
            catch(System.Exception  e)
            {
                Debug.LogError(e);
            }
        }

        public FMOD.Studio.EventInstance CreateLoopSound(string soundName)
        {
            try
            {
                FMOD.Studio.EventInstance soundEvent = FMODUnity.RuntimeManager.CreateInstance(SOUND_PRE + soundName);

                // A muted loop still starts and runs silently, so unmuting makes it audible at
                // once.
                if (_mute)
                {
                    soundEvent.setVolume(0);
                }
                soundEvent.start();

                _loopSounds.Add(soundEvent);
                return soundEvent;
            }
            catch(System.Exception  e)
            {
                Debug.LogError(e);
                // On failure the caller gets a default instance, which is not tracked.
                return new FMOD.Studio.EventInstance();
            }
        }
        
        /// <param name="fade"> 是否渐出 fade=ture 则 0.3s内音量减为0 </param>
        public void ReleaseLoopSound(FMOD.Studio.EventInstance soundEvent,bool fade = false)
        {
            // Removed before fading, so a mute change during the fade does not reset its volume.
            _loopSounds.Remove(soundEvent);
            if (fade)
            {
                StartCoroutine(DoFadeOut(soundEvent));
            }
            else
            {
                soundEvent.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
                soundEvent.release();
            }
        }

        IEnumerator DoFadeOut(FMOD.Studio.EventInstance soundEvent)
        {
            float originalVolume = 1;
            float finalVolume = 1;
            // Starts from the event's current volume, so a muted loop at volume 0 stays silent
            // through the fade.
            soundEvent.getVolume(out originalVolume, out finalVolume);

            float time = 0.3f;
            float t = 0;
            while(true)
            {
                t += Time.deltaTime;
                if(t> time)
                {
                    soundEvent.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
                    soundEvent.release();
                    break;
                }
                else
                {
                    // Linear over 0.3 s: from volume 1, at t of 0.15 it is 0.5; once t passes 0.3
                    // the event is stopped and released.
                    var value = Mathf.Lerp(originalVolume, 0, t/time);
                    soundEvent.setVolume(value);
                }
                yield return null;
            }
        }
    }
}
