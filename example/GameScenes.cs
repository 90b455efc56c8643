using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Game;
using Game.Battle;
using Game.Chapter;
using Game.Title;
using MySDK;
using Network;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Host;
using UnityEngine.UI;
using Constraint = UnityEngine.UI.GridLayoutGroup.Constraint;

namespace Start
{
    /// <summary>
    /// The game's two scenes and their prefabs, built as code: the plainest objects the scripts look up.
    /// </summary>
    public static partial class GameScenes
    {
        /// <summary>
        /// Reference screen size and board square side in px. Nine squares take 1008 of the 1080
        /// width.
        /// </summary>
        const float W = 1080, H = 1920, Cell = 112;
        static string host = "127.0.0.1";
        static int port = 1883;
        static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
        static readonly string[] Tips =
        {
            "1 Five: clears around", "2 Six: clears a column", "3 Seven: clears a row", "101 Drag a piece up", "102 Three alike crush",
            "103 Drag a booster on a cell", "104 Targets", "105 Fewer steps, more stars", "201 Grapes", "202 Crush grapes",
            "301 Pieces", "701 More fruit", "2301 Mines go off by a crush",
        };

        /// <summary>
        /// The host and port are stored for BuildMain, so this must run before MainScene is built.
        /// </summary>
        public static void Register(string host = "127.0.0.1", int port = 1883)
        {
            GameScenes.host = host;
            GameScenes.port = port;
            Engine.RegisterScene("LoadingScene", BuildLoading);
            Engine.RegisterScene("MainScene", BuildMain);
        }

