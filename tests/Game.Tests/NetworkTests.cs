/*
 * Drives the game end to end through GameRun. Each test builds a fresh run with an emptied data
 * folder and its own server on a loopback port, taps objects by their scene paths, and waits with
 * Until for the screen or the save to change before asserting. The helpers chain the common
 * journeys: WinFirstLevel wins level 1-1, BattleToTitle walks from battle to the title, LoginAgain
 * restarts the game while keeping the save, and LoseServer stops the server after setting how the
 * client reconnects. Every test ends by asserting that Engine.Errors is empty, so any error logged
 * along the way fails it.
 */
using Game.Data;
using Network;
using Stubs;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// Path of the box the lost-server tests wait for; its buttons are found under it, as in
        /// Tip + "/Content/OneButton/SureButton".
        /// </summary>
        const string Tip = "BoxTip(Clone)";

        /// <summary>
        /// A path counts as shown while Find returns an object for it, so this can be polled inside
        /// Until conditions.
        /// </summary>
        static bool Shown(string path)
        {
            return GameRun.Find(path) != null;
        }

        // Level 1-1 won by its preset apple dropped on the fifth column, beside the two apples at the top.
        static void WinFirstLevel(GameRun run)
        {
            run.Login();
            Touch.Drag(GameRun.Find("PreCubes1"), new Vector2(540, 1000));
            // Victory alone is not enough to return here: callers restart next, so the loading
            // layer must also be gone.
            GameRun.Until(() => Shown("BoxGameOver(Clone)/Content/Victory") && !Shown("LoadingLayer(Clone)"));
        }

        // The game started again, the saved player logging in by its wxid.
        static void LoginAgain(GameRun run)
        {
            // Restart resets the engine but keeps the data folder and the server, so the reloaded
            // GameSave still holds the player from the first login.
            run.Restart();
            GameRun.Until(() => Shown("WechatLoginButton"));
            GameRun.Click("WechatLoginButton");
        }

        static void BattleToTitle()
        {
            // Pause then End leaves the battle for the chapter view, whose back button leads to
            // the title.
            GameRun.Click("PauseButton");
            GameRun.Click("EndButton");
            GameRun.Click("GameViewChapter(Clone)/Content/BackButton");
            GameRun.Until(() => Shown("TitleLayer/StartButton"));
        }

        static void LoseServer(GameRun run, int tries)
        {
            // Sets the reconnection attempts and a 0.2-second delay before stopping the server, so
            // the count decides how long the client keeps retrying: 2 gives up quickly, 50 keeps
            // it retrying for about 10 seconds.
            Start.GameScenes.Set(NetManager.Instance, "reconnectTries", tries, "reconnectDelay", 0.2f);
            run.Server.Stop();
        }

        [Fact]
        public void StartUpOpensTheTitleOrDownloadsANewerApk()
        {
            using (var run = new GameRun())
            {
                // The default version equals the bundle version, so nothing is downloaded and the
                // login screen appears.
                GameRun.Until(() => Shown("LoginLayer/WechatLoginButton"));
                Assert.Null(Phone.LastDownload);
            }
            // A server that reports a newer version with an apk URL makes the game download it
            // instead of going on.
            using (var run = new GameRun(GameConfs.bundleVersion + 1, "http://127.0.0.1/game.apk"))
            {
                GameRun.Until(() => Phone.LastDownload != null);
                // One more second of running shows the title does not appear after the download
                // starts.
                Engine.Run(1);
                Assert.Equal("http://127.0.0.1/game.apk", Phone.LastDownload);
                Assert.False(Shown("GameViewTitle(Clone)"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AWeChatCodeLogsANewPlayerInAndItsSavedWxidLogsInAgain()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // A new player gets a uid from the server, a wxID in the save and three of the
                // Caidao item.
                long uid = GameSave.PlayerData.uid;
                Assert.True(uid > 0);
                Assert.NotEmpty(GameSave.PlayerData.wxID);
                Assert.Equal(3, GameSave.GameDataItem.GetItemNum((int)Sollavan.EnumItems.Caidao));

                LoginAgain(run);
                GameRun.Until(() => Shown("GameViewBattle(Clone)"));
                Assert.Equal(uid, GameSave.PlayerData.uid);
                // A login_num of 2 shows the server counted the second login of the same uid.
                Assert.Equal(2, GameSave.PlayerData.login_num);
                Assert.True(NetManager.IsLoggedIn);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void ARefusedWxidIsClearedAndSaved()
        {
            using (var run = new GameRun())
            {
                GameRun.Until(() => Shown("WechatLoginButton"));
                // Makes the save look like a wxid login with an id the server does not know.
                GameSave.PlayerData.login_type = 1;
                GameSave.PlayerData.wxID = "wx_unknown";
                GameRun.Click("WechatLoginButton");
                GameRun.Until(() => GameSave.PlayerData.wxID == "" && !Shown("LoadingLayer(Clone)"));
                Assert.False(NetManager.IsLoggedIn);
                Assert.True(Shown("LoginLayer/WechatLoginButton"));
                // Restart reloads the save from the data folder, so finding the wxID still empty
                // proves the clearing was written to disk, not only held in memory.
                run.Restart();
                Assert.Equal(1, GameSave.PlayerData.login_type);
                Assert.Equal("", GameSave.PlayerData.wxID);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AWonLevelIsReportedAndTheServerKeepsItsRecord()
        {
            using (var run = new GameRun())
            {
                WinFirstLevel(run);
                LoginAgain(run);
                GameRun.Until(() => Shown("TitleLayer/StartButton"));
                // Chapter 1, level 1 must hold the three stars of the win after the restart and
                // the new login.
                Assert.Equal(3, GameSave.RecordData.GetRecord(1, 1).star);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void SigningInFillsTheDayAndAddsItsItemsOnceADay()
        {
            using (var run = new GameRun())
            {
                run.Login();
                BattleToTitle();
                GameRun.Until(() => Shown("BoxSign(Clone)/Content/Days"));
                // Count of item 0 before signing, so the single reward can be checked as before +
                // 1.
                int before = GameSave.GameDataItem.GetItemNum(0);
                // A double tap before the reply: the server refuses the second sign (Repeated).
                GameObject sign = GameRun.Find("SignButton");
                Touch.Click(sign);
                Touch.Click(sign);
                // Waits until exactly one item 0 was added, although the button was tapped twice.
                GameRun.Until(() => Shown("BoxSign(Clone)/Content/Signed") && GameSave.GameDataItem.GetItemNum(0) == before + 1);
                Assert.True(Shown("Day1/SignTag"));

                GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                // Reopening the box must show the day already signed, with no sign button, Day1
                // alone tagged and no second reward.
                GameRun.Click("SignInButton");
                GameRun.Until(() => Shown("BoxSign(Clone)/Content/Days"));
                Assert.True(Shown("BoxSign(Clone)/Content/Signed"));
                Assert.False(Shown("SignButton"));
                Assert.True(Shown("Day1/SignTag"));
                Assert.False(Shown("Day2/SignTag"));
                Assert.Equal(before + 1, GameSave.GameDataItem.GetItemNum(0));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void LosingTheServerShowsTheTipThenTheTitle()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // Two tries at 0.2 seconds apart let the client give up after the stop within the
                // Until limit.
                LoseServer(run, 2);
                GameRun.Until(() => Shown(Tip));
                // Confirming the tip takes the player back to the login screen and drops the
                // login.
                GameRun.Click(Tip + "/Content/OneButton/SureButton");
                GameRun.Until(() => Shown("LoginLayer/WechatLoginButton"));
                Assert.False(NetManager.IsLoggedIn);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void LoggingOutDropsTheLoginAndTheNextLoginConnectsAgain()
        {
            using (var run = new GameRun())
            {
                run.Login();
                long uid = GameSave.PlayerData.uid;
                BattleToTitle();
                GameRun.Click("HeadIcon");
                GameRun.Click("LogOutButton");
                GameRun.Until(() => Shown("LoginLayer/WechatLoginButton"));
                Assert.False(NetManager.IsLoggedIn);
                run.Login();
                Assert.True(NetManager.IsLoggedIn);
                // The login after logging out makes a different player, so a new uid comes back.
                Assert.NotEqual(uid, GameSave.PlayerData.uid);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AGameStartedBeforeItsServerShowsTheTitleOnceTheServerComesUp()
        {
            using (var run = new GameRun())
            {
                // The server is stopped before the restart, so start-up finds no server; a new one
                // comes up on the same port half a second later.
                run.Server.Stop();
                run.Restart();
                Engine.Run(0.5f);
                var again = GameServer.Start(run.Server.Port);
                try
                {
                    GameRun.Until(() => Shown("LoginLayer/WechatLoginButton"));
                    // The tip must not appear: a start before the server is up waits for it rather
                    // than reporting a lost connection.
                    Assert.False(Shown(Tip));
                }
                finally
                {
                    again.Stop();
                }
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AServerThatForgotTheSessionRefusesTheReconnectionAtOnce()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // 50 tries at 0.2 seconds keep the client reconnecting for about 10 seconds, so
                // the new server, which has no session, must refuse it and bring the tip within
                // the 5-second limit, long before the tries run out.
                LoseServer(run, 50);
                var again = GameServer.Start(run.Server.Port);
                try
                {
                    GameRun.Until(() => Shown(Tip), 5);
                    Assert.False(NetManager.IsLoggedIn);
                }
                finally
                {
                    again.Stop();
                }
                Assert.Empty(Engine.Errors);
            }
        }
    }
}
