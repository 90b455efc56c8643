// Stand-in for FMOD Studio's Unity integration (FMOD, FMOD.Studio, FMODUnity): no audio device; event instances keep their state and what plays is printed.
using System;
using System.Collections.Generic;

namespace FMOD
{
    public enum RESULT
    {
        OK,
        ERR_INVALID_HANDLE
    }
}

namespace FMOD.Studio
{
    public enum STOP_MODE
    {
        ALLOWFADEOUT,
        IMMEDIATE
    }

    /// <summary>
    /// A handle to a playing event, a value as in FMOD: a default or released handle is not valid.
    /// Volume changes are printed when they reach 0 or 1 or jump, so fades show their ends only.
    /// </summary>
    public struct EventInstance
    {
        sealed class State
        {
            public string path;
            public float volume = 1;
            public bool playing;
        }

        static readonly Dictionary<int, State> states = new Dictionary<int, State>();
        static int lastHandle;

        readonly int handle;

        EventInstance(int handle)
        {
            this.handle = handle;
        }

        internal static void Clear()
        {
            states.Clear();
        }

        internal static EventInstance Create(string path)
        {
            lastHandle++;
            states[lastHandle] = new State { path = path };
            return new EventInstance(lastHandle);
        }

        State Get()
        {
            states.TryGetValue(handle, out State s);
            return s;
        }

        public bool isValid()
        {
            return Get() != null;
        }

        public RESULT start()
        {
            State s = Get();
            if (s == null)
            {
                return RESULT.ERR_INVALID_HANDLE;
            }
            s.playing = true;
            FMODUnity.RuntimeManager.Print("start " + s.path + " volume " + s.volume.ToString("0.##"));
            return RESULT.OK;
        }

        public RESULT stop(STOP_MODE mode)
        {
            State s = Get();
            if (s == null)
            {
                return RESULT.ERR_INVALID_HANDLE;
            }
            if (s.playing)
            {
                s.playing = false;
                FMODUnity.RuntimeManager.Print("stop " + s.path);
            }
            return RESULT.OK;
        }

        public RESULT release()
        {
            return states.Remove(handle) ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }

        public RESULT setVolume(float volume)
        {
            State s = Get();
            if (s == null)
            {
                return RESULT.ERR_INVALID_HANDLE;
            }
            float old = s.volume;
            s.volume = volume;
            if (s.playing && volume != old && (volume == 0 || volume == 1 || Math.Abs(volume - old) > 0.25f))
            {
                FMODUnity.RuntimeManager.Print("volume " + s.path + " " + volume.ToString("0.##"));
            }
            return RESULT.OK;
        }

        public RESULT getVolume(out float volume, out float finalvolume)
        {
            State s = Get();
            volume = s != null ? s.volume : 0;
            finalvolume = volume;
            return s != null ? RESULT.OK : RESULT.ERR_INVALID_HANDLE;
        }
    }
}

namespace FMODUnity
{
    /// <summary>Marks a string field as an FMOD event path ("event:/...").</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EventRefAttribute : Attribute
    {
    }

    public static class RuntimeManager
    {
        static RuntimeManager()
        {
            // Tests reset the engine between runs; the audio state goes with it.
            UnityEngine.Host.Engine.Resetting += () =>
            {
                FMOD.Studio.EventInstance.Clear();
            };
        }

        public static void PlayOneShot(string path)
        {
            Print("play " + path);
        }

        public static FMOD.Studio.EventInstance CreateInstance(string path)
        {
            return FMOD.Studio.EventInstance.Create(path);
        }

        internal static void Print(string line)
        {
            Console.WriteLine("[FMOD] " + line);
        }
    }
}
