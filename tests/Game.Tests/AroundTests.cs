/*
 * Drives the running game through its screens the way a player would, by clicking and dragging
 * objects found by path, and checks chapter select, the title boxes, settings, rank and sign-in,
 * tips, music and sound, the save and the loading overlay. Each test opens a GameRun in a using
 * block and ends by asserting that Engine.Errors is empty. Most tests log in with run.Login and
 * win level 1-1 with Win before anything else. Title restarts the run and logs in again with the
 * saved player, so what the save keeps is checked across runs. Screens open over time, so the
 * tests wait through GameRun.Until or Engine.Run.
 */
using System;
using System.IO;
using System.Linq;
using Game.Data;
using Network;
using Sollavan;
using UnityEngine;
using UnityEngine.Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class AroundTests
    {
        /// <summary>
        /// An object counts as shown when GameRun.Find returns it. The tests use this for both
        /// presence and absence, and poll it inside GameRun.Until while screens open.
        /// </summary>
        static bool Shown(string path) => GameRun.Find(path) != null;

        /// <summary>
        /// Text and Sprite use the found object directly, so a missing path throws instead of
        /// failing an assertion. Callers wait for the object first, as the rank check does by
        /// testing Shown before Sprite.
        /// </summary>
        static string Text(string path) => GameRun.Find(path).GetComponent<Text>().text;

        static string Sprite(string path) => GameRun.Find(path).GetComponent<Image>().sprite.name;

        static void Esc()
        {
            // The half second of engine time lets the Escape handling close a box or go back
            // before the caller asserts on what is shown.
            Touch.Key(KeyCode.Escape);
            Engine.Run(0.5f);
        }

        // Wins level 1-1 by the preset apple onto column 4.
        static void Win()
        {
            // The guide mask over level 1-1 is clicked away before the piece in slot 1 is dragged.
            GameRun.Until(() => Shown("Mask"));
            GameRun.Click("Mask");
            // 540 is the x that BattleTests.Drop computes for column 4 (92 + 112 * 4).
            Touch.Drag(GameRun.Find("PreCubes1"), new Vector2(540, 1000));
            // The result is treated as ready only when NextButton is up and no Spinner remains, so
            // the clicks that follow reach the result rather than the overlay.
            GameRun.Until(() => Shown("NextButton") && !Shown("Spinner"));
        }

        // Starts again and logs in with the saved player, who has records: the title.
        static void Title(GameRun run)
        {
            // Restart begins a new run over the same save, so the login button clicked next signs
            // in the player saved before.
            run.Restart();
            GameRun.Until(() => Shown("WechatLoginButton"));
            GameRun.Click("WechatLoginButton");
            GameRun.Until(() => Shown("StartButton") && !Shown("Spinner"));
        }

        // Each level of a chapter page: its number, then * a star or x locked.
        static string Page(int i)
        {
            // Builds one word per level button under page i of Pages: the text of Normal/Level,
            // then x when its Lock is active, otherwise one * per active Normal/Star1 to Star3.
            // For example, a page whose first level has three stars, whose second is open with
            // none and whose third is locked reads "1*** 2 3x". A locked level never shows stars
            // here.
            var levels = GameRun.Find("Pages").transform.GetChild(i).Find("Levels");
            return string.Join(" ", Enumerable.Range(0, levels.childCount).Select(j => levels.GetChild(j)).Select(b =>
                b.Find("Normal/Level").GetComponent<Text>().text + (b.Find("Lock").gameObject.activeSelf ? "x"
                : new string('*', Enumerable.Range(1, 3).Count(s => b.Find("Normal/Star" + s).gameObject.activeSelf)))));
        }

        static void Arrows(bool left, bool right)
        {
            Assert.Equal(left, Shown("LeftArrow"));
            Assert.Equal(right, Shown("RightArrow"));
        }

        [Fact]
        public void ChapterSelectShowsRecordsAndLocksPagesBySwipeAndGoesBack()
        {
            using (var run = new GameRun())
            {
                // Winning level 1-1 gives it three stars and opens level 2, which the page strings
                // below rely on.
                run.Login();
                Win();
                // Escape, then PauseButton and EndButton, leave the level for chapter select,
                // whose first visit opens the chapter tips box with Tip1 only.
                Esc();
                GameRun.Click("PauseButton");
                GameRun.Click("EndButton");
                GameRun.Until(() => Shown("BoxChapterTips(Clone)/Content/Tip1"));
                Assert.False(Shown("Tip2"));
                GameRun.Click("BoxChapterTips(Clone)/Content/CloseButton");
                // Page 0 holds chapter 1's seven levels: level 1 with three stars, level 2 open
                // without stars and the rest locked. Every level of page 1 is locked.
                Assert.Equal("1*** 2 3x 4x 5x 6x 7x", Page(0));
                Assert.Equal("1x 2x 3x", Page(1));
                Assert.Equal(0, GameRun.Find("Pages").transform.localPosition.x);
                Arrows(false, true);
                // Dragging across PageView to x 140 moves one page: Pages shifts by the page
                // width, from 0 to -1080, and only the left arrow remains. The drag to 940 below
                // comes back.
                Touch.Drag(GameRun.Find("PageView"), new Vector2(140, 860));
                Assert.Equal(-1080, GameRun.Find("Pages").transform.localPosition.x);
                Arrows(true, false);
                Touch.Drag(GameRun.Find("PageView"), new Vector2(940, 860));
                Arrows(false, true);

                // The tips show once per chapter.
                GameRun.Click("Normal");
                GameRun.Until(() => Shown("PauseButton"));
                GameRun.Click("PauseButton");
                GameRun.Click("EndButton");
                GameRun.Until(() => Shown("GameViewChapter(Clone)"));
                // A second of engine time gives the tips box the time it would need to open.
                Engine.Run(1);
                Assert.False(Shown("BoxChapterTips(Clone)"));

                GameRun.Click("GameViewChapter(Clone)/Content/BackButton");
                GameRun.Until(() => Shown("StartButton") && !Shown("Spinner"));
                // The sign-in box that the title shows here is closed first.
                GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                // Writes chapter 1 levels 2 to 7 straight into the save with one star and score
                // 100 each; the fourth and fifth arguments are star and score, as BattleRuleTests
                // shows. This opens chapter 2 level 1.
                for (int l = 2; l <= 7; l++)
                {
                    GameSave.SaveLevelRecord(1, l, l, 1, 100);
                }
                GameRun.Click("StartButton");
                Engine.Run(0.5f);
                // With chapter 2 level 1 now open, chapter select opens on the second page, at x
                // -1080, with only the left arrow.
                Assert.Equal(-1080, GameRun.Find("Pages").transform.localPosition.x);
                Arrows(true, false);
                Assert.Equal("1*** 2* 3* 4* 5* 6* 7*", Page(0));
                Assert.Equal("1 2x 3x", Page(1));
                // Escape from chapter select goes back to the title.
                Esc();
                Assert.True(Shown("StartButton"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void TitleOpensItsBoxesAndTheSignInBoxOnceADay()
        {
            using (var run = new GameRun())
            {
                run.Login();
                Win();
                // Title logs the same player in again. The login layer is gone, and the head icon
                // loads its avatar sprite over time, so the test waits for it.
                Title(run);
                Assert.False(Shown("LoginLayer"));
                GameRun.Until(() => Sprite("TitleLayer/HeadIcon") == "avatar.png");
                // The first title of the day opens the sign-in box by itself.
                Assert.True(Shown("BoxSign(Clone)"));
                GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                Assert.False(Shown("BoxSign(Clone)"));

                // Each title button opens its box, and each box closes by its own close or back
                // button. Waiting for MyRank and Days covers the boxes that fill in over time.
                GameRun.Click("HeadIcon");
                GameRun.Click("BoxSet(Clone)/Content/CloseButton");
                GameRun.Click("RankButton");
                GameRun.Until(() => Shown("MyRank"));
                GameRun.Click("BoxRank(Clone)/Content/BackButton");
                GameRun.Click("SignInButton");
                GameRun.Until(() => Shown("Days"));
                GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                GameRun.Click("ActivityButton");
                // The activity button shows the one-button tip with this text, and SureButton
                // closes it.
                Assert.Equal("敬请期待", Text("BoxTip(Clone)/Content/Text"));
                GameRun.Click("OneButton/SureButton");
                Assert.False(Shown("BoxTip(Clone)"));

                GameRun.Click("StartButton");
                Assert.True(Shown("GameViewChapter(Clone)"));
                Esc();
                // Coming back from chapter select does not open the sign-in box again, and neither
                // does restarting on the same day.
                Assert.True(Shown("StartButton"));
                Assert.False(Shown("BoxSign(Clone)"));
                Title(run);
                Assert.False(Shown("BoxSign(Clone)"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void SettingsShowThePlayerKeepTheMuteAcrossRunsAndLogOut()
        {
            using (var run = new GameRun())
            {
                run.Login();
                Win();
                Title(run);
                GameRun.Click("HeadIcon");
                // The first player made by run.Login has uid 10001, which both the name line and
                // the UID line show.
                Assert.Equal("昵称：玩家10001", Text("BoxSet(Clone)/Content/Name"));
                Assert.Equal("UID：10001", Text("BoxSet(Clone)/Content/UID"));
                // Music and sound start on. Each switch click flips its sprite and sets the mute
                // flag of its manager.
                Assert.Equal("SwitchOn", Sprite("MusicSwitch"));
                GameRun.Click("MusicSwitch");
                GameRun.Click("SoundSwitch");
                Assert.Equal("SwitchOff", Sprite("MusicSwitch"));
                Assert.Equal("SwitchOff", Sprite("SoundSwitch"));
                Assert.True(BgMusicManager.Instance.mute && SoundManager.Instance.mute);

                // The mute flags survive a restart, and the switch sprite reads them back.
                Title(run);
                Assert.True(BgMusicManager.Instance.mute && SoundManager.Instance.mute);
                GameRun.Click("HeadIcon");
                Assert.Equal("SwitchOff", Sprite("MusicSwitch"));
                // Switching music back on leaves sound muted, so the two flags are kept apart.
                GameRun.Click("MusicSwitch");
                Assert.False(BgMusicManager.Instance.mute);
                Assert.True(SoundManager.Instance.mute);

                // Logging out goes back to the login button, closes settings, ends the login and
                // zeroes the saved uid. The next login after a restart makes a new player, 10002.
                GameRun.Click("LogOutButton");
                GameRun.Until(() => Shown("WechatLoginButton"));
                Assert.False(Shown("BoxSet(Clone)") || Shown("StartButton") || NetManager.IsLoggedIn);
                Assert.Equal(0, GameSave.PlayerData.uid);
                run.Restart();
                run.Login();
                Assert.Equal(10002, GameSave.PlayerData.uid);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void RankShowsTopThreeOtherRowsAndOwnRankAndSignInSignsOrDoubles()
        {
            using (var run = new GameRun())
            {
                // Four players in turn. From the second on, the run restarts and the save is
                // cleared, so each login makes a new player, uids 10001 to 10004, and each wins
                // level 1-1.
                for (int i = 0; i < 4; i++)
                {
                    if (i > 0)
                    {
                        run.Restart();
                        GameSave.Clear();
                    }
                    run.Login();
                    Win();
                    // The third player signs in at the title; the fourth doubles it below.
                    if (i == 2)
                    {
                        Title(run);
                        // The day list joins each DayN/Day text with its DayN/Num for days 1 to 7.
                        // Before signing, no day is tagged and Signed is hidden.
                        Assert.Equal("第1天 x1,第2天 x1,第3天 x1,第4天 x1,第5天 x1,第6天 x1,第7天 x3", string.Join(",", Enumerable.Range(1, 7)
                            .Select(d => Text("Day" + d + "/Day") + " " + Text("Day" + d + "/Num"))));
                        Assert.False(Shown("SignTag") || Shown("Signed"));
                        // Signing adds one Pingdiguo. The count is read before the click, and the
                        // wait ends when it changes, since the reward arrives over time.
                        int pans = GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo);
                        GameRun.Click("SignButton");
                        GameRun.Until(() => GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo) != pans);
                        Assert.True(Shown("Day1/SignTag") && Shown("Signed") && !Shown("SignButton"));
                        Assert.False(Shown("Day2/SignTag"));
                        Assert.Equal(pans + 1, GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo));
                    }
                }
                // The fourth player is back at the title, where the sign-in box stays closed, so
                // SignInButton opens it.
                Title(run);
                Assert.False(Shown("BoxSign(Clone)"));
                GameRun.Click("SignInButton");
                GameRun.Until(() => Shown("Days"));
                int pan = GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo);
                // DoubleSignButton gives two Pingdiguo instead of one. Reopening the box shows day
                // 1 signed, with SignButton gone.
                GameRun.Click("DoubleSignButton");
                GameRun.Until(() => GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo) != pan);
                Assert.Equal(pan + 2, GameSave.GameDataItem.GetItemNum((int)EnumItems.Pingdiguo));
                GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                GameRun.Click("SignInButton");
                GameRun.Until(() => Shown("Days"));
                Assert.True(Shown("Day1/SignTag") && Shown("Signed") && !Shown("SignButton"));
                GameRun.Click("BoxSign(Clone)/Content/CloseButton");

                GameRun.Click("RankButton");
                // Five rows: the three top places, the cloned row for the next place and the
                // player's own row. Each is checked only once its head icon has loaded.
                string[] rows = { "Rank1", "Rank2", "Rank3", "RankRow(Clone)", "MyRank" };
                GameRun.Until(() => rows.All(r => Shown(r + "/headicon") && Sprite(r + "/headicon") == "avatar.png"));
                // With equal scores the four players rank 1 to 4 in the order they were made.
                // MyRank repeats the fourth row, since the fourth player is the one logged in.
                Assert.Equal("1 玩家10001 3,2 玩家10002 3,3 玩家10003 3,4 玩家10004 3,4 玩家10004 3",
                    string.Join(",", rows.Select(r => string.Join(" ", new[] { "rank", "nick", "score" }.Select(c => Text(r + "/" + c))))));
                GameRun.Click("BoxRank(Clone)/Content/BackButton");
                Assert.False(Shown("BoxRank(Clone)"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void TipsRunTheirCallbacksAndEscapeClosesTheTopBoxElseGoesBack()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // While the guide mask of level 1-1 is up, Escape does not open the pause box, and
                // neither does it while a named loading overlay is showing. Only after both are
                // gone does Escape open BoxSetInGame.
                GameRun.Until(() => Shown("Mask"));
                Esc();
                Assert.False(Shown("BoxSetInGame(Clone)"));
                GameRun.Click("Mask");
                UIManager.Instance.ShowLoading("test", null, 5);
                Esc();
                Assert.False(Shown("BoxSetInGame(Clone)"));
                UIManager.Instance.HideLoading("test");
                Esc();
                Assert.True(Shown("BoxSetInGame(Clone)"));

                // calls records each callback in the order it runs. Escape closes the first tip
                // without running its callback, so only the SureButton click adds sure1. The
                // two-button tip then adds cancel2 and sure2, giving "sure1 cancel2 sure2 ".
                string calls = "";
                UIManager.Instance.ShowTip("one", () => calls += "sure1 ");
                Engine.Run(0.5f);
                Assert.Equal("one", Text("BoxTip(Clone)/Content/Text"));
                Assert.False(Shown("TwoButton"));
                Esc();
                // Escape closes only the top box: the tip goes and the pause box under it stays.
                Assert.False(Shown("BoxTip(Clone)"));
                Assert.True(Shown("BoxSetInGame(Clone)"));
                UIManager.Instance.ShowTip("one", () => calls += "sure1 ");
                GameRun.Click("OneButton/SureButton");
                UIManager.Instance.ShowTip("two", () => calls += "sure2 ", () => calls += "cancel2 ");
                Engine.Run(0.5f);
                // A tip given a cancel callback uses the TwoButton layout instead of OneButton.
                Assert.False(Shown("OneButton"));
                GameRun.Click("TwoButton/CancelButton");
                UIManager.Instance.ShowTip("two", () => calls += "sure2 ", () => calls += "cancel2 ");
                GameRun.Click("TwoButton/SureButton");
                Assert.Equal("sure1 cancel2 sure2 ", calls);
                Assert.False(Shown("BoxTip(Clone)"));
                // With no tip left, Escape closes the pause box.
                Esc();
                Assert.False(Shown("BoxSetInGame(Clone)"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void MusicChangesWithFadesDipsAtTheResultAndSoundsStaySilentWhileMuted()
        {
            // Each FMOD call is logged to the console as a line starting with [FMOD], so the
            // console is redirected into log. The finally block restores it even when an assertion
            // throws.
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                using (var run = new GameRun())
                {
                    // These waits let the title music fade in before login and again before the
                    // level starts.
                    GameRun.Until(() => Shown("WechatLoginButton"));
                    Engine.Run(1.5f);
                    run.Login();
                    Engine.Run(2.5f);
                    Win();
                    // A loop sound created at the result starts at volume 1 while sound is on.
                    var loop = SoundManager.Instance.CreateLoopSound("烹饪");
                    Engine.Run(4);
                    // The title music starts silent, fades up and stops for the level, whose music
                    // then fades up. The crush plays, the music dips to 0 for the victory sound,
                    // and it returns to 1 after the loop starts.
                    InOrder(log.ToString(), "start event:/背景音乐/主界面 volume 0", "volume event:/背景音乐/主界面 1", "stop event:/背景音乐/主界面",
                        "start event:/背景音乐/游戏中 volume 0", "volume event:/背景音乐/游戏中 1", "play event:/音效/消除",
                        "volume event:/背景音乐/游戏中 0", "play event:/音效/结算-胜利", "start event:/音效/烹饪 volume 1", "volume event:/背景音乐/游戏中 1");

                    Esc();
                    // The two Escapes reach the pause box whose switches and EndButton are clicked
                    // next. Clearing the log keeps only what happens while muted.
                    Esc();
                    GameRun.Click("MusicSwitch");
                    GameRun.Click("SoundSwitch");
                    log.GetStringBuilder().Clear();
                    SoundManager.Instance.PlaySound("消除");
                    var loop2 = SoundManager.Instance.CreateLoopSound("烹饪2");
                    SoundManager.Instance.ReleaseLoopSound(loop, true);
                    GameRun.Click("EndButton");
                    Engine.Run(3);
                    string muted = log.ToString();
                    // Muted, a new loop starts at volume 0, plays leave no line at all and stops
                    // still run. The title music starts but is never raised to 1.
                    InOrder(muted, "start event:/音效/烹饪2 volume 0", "stop event:/音效/烹饪", "stop event:/背景音乐/游戏中", "start event:/背景音乐/主界面 volume 0");
                    Assert.DoesNotContain("[FMOD] play", muted);
                    Assert.DoesNotContain("volume event:/背景音乐/主界面 1", muted);

                    // Sound off saved, music on: the next start plays the music and, in battle, no
                    // effect until sound is switched on.
                    Title(run);
                    GameRun.Click("BoxSign(Clone)/Content/CloseButton");
                    GameRun.Click("HeadIcon");
                    // Music is switched back on while sound stays off in the save. The log is
                    // cleared so the checks below see only the next start.
                    GameRun.Click("MusicSwitch");
                    log.GetStringBuilder().Clear();
                    Title(run);
                    GameRun.Click("StartButton");
                    // The first level of page 0 is clicked directly, and its slot 1 piece is then
                    // dropped as in Win, at 540, 1000.
                    Touch.Click(GameRun.Find("Pages").transform.GetChild(0).Find("Levels").GetChild(0).Find("Normal").gameObject);
                    GameRun.Until(() => Shown("PreCubes1"));
                    Touch.Drag(GameRun.Find("PreCubes1"), new Vector2(540, 1000));
                    GameRun.Until(() => Shown("NextButton") && !Shown("Spinner"));
                    string silent = log.ToString();
                    // The title music fades up and the level music starts, yet no effect plays
                    // while sound is off.
                    InOrder(silent, "start event:/背景音乐/主界面 volume 0", "volume event:/背景音乐/主界面 1", "start event:/背景音乐/游戏中 volume 0");
                    Assert.DoesNotContain("[FMOD] play", silent);
                    Esc();
                    Esc();
                    // Once sound is switched on from the pause box, PlaySound logs its play line
                    // again.
                    GameRun.Click("SoundSwitch");
                    SoundManager.Instance.PlaySound("消除");
                    InOrder(log.ToString(), "play event:/音效/消除");

                    // A track faded in is the one playing; after a stop the next track fades in.
                    BgMusicManager.Instance.ChangeMusic("主界面");
                    Engine.Run(3);
                    log.GetStringBuilder().Clear();
                    // FadeInPlay makes the level track the current one, so the next ChangeMusic
                    // stops it before starting the title track.
                    BgMusicManager.Instance.FadeInPlay("游戏中");
                    Engine.Run(3);
                    BgMusicManager.Instance.ChangeMusic("主界面");
                    Engine.Run(3);
                    InOrder(log.ToString(), "start event:/背景音乐/游戏中 volume 0", "stop event:/背景音乐/游戏中", "start event:/背景音乐/主界面 volume 0");
                    // After StopMusic, ChangeMusic fades the new track in: half a second later it
                    // has not reached volume 1, and one second after that it has.
                    BgMusicManager.Instance.StopMusic();
                    log.GetStringBuilder().Clear();
                    BgMusicManager.Instance.ChangeMusic("游戏中");
                    Engine.Run(0.5f);
                    Assert.DoesNotContain("volume event:/背景音乐/游戏中 1", log.ToString());
                    Engine.Run(1);
                    InOrder(log.ToString(), "start event:/背景音乐/游戏中 volume 0", "volume event:/背景音乐/游戏中 1");
                    Assert.Empty(Engine.Errors);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        static void InOrder(string log, params string[] lines)
        {
            // Each expected line is searched from where the previous one matched, so the lines
            // must occur in the given order. The [FMOD] prefix keeps other console output from
            // matching, and the ordinal search compares the text exactly. On a miss, the message
            // lists every [FMOD] line of the log.
            int at = 0;
            foreach (string line in lines)
            {
                at = log.IndexOf("[FMOD] " + line, at, StringComparison.Ordinal);
                Assert.True(at >= 0, line + " is not played in order:\n" + string.Join("\n", log.Split('\n').Where(l => l.StartsWith("[FMOD]"))));
            }
        }

        [Fact]
        public void SaveKeepsPlayerDataAndTheDaySignedAcrossRunsAndClearsEmpty()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // Logging in writes the save to GameData/data1 under the persistent data path.
                Assert.True(File.Exists(Application.persistentDataPath + "/GameData/data1"));
                long uid = GameSave.PlayerData.uid;
                string wx = GameSave.PlayerData.wxID;
                // Right after the login the day is not yet signed. After a restart it is, and the
                // uid and wxID read back the same.
                Assert.False(GameSave.IsSigned());
                run.Restart();
                Assert.True(GameSave.IsSigned());
                Assert.Equal(uid, GameSave.PlayerData.uid);
                Assert.Equal(wx, GameSave.PlayerData.wxID);
                Assert.StartsWith("wx_", wx);

                // A three-star record for 1-1, saved directly, survives a restart.
                GameSave.SaveLevelRecord(1, 1, 1, 3, 300);
                run.Restart();
                Assert.Equal(3, GameSave.RecordData.GetRecord(1, 1).star);
                // Clear empties the save: after a restart there is no uid, no wxID, no record and
                // no items.
                GameSave.Clear();
                run.Restart();
                Assert.Equal(0, GameSave.PlayerData.uid);
                Assert.Null(GameSave.PlayerData.wxID);
                Assert.Null(GameSave.RecordData.GetRecord(1, 1));
                Assert.Empty(GameSave.GameDataItem.itemDict);

                // A damaged save starts a new player, whose save is then written over it.
                File.WriteAllText(Application.persistentDataPath + "/GameData/data1", "damaged");
                // A save holding other text leaves uid 0 without stopping the run. The next
                // login's save replaces it, so the restart after that reads a player again.
                run.Restart();
                Assert.Equal(0, GameSave.PlayerData.uid);
                run.Login();
                run.Restart();
                Assert.NotEqual(0, GameSave.PlayerData.uid);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void LoadingOverlayRunsItsCallbackAfterTheDelayUnlessHiddenByName()
        {
            using (var run = new GameRun())
            {
                GameRun.Until(() => Shown("WechatLoginButton"));
                int calls = 0;
                // ShowLoading takes a name, a callback and a delay in seconds. The spinner shows
                // at once, and the callback runs once the delay is past, after which the spinner
                // goes. At 0.3 s nothing has run; by 1.0 s the callback has run once.
                UIManager.Instance.ShowLoading("a", () => calls++, 0.5f);
                Engine.Run(0.3f);
                Assert.True(Shown("Spinner"));
                Assert.Equal(0, calls);
                Engine.Run(0.7f);
                Assert.Equal(1, calls);
                Assert.False(Shown("Spinner"));

                UIManager.Instance.ShowLoading("b", () => calls++, 0.5f);
                Engine.Run(0.2f);
                Assert.True(Shown("Spinner"));
                // HideLoading with the same name removes the spinner and drops the pending
                // callback, so calls is still 1 a second later.
                UIManager.Instance.HideLoading("b");
                Assert.False(Shown("Spinner"));
                Engine.Run(1);
                Assert.Equal(1, calls);

                // A callback may show the next step.
                UIManager.Instance.ShowLoading("c", () => UIManager.Instance.ShowLoading("d", () => calls++, 0.5f), 0.2f);
                // The callback of c runs at 0.2 s and shows d. At 0.5 s the spinner of d is up,
                // and by 1.5 s d has run, making calls 2, with no spinner left.
                Engine.Run(0.5f);
                Assert.True(Shown("Spinner"));
                Engine.Run(1);
                Assert.Equal(2, calls);
                Assert.False(Shown("Spinner"));
                Assert.Empty(Engine.Errors);
            }
        }
    }
}