        // Sets serialized fields, private ones too, as a scene file does: Set(obj, "field", value, "field2", value2, ...).
        public static void Set(object obj, params object[] fieldValues)
        {
            // Arguments come in name/value pairs. An odd count throws IndexOutOfRangeException on
            // the missing value.
            for (int i = 0; i < fieldValues.Length; i += 2)
            {
                FieldInfo f = null;
                // The walk goes up through base types because GetField does not return private
                // fields declared on a base class. A name found nowhere ends with t null and a
                // NullReferenceException.
                for (var t = obj.GetType(); f == null; t = t.BaseType)
                {
                    f = t.GetField((string)fieldValues[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                }
                // The value must be assignable to the field's type, or SetValue throws
                // ArgumentException. Names are matched exactly.
                f.SetValue(obj, fieldValues[i + 1]);
            }
        }

        static void BuildLoading()
        {
            var bar = Img("LoadingBar", Canvas("Canvas", null, 0), 0, -700, 800, 40);
            bar.fillAmount = 0;
            Set(new GameObject("LoadingScene").AddComponent<LoadingScene>(), "loadingBar", bar);
        }

        static void BuildMain()
        {
            // This is created before NetManager, whose Update dispatches through
            // EventManager.Instance.
            new GameObject("EventManager").AddComponent<EventManager>();
            var ui = UI("UIManager", null, 0, 0, W, H).gameObject.AddComponent<UIManager>();
            var bg = Canvas("GameBg", ui.transform, -1).gameObject.AddComponent<GameBg>();
            Set(bg, "bgImage", Img("Bg", bg.transform, 0, 0, W, H));
            Set(ui, "gameBg", bg, "guideManager", Guide(ui.transform));
            var confs = new GameObject("GameConfs").AddComponent<GameConfs>();
            using (Engine.Assets())
            {
                // Arguments run left to right. CellConfs fills guids, tags and cellPrefabs, which
                // LevelIndex and BattleView read. ItemConfs fills itemPrefabs for BattleView, so
                // both views must come after this line.
                Set(confs, "cellConfs", CellConfs(), "itemConfs", ItemConfs(), "levelIndex", LevelIndex());
                Set(ui, "loadingPrefab", Loading());
                ui.viewList = new List<GameObject> { TitleView(), ChapterView(), BattleView() };
                ui.boxList = new List<GameObject> { BoxTip(), BoxGameOver(), BoxSet("BoxSet"), BoxSet("BoxSetInGame"), BoxSign(), BoxRank(), BoxChapterTips() };
            }
            Set(new GameObject("NetManager").AddComponent<NetManager>(), "host", host, "port", port);
            new GameObject("SDKAgent").AddComponent<SDKAgent>();
            new GameObject("SoundManager").AddComponent<SoundManager>();
            var music = new GameObject("BgMusicManager").AddComponent<BgMusicManager>();
            music.bg1 = "主界面";
            music.bg2 = "游戏中";
            new GameObject("MainScene").AddComponent<MainScene>();
        }

        // UI objects: positions from the parent's centre, y up; a root sits at the screen's centre.
        static RectTransform UI(string name, Transform parent, float x, float y, float w, float h)
        {
            var rt = new GameObject(name).AddComponent<RectTransform>();
            rt.SetParent(parent, false);
            rt.sizeDelta = new Vector2(w, h);
            // A root is offset by half the screen, so x = 0, y = 0 lands at 540, 960.
            rt.anchoredPosition = parent == null ? new Vector2(W / 2 + x, H / 2 + y) : new Vector2(x, y);
            return rt;
        }

        static GameObject Node(string name, Transform parent, bool active = true, float x = 0, float y = 0, float w = W, float h = H)
        {
            var go = UI(name, parent, x, y, w, h).gameObject;
            // Objects built inactive stay hidden until a script shows them.
            go.SetActive(active);
            return go;
        }

        // A blank placeholder sprite named by what it shows, of the size it is first shown at.
        static Sprite Spr(string name, float w = Cell, float h = Cell)
        {
            // Sprites are cached by name, and the first caller's size wins. Spr("SwitchOn") at 480
            // reuses the 160x80 sprite made for the image at 478, not a 112x112 one.
            if (!sprites.TryGetValue(name, out var s))
            {
                s = sprites[name] = Sprite.Create(new Texture2D((int)w, (int)h) { name = name }, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f));
            }
            return s;
        }

        static Image Img(string name, Transform parent, float x, float y, float w, float h, string sprite = null)
        {
            var img = UI(name, parent, x, y, w, h).gameObject.AddComponent<Image>();
            // Passing sprite lets several images share one sprite under their own names.
            img.sprite = Spr(sprite ?? name, w, h);
            return img;
        }

        static Text Txt(string name, Transform parent, float x, float y, string text = "", float w = 400, float h = 80)
        {
            var t = UI(name, parent, x, y, w, h).gameObject.AddComponent<Text>();
            t.text = text;
            return t;
        }

        static Button Btn(string name, Transform parent, float x, float y, UnityAction call, float w = 300, float h = 120)
        {
            var b = Img(name, parent, x, y, w, h).gameObject.AddComponent<Button>();
            b.onClick.AddPersistentListener(call);
            return b;
        }

        static GameObject[] Row(int n, string name, Transform parent, float x0, float y, float dx, float w = 80)
        {
            // Squares are named name1..nameN, share the sprite "name" and are spaced dx apart.
            // Row(3, "Star", ..., -60, ..., 60) puts them at x = -60, 0, 60.
            return Enumerable.Range(0, n).Select(i => Img(name + (i + 1), parent, x0 + i * dx, y, w, w, name).gameObject).ToArray();
        }

        /// <summary>
        /// Once the group lays out its children, it overrides the positions UI() gave them.
        /// </summary>
        static void Grid(GameObject go, float cw, float ch, Constraint c, int count, TextAnchor a = TextAnchor.MiddleCenter)
        {
            var g = go.AddComponent<GridLayoutGroup>();
            g.childAlignment = a;
            g.cellSize = new Vector2(cw, ch);
            g.constraint = c;
            g.constraintCount = count;
        }

        static Transform Canvas(string name, Transform parent, int order)
        {
            var rt = UI(name, parent, 0, 0, W, H);
            // A higher order draws on top: loading 90, guide 80, tip box 50, other boxes 40, views
            // 0, background -1.
            rt.gameObject.AddComponent<Canvas>().sortingOrder = order;
            return rt;
        }

        // A view or box: its Canvas, its script and a "Content" child.
        static T Root<T>(string name, out Transform content, int order = 0) where T : Component
        {
            var root = Canvas(name, null, order);
            content = UI("Content", root, 0, 0, W, H);
            return root.gameObject.AddComponent<T>();
        }

        static T View<T>(string name, ViewType type, out Transform content) where T : GameViewBase
        {
            var v = Root<T>(name, out content);
            v.viewType = type;
            // The background sprite is named after the view type, such as "BattleBg".
            v.bg = Spr(type + "Bg");
            return v;
        }

        static GameObject Loading()
        {
            var l = Canvas("LoadingLayer", null, 90).gameObject.AddComponent<LoadingLayer>();
            // Eight angles, 0, -45, and so on down to -315, step the spinner through a full
            // clockwise turn.
            Set(l, "loadingImg", Img("Spinner", l.transform, 0, 0, 120, 120).transform, "angles", Enumerable.Range(0, 8).Select(i => i * -45f).ToList());
            return l.gameObject;
        }

        // Tip layers are named by their guide id.
        static GuideManager Guide(Transform parent)
        {
            var g = Canvas("GuideManager", parent, 80).gameObject.AddComponent<GuideManager>();
            var c = Node("Content", g.transform, false);
            // The mask covers the whole W x H screen, so every click outside the target reaches
            // OnMaskClick.
            Set(g, "content", c, "mask", Btn("Mask", c.transform, 0, 0, g.OnMaskClick, W, H).gameObject,
                "targetRect", Img("Target", c.transform, 0, 0, 0, 0, "GuideFrame").rectTransform,
                "tipLayers", Tips.Select(t => t.Split(' ', 2)).Select(t => Txt(t[0], c.transform, 0, -300, t[1], 900, 200).gameObject).ToArray());
            return g;
        }

        static GameObject TitleView()
        {
            var v = View<GameViewTitle>("GameViewTitle", ViewType.Title, out var c);
            var login = Node("LoginLayer", c);
            Btn("WechatLoginButton", login.transform, 0, -400, v.OnWechatLoginButtonClick);
            var title = Node("TitleLayer", c);
            Set(v, "loginLayer", login, "titleLayer", title, "headImg", Btn("HeadIcon", title.transform, -400, 800, v.OnHeadIconClick, 150, 150).GetComponent<Image>());
            Btn("StartButton", title.transform, 0, -300, v.OnStartGameButtonClick);
            Btn("RankButton", title.transform, -350, -650, v.OnRankBtnClick, 200);
            Btn("SignInButton", title.transform, 0, -650, v.OnSignBtnClick, 200);
            Btn("ActivityButton", title.transform, 350, -650, v.OnActivityBtnClick, 200);
            return v.gameObject;
        }

        static GameObject ChapterView()
        {
            // This template is built at the scene root and handed to ChapterPage as its cell, not
            // shown itself.
            var lb = UI("LevelButton", null, 0, 0, 200, 240).gameObject.AddComponent<LevelButton>();
            var normal = Btn("Normal", lb.transform, 0, 0, lb.OnButtonClick, 200, 240);
            Set(lb, "button", normal, "normalGo", normal.gameObject, "lockGo", Img("Lock", lb.transform, 0, 0, 200, 240).gameObject,
                "levelText", Txt("Level", normal.transform, 0, 20, "", 200), "stars", Row(3, "Star", normal.transform, -60, -80, 60, 50));

            var page = UI("ChapterPage", null, 0, 0, W, 1400).gameObject.AddComponent<ChapterPage>();
            var levels = Node("Levels", page.transform, true, 0, -100, 960, 1000);
            // Four 240 px columns fill the 960 px Levels node exactly.
            Grid(levels, 240, 280, Constraint.FixedColumnCount, 4, TextAnchor.UpperCenter);
            Set(page, "cellParent", levels.transform, "cell", lb.gameObject, "titleImage", Img("Title", page.transform, 0, 600, 600, 120),
                "bottomImage", Img("Bottom", page.transform, 0, -650, W, 100),
                "titleImages", new[] { Spr("Chapter1"), Spr("Chapter2") }, "bottomImages", new[] { Spr("Bottom1"), Spr("Bottom2") });

            var v = View<GameViewChapter>("GameViewChapter", ViewType.Chapter, out var c);
            var pv = UI("PageView", c, 0, -100, W, 1400).gameObject.AddComponent<PageView>();
            // Pages matches the PageView size. pageTo spaces the pages by the view's width.
            pv.content = UI("Pages", pv.transform, 0, 0, W, 1400);
            Set(v, "page", page.gameObject, "pageView", pv, "chapterTitleImg", Img("ChapterTitle", c, 0, 800, 600, 150),
                "leftArrow", Img("LeftArrow", c, -480, 0, 80, 160).gameObject, "rightArrow", Img("RightArrow", c, 480, 0, 80, 160).gameObject);
            Btn("BackButton", c, -420, 850, v.OnBackButtonClick, 150, 100);
            return v.gameObject;
        }

        // The board: 9x9 grids of 112 px, row 0 at the top; pieces go in at the bottom row.
        static GameObject BattleView()
        {
            var v = View<GameViewBattle>("GameViewBattle", ViewType.Battle, out var c);
            var fsm = v.gameObject.AddComponent<BattleFsm>();
            // The board is 1008 px square and centred 120 px above the content's centre.
            var board = UI("Board", c, 0, 120, 9 * Cell, 9 * Cell);
            var block = UI("Block", null, 0, 0, Cell, Cell).gameObject.AddComponent<Block>();
            Set(block, "img", UI("Image", block.transform, 0, 0, Cell, Cell).gameObject.AddComponent<Image>(), "normalColor", Color.white, "selectColor", Color.green);
            var borders = Enumerable.Range(1, 4).Select(i => UI("Border" + i, null, 0, 0, Cell, Cell).gameObject.AddComponent<Image>().gameObject).ToArray();
            var map = UI("Map", board, 0, 0, 9 * Cell, 9 * Cell).gameObject.AddComponent<MapGenerator>();
            Set(map, "block", block.gameObject, "wai", borders, "nei", borders, "mapParent", map.transform);
            // The pivot is at the bottom and sits 4.5 squares (504 px) below the board's centre,
            // so the bottom row lies on the board's bottom edge.
            var grids = UI("Grids", board, 0, -4.5f * Cell, 9 * Cell, 9 * Cell);
            grids.pivot = new Vector2(0.5f, 0);
            // A fixed 9 columns makes 81 grids into 9 rows.
            Grid(grids.gameObject, Cell, Cell, Constraint.FixedColumnCount, 9);
            var gm = grids.gameObject.AddComponent<GridsManager>();
            var cubes = UI("Cubes", board, 0, 0, 9 * Cell, 9 * Cell);
            Set(gm, "battleFsm", fsm, "gridPrefab", UI("Grid", null, 0, 0, Cell, Cell).gameObject.AddComponent<GridGeneric>().gameObject,
                "cubesParent", cubes.transform, "mapGenerator", map);

            var pre = Node("PreAreas", c, true, 0, -620, W, 400).AddComponent<PreAreas>();
            var empty = UI("Empty", null, 0, 0, Cell, Cell).gameObject;
            var slots = new List<PreCubes>();
            for (int i = 0; i < 3; i++)
            {
                // Slots sit at x = -340, 0, 340. Each is 336 px wide, about 269 px at 0.8 scale,
                // which leaves gaps under the 340 px spacing.
                var slot = UI("PreCubes" + (i + 1), pre.transform, (i - 1) * 340, 0, 3 * Cell, 3 * Cell);
                slot.localScale = new Vector3(0.8f, 0.8f, 1);
                Grid(slot.gameObject, Cell, Cell, Constraint.FixedColumnCount, 1);
                slots.Add(slot.gameObject.AddComponent<PreCubes>());
                // cellPrefabs[0] is the Apple prefab, the first one made in CellConfs.
                Set(slots[i], "gridsManager", gm, "cubesParent", cubes.transform, "cellPrefab", cellPrefabs[0], "emptyObject", empty);
            }
            Set(pre, "preCubes", slots);

            var top = Node("BattleTopUI", c, true, 0, 780, W, 360).AddComponent<BattleTopUI>();
            var targets = Node("TargetsArea", top.transform, true, 100, 0, 600, 150);
            Grid(targets, 150, 150, Constraint.FixedRowCount, 1);
            var tc = UI("TargetCell", null, 0, 0, 150, 150).gameObject.AddComponent<TargetCell>();
            Set(tc, "img", Img("Image", tc.transform, 0, 20, 100, 100), "numText", Txt("Num", tc.transform, 0, -55, "", 150, 40));
            Set(top, "levelText", Txt("Level", top.transform, -380, 100, "", 300), "targetParent", targets.transform, "targetCell", tc.gameObject,
                "starList", Row(3, "Star", Node("Stars", top.transform, true, -380, -60, 300, 100).transform, -100, 0, 100));
            Btn("PauseButton", top.transform, 450, 100, v.OnPasueBtnClick, 120, 120);

            var boosters = Node("Boosters", c, true, 0, -880, W, 160).transform;
            // Boosters sit at x = -405, -135, 135, 405 for four items. Substring(4) drops "Item",
            // so "ItemPan" becomes "BoosterPan".
            var items = itemPrefabs.Select((item, i) =>
            {
                var b = UI("Booster" + item.name.Substring(4), boosters, -405 + i * 270, 0, 150, 150).gameObject.AddComponent<BattleItem>();
                Set(b, "img", Img("Image", b.transform, 0, 0, 120, 120), "numText", Txt("Num", b.transform, 50, -50, "", 80, 50),
                    "item", item.GetComponent<ItemBase>(), "fsm", fsm);
                return b;
            }).ToList();
            Set(fsm, "girdsManager", gm, "preAreas", pre, "topUI", top, "battleItems", items);
            Set(v, "board", board.gameObject);
            return v.gameObject;
        }

        static GameObject BoxTip()
        {
            var b = Root<BoxTip>("BoxTip", out var c, 50);
            Img("Panel", c, 0, 0, 800, 500);
            var one = Node("OneButton", c, true, 0, -150, 800, 150);
            Btn("SureButton", one.transform, 0, 0, b.OnSureBtnClick);
            var two = Node("TwoButton", c, false, 0, -150, 800, 150);
            Btn("SureButton", two.transform, 180, 0, b.OnSureBtnClick);
            Btn("CancelButton", two.transform, -180, 0, b.OnCancelBtnClick);
            Set(b, "text", Txt("Text", c, 0, 80, "", 700, 200), "oneButton", one, "twoButton", two);
            return b.gameObject;
        }

        static GameObject BoxGameOver()
        {
            var b = Root<BoxGameOver>("BoxGameOver", out var c, 40);
            var win = Node("Victory", c, true, 0, 300, 800, 400);
            Set(b, "victoryNode", win, "failNode", Txt("Fail", c, 0, 300, "Fail").gameObject, "light", Img("Light", win.transform, 0, 0, 600, 600).gameObject,
                "stars", Row(3, "Star", win.transform, -150, 0, 150, 120), "levelText", Txt("Level", c, 0, 0), "scoreText", Txt("Score", c, 0, -100));
            Btn("RetryButton", c, -200, -400, b.OnRetryButtonClick);
            Btn("NextButton", win.transform, 200, -700, b.OnNextButtonClick);
            return b.gameObject;
        }

        // The settings box of the title (name, UID, log out) or of the battle (restart, end).
        static GameObject BoxSet(string name)
        {
            var b = Root<BoxSet>(name, out var c, 40);
            Img("Panel", c, 0, 0, 900, 1100);
            // Only "BoxSet" gets the name, UID and log-out controls. Every other name gets restart
            // and end.
            if (name == "BoxSet")
            {
                Set(b, "nameText", Txt("Name", c, 0, 400), "IDText", Txt("UID", c, 0, 300), "headIcon", Img("HeadIcon", c, 0, 150, 150, 150));
                Btn("LogOutButton", c, 0, -400, b.OnLogOutBtnClick);
            }
            else
            {
                Btn("RestartButton", c, -180, -400, b.OnRestartGameBtnClick);
                Btn("EndButton", c, 180, -400, b.OnEndGameBtnClick);
            }
            Set(b, "bgmToggle", Switch("MusicSwitch", c, 0, b.OnBGMSetChange), "soundToggle", Switch("SoundSwitch", c, -150, b.OnSoundSetChange));
            Btn("CloseButton", c, 400, 500, b.OnCloseBtnClick, 100, 100);
            return b.gameObject;
        }

        static SwitchToggle Switch(string name, Transform parent, float y, UnityAction<bool> call)
        {
            var img = Img(name, parent, 150, y, 160, 80, "SwitchOn");
            var s = img.gameObject.AddComponent<SwitchToggle>();
            Set(s, "image", img, "onSprite", Spr("SwitchOn"), "offSprite", Spr("SwitchOff"));
            // The listener runs on every isOn assignment, including ones made from code.
            s.onValueChanged.AddPersistentListener(call);
            return s;
        }

        static GameObject BoxSign()
        {
            var b = Root<BoxSign>("BoxSign", out var c, 40);
            // Seven days in 4 columns make rows of 4 and 3. Their 660 px fits the 700 px node.
            var days = Node("Days", c, false, 0, 150, 960, 700);
            Grid(days, 230, 330, Constraint.FixedColumnCount, 4);
            var list = Enumerable.Range(1, 7).Select(i =>
            {
                var d = UI("Day" + i, days.transform, 0, 0, 230, 330).gameObject.AddComponent<BoxSignDayObject>();
                Set(d, "dayText", Txt("Day", d.transform, 0, 120, "", 200, 50), "itemImg", Img("Item", d.transform, 0, 20, 120, 120),
                    "itemText", Txt("ItemName", d.transform, 0, -70, "", 200, 40), "numText", Txt("Num", d.transform, 0, -120, "", 200, 40),
                    "mask", Img("Mask", d.transform, 0, 0, 230, 330).gameObject, "signTag", Img("SignTag", d.transform, 0, 0, 100, 100).gameObject);
                return d;
            }).ToList();
            var sign = Node("SignButtons", c, true, 0, -400, 800, 150);
            Btn("SignButton", sign.transform, -180, 0, b.OnSignBtnClick);
            Btn("DoubleSignButton", sign.transform, 180, 0, b.OnDoubleSignBtnClick);
            Set(b, "dayList", list, "dayObs", days, "signBtn", sign, "signed", Txt("Signed", c, 0, -400, "Signed").gameObject);
            Btn("CloseButton", c, 420, 600, b.OnCloseBtnClick, 100, 100);
            return b.gameObject;
        }

        static GameObject RankRow(string name, Transform parent, float y, bool active = true)
        {
            var row = Node(name, parent, active, 0, y, 900, 120);
            Txt("rank", row.transform, -380, 0, "", 120);
            Img("headicon", row.transform, -240, 0, 100, 100);
            Txt("nick", row.transform, 0, 0, "", 300);
            Txt("score", row.transform, 330, 0, "", 150);
            return row;
        }

        static GameObject BoxRank()
        {
            // The row template is built at the root. The three top ranks and the player's own row
            // start hidden.
            var cell = RankRow("RankRow", null, 0);
            var b = Root<BoxRank>("BoxRank", out var c, 40);
            var rows = Node("Rows", c, true, 0, -150, 900, 800);
            // A single column of 120 px rows shows six full rows in 800 px.
            Grid(rows, 900, 120, Constraint.FixedColumnCount, 1, TextAnchor.UpperCenter);
            Set(b, "rank1", RankRow("Rank1", c, 570, false), "rank2", RankRow("Rank2", c, 440, false), "rank3", RankRow("Rank3", c, 310, false),
                "viewContent", rows.transform, "cell", cell, "myRank", RankRow("MyRank", c, -700, false));
            Btn("BackButton", c, 420, 850, b.OnBackBtnClick, 100, 100);
            return b.gameObject;
        }

        static GameObject BoxChapterTips()
        {
            var b = Root<BoxChapterTips>("BoxChapterTips", out var c, 40);
            Set(b, "tips", new[] { "Chapter 1: fruit", "Chapter 2: lemons, ice and mines" }.Select((t, i) => Txt("Tip" + (i + 1), c, 0, 200, t, 800).gameObject).ToList());
            Btn("CloseButton", c, 0, -300, b.OnCloseButtonClick);
            return b.gameObject;
        }
    }
}
