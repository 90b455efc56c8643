using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Game.Data;
using Start;
using Stubs;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game as the start runs it: the game server stand-in on a free loopback port, the
    /// example's scenes from MainScene on, and a data folder of the tests' own, emptied first.
    /// </summary>
    public sealed class GameRun : IDisposable
    {
        static readonly string DataPath = Path.Combine(Path.GetTempPath(), "GameTests" + Environment.ProcessId);
        static bool saveLoaded;

        public readonly GameServer Server;

        public GameRun(int version = GameConfs.bundleVersion, string url = "")
        {
            Environment.SetEnvironmentVariable("GAME_DATA_PATH", DataPath);
            Engine.Reset();
            if (Directory.Exists(DataPath))
            {
                Directory.Delete(DataPath, true);
            }
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Server = GameServer.Start(port, version, url);
            Restart();
        }

        /// <summary>
        /// Starts the game again, as a player does, keeping the save and the server.
        /// </summary>
        public void Restart(string scene = "MainScene")
        {
            Engine.Reset();
            Phone.Install();
            GameScenes.Register("127.0.0.1", Server.Port);
            Engine.LoadScene(scene);
            Until(() => EventManager.Instance != null);
            // GameSave loads the save and listens to the new EventManager in its static
            // constructor, which runs once a process: later runs empty its fields and run it again
            // (TypeInitializer.Invoke does nothing once the type is initialized, so it is called in IL).
            if (saveLoaded)
            {
                foreach (FieldInfo f in typeof(GameSave).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => !f.IsInitOnly))
                {
                    f.SetValue(null, null);
                }
                var cctor = new DynamicMethod("RerunGameSave", null, Type.EmptyTypes, typeof(GameSave).Module, true);
                ILGenerator il = cctor.GetILGenerator();
                il.Emit(OpCodes.Call, typeof(GameSave).TypeInitializer);
                il.Emit(OpCodes.Ret);
                ((Action)cctor.CreateDelegate(typeof(Action)))();
            }
            RuntimeHelpers.RunClassConstructor(typeof(GameSave).TypeHandle);
            saveLoaded = true;
        }

        public static GameObject Find(string path)
        {
            return Engine.Find(path);
        }

        public static void Until(Func<bool> done, float seconds = 20)
        {
            Assert.True(Engine.RunUntil(done, seconds), "timed out:\n" + ScreenPrinter.Print());
        }

        public static void Click(string path)
        {
            GameObject go = Find(path);
            Assert.True(go != null, path + " is not shown:\n" + ScreenPrinter.Print());
            Touch.Click(go);
            Engine.Run(0.5f);
        }

        /// <summary>
        /// A new player: logs in with a WeChat code, which takes a player with no record straight
        /// into level 1-1.
        /// </summary>
        public void Login()
        {
            Until(() => Find("WechatLoginButton") != null);
            Click("WechatLoginButton");
            Until(() => Find("GameViewBattle(Clone)") != null);
        }

        public void Dispose()
        {
            Engine.Reset();
            Server.Stop();
        }
    }
}
