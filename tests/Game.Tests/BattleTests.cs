/*
 * Plays battles through input as a player would. run.Login lands in level 1-1, and Enter jumps to
 * another level. Give sets the pieces in slots 1 and 2, while GenCells sets slot 3. Drop drags a
 * slot to a board column and waits for its crushes to end. The tests then read cells through Guid,
 * UI text, the save and LevelData, covering rising pieces, chains, special pieces, wins and
 * failures, boosters, pause and the guide tips. Each test ends by asserting that Engine.Errors is
 * empty.
 */
using System.Linq;
using Game.Battle;
using Game.Data;
using Sollavan;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    public class BattleTests
    {
        static BattleFsm Fsm => BattleFsm.Instance;

        /// <summary>
        /// Null when the grid at x, y holds no cell.
        /// </summary>
        static string Guid(int x, int y) => Fsm.GridsManager[x, y].cell?.guid;

        static string Text(string path) => GameRun.Find(path).GetComponent<UnityEngine.UI.Text>().text;

        // As a player leaves a level: the tip shown is touched away first.
        static void Enter(int chapter, int level)
        {
            Touch.Click(GameRun.Find("GuideManager/Content/Mask"));
            GlobalFunc.EnterLevel(chapter, level);
            // The wait needs level, chapter and the operation state to match, so the drops that
            // follow act on the new board.
            GameRun.Until(() => Fsm?.LevelData.level == level && Fsm.LevelData.chapter == chapter && BattleFsm.CurrentState?.stateType == BattleState.WaitingOperation);
        }

        // A piece from rows split by '/': A apple, S strawberry, O orange, G grape, L lemon, . none.
        static string[,] P(string s)
        {
            // Builds an [x, y] array whose width is the first row's length. A '.' becomes "", and
            // any other letter becomes the name at its position in "ASOGL". A longer row or a
            // letter outside that set throws. "S/A" is one column with a strawberry above an
            // apple.
            var names = new[] { "apple", "strawberry", "orange", "grape", "lemon" };
            var rows = s.Split('/');
            var a = new string[rows[0].Length, rows.Length];
            for (int y = 0; y < rows.Length; y++)
            {
                for (int x = 0; x < rows[y].Length; x++)
                {
                    a[x, y] = rows[y][x] == '.' ? "" : names["ASOGL".IndexOf(rows[y][x])];
                }
            }
            return a;
        }

        static void Give(string first, string second)
        {
            // Only slots 1 and 2 are set here; tests that need slot 3 set it with GenCells.
            Fsm.PreAreas.ResetPreCubes(P(first), P(second));
        }

        // Lets a move's cascade run to its end.
        static void Settle()
        {
            GameRun.Until(() => BattleFsm.CurrentState.stateType != BattleState.Crushing);
        }

        // Drags slot 1-3 above the board with the pointer on a column.
        static void Drop(int slot, int column)
        {
            // Column c is at x 92 + 112 * c, so column 0 is 92, column 4 is 540 and column 6 is
            // 764. Every drop is made at y 700.
            Touch.Drag(GameRun.Find("PreCubes" + slot), new Vector2(92 + 112 * column, 700));
            Settle();
        }

        static void Booster(string name, Vector2 to)
        {
            Touch.Drag(GameRun.Find("Booster" + name), to);
        }

        [Fact]
        public void PiecesRiseUpTheColumnsCrushInChainsAndRefillsCountSteps()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // A new player's first piece is the preset apple, and the other slots hold only
                // apples, strawberries and oranges.
                Assert.Equal("apple", Fsm.PreAreas.PreCubes[0].preCells[0, 0].guid);
                var pool = new[] { CellGenericTag.Apple, CellGenericTag.Strawberry, CellGenericTag.Orange };
                Assert.All(Fsm.PreAreas.PreCubes.Skip(1).SelectMany(p => p.preCells.Cast<CellGeneric>()).Where(c => c != null), c => Assert.Contains(c.tagGeneric, pool));
                Assert.Equal("×3", Text("TargetsArea/TargetCell(Clone)/Num"));
                // Three full rounds stacked in the empty column 4: each refill is a step.
                for (int round = 0; round < 3; round++)
                {
                    // The rounds alternate S, O, S and O, S, O, so the nine cells stacked in
                    // column 4 never make three of a colour. Each round empties all three slots,
                    // which counts as one step.
                    string a = round == 1 ? "O" : "S", b = round == 1 ? "S" : "O";
                    Give(a, b);
                    Fsm.PreAreas.PreCubes[2].GenCells(P(a));
                    Drop(1, 4);
                    Drop(2, 4);
                    Drop(3, 4);
                }
                Assert.Equal(new[] { "strawberry", "orange", "strawberry", "orange", "strawberry", "orange", "strawberry", "orange", "strawberry" }, Enumerable.Range(0, 9).Select(y => Guid(4, y)));
                Assert.Equal(3, Fsm.LevelData.step);
                Assert.NotNull(GameRun.Find("BattleTopUI/Stars/Star2"));
                // After three steps, star 3 is gone and star 2 remains.
                Assert.Null(GameRun.Find("BattleTopUI/Stars/Star3"));

                // Column 4 is full: the piece is refused and goes back to its slot.
                var piece = Fsm.PreAreas.PreCubes[0].preCells;
                // A drop on the full column is refused: the same piece stays in slot 1, and its
                // object goes back to 200, 340.
                Drop(1, 4);
                Assert.Same(piece, Fsm.PreAreas.PreCubes[0].preCells);
                Assert.Equal(new Vector3(200, 340, 0), GameRun.Find("PreCubes1").transform.position);

                // The apples crush (300), the strawberries rise to a group of four: a chain of two (400 x 2).
                Give("S/A/A/A/S/S", "O");
                // 300 for the apples and 800 for the chain make 1100. The three apples meet the
                // target, so its count reads ×0, and column 0 is left with an orange at 0,0 only.
                Drop(1, 0);
                Assert.Equal("×0", Text("TargetsArea/TargetCell(Clone)/Num"));
                Assert.Equal(1100, Fsm.LevelData.score);
                Assert.Equal(new[] { "orange", null }, new[] { Guid(0, 0), Guid(0, 1) });
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AFiveGroupEarnsAFivePieceThatClearsAroundItAndSetsOffIce()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // Level 2-2 has an obstacle at 0,2 and ice at 1,0.
                Enter(2, 2);
                Assert.True(Fsm.GridsManager[0, 2].isObstacle);
                Assert.Equal("ice", Guid(1, 0));
                Give("O/O/O/O/O", "L");
                // Five oranges dropped in column 2 form a group of five, which awards a fivecrush
                // into slot 1 and brings up the guide's tip 1.
                Drop(1, 2);
                Assert.Equal("fivecrush", Fsm.PreAreas.PreCubes[0].preCells[0, 0].guid);
                Assert.NotNull(GameRun.Find("GuideManager/Content/1"));
                // Dropped under the grape below the ice: the grape goes, and the ice shows its lemon.
                Drop(1, 1);
                Assert.Equal(new[] { "lemon", null, null }, new[] { Guid(1, 0), Guid(1, 1), Guid(1, 2) });
                Assert.Equal("×2", Text("TargetsArea/TargetCell(Clone)/Num"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void WinningShowsTheResultReportsItAndUnlocksTheNextLevel()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // The preset apple dropped on column 4 wins 1-1 with three stars and 300 points.
                // The result is read only after the loading layer has gone.
                Drop(1, 4);
                GameRun.Until(() => GameRun.Find("LoadingLayer(Clone)") == null);
                Assert.NotNull(GameRun.Find("BoxGameOver(Clone)/Content/Victory/Star3"));
                Assert.Equal("300", Text("BoxGameOver(Clone)/Content/Score"));
                GameRun.Click("NextButton");
                // NextButton opens level 2, whose guide mask is clicked away before pausing and
                // ending to chapter select.
                GameRun.Until(() => Fsm?.LevelData.level == 2);
                Touch.Click(GameRun.Find("GuideManager/Content/Mask"));
                GameRun.Click("PauseButton");
                GameRun.Click("EndButton");
                GameRun.Until(() => GameRun.Find("GameViewChapter(Clone)/Content/PageView/Pages") != null);
                var levels = GameRun.Find("Pages").transform.GetChild(0).Find("Levels");
                // Chapter select shows level 1 with three stars, level 2 open and level 3 locked.
                // Clicking level 2 enters it.
                Assert.True(levels.GetChild(0).Find("Normal/Star3").gameObject.activeInHierarchy);
                Assert.True(levels.GetChild(1).Find("Normal").gameObject.activeInHierarchy);
                Assert.True(levels.GetChild(2).Find("Lock").gameObject.activeInHierarchy);
                Touch.Click(levels.GetChild(1).Find("Normal").gameObject);
                GameRun.Until(() => Fsm?.LevelData.level == 2 && BattleFsm.CurrentState != null);

                // The record comes back from the server on the next login.
                run.Restart();
                GameRun.Until(() => GameRun.Find("WechatLoginButton") != null);
                GameRun.Click("WechatLoginButton");
                GameRun.Until(() => GameRun.Find("TitleLayer/StartButton") != null);
                Assert.Equal(3, GameSave.RecordData.GetRecord(1, 1).star);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void NoFitIsAFailureRetryStartsAgainAndNextAfterTheLastLevelShowsTheChapters()
        {
            using (var run = new GameRun())
            {
                run.Login();
                Enter(2, 3);
                // In 2-3 the guide frame sits over the grid at 2,0.
                Assert.Equal(GameRun.Find("GuideManager/Content/Target").transform.position, Fsm.GridsManager[2, 0].transform.position);
                // Two pieces taller than any free column, and a grape that fits once.
                Give("A/A/A/A/A/A/A/A", "S/S/S/S/S/S/S/S");
                Fsm.PreAreas.PreCubes[2].GenCells(P("G"));
                // The grape from slot 3 is placed. The two eight-tall pieces left fit no column,
                // so the level ends as a failure.
                Drop(3, 4);
                GameRun.Until(() => GameRun.Find("LoadingLayer(Clone)") == null);
                Assert.NotNull(GameRun.Find("BoxGameOver(Clone)/Content/Fail"));
                Assert.Null(GameRun.Find("BoxGameOver(Clone)/Content/Victory"));
                GameRun.Click("RetryButton");
                // Retry rebuilds the board. The wait ends once the grape at 4,2 is gone and the
                // operation state is back, and the mine at 2,0 is in place again.
                GameRun.Until(() => BattleFsm.CurrentState?.stateType == BattleState.WaitingOperation && Guid(4, 2) == null);
                Assert.Equal("arcon", Guid(2, 0));

                // A lemon trio under one mine and an orange trio under the other set both off.
                Give("L/L", "O/O");
                Drop(1, 2);
                // After the two drops, both mines, at 2,0 and 6,0, are gone. 2-3 has no next level
                // in GetNextLevel, so after this win NextButton shows chapter select.
                Drop(2, 6);
                Assert.Equal(new string[] { null, null }, new[] { Guid(2, 0), Guid(6, 0) });
                GameRun.Until(() => GameRun.Find("LoadingLayer(Clone)") == null);
                GameRun.Click("NextButton");
                GameRun.Until(() => GameRun.Find("GameViewChapter(Clone)") != null);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void BoostersWorkOnABoardCellWhileWaitingAndCostOneOfStock()
        {
            using (var run = new GameRun())
            {
                run.Login();
                Enter(1, 2);
                // Item ids of the pan and candy boosters, used for their stock and use counts.
                int pan = (int)EnumItems.Pingdiguo, candy = (int)EnumItems.Caisetangguo;
                var cells = Fsm.GridsManager.Cast<GridGeneric>();
                Vector2 grape = Fsm.GridsManager[4, 0].transform.position;
                // A pan dropped off the board at 540, 300 costs nothing, so the stock stays at 3.
                Booster("Pan", new Vector2(540, 300));
                Assert.Equal(3, GameSave.GameDataItem.GetItemNum(pan));
                // The pan crushes the grape under it, twice: the second grape rises into place.
                for (int i = 0; i < 2; i++)
                {
                    Booster("Pan", grape);
                    Settle();
                }
                Assert.Null(Guid(4, 0));
                // Two uses leave 1 in stock, as the booster shows, and LevelData counts 2 uses.
                Assert.Equal("1", Text("BoosterPan/Num"));
                Assert.Equal(2, Fsm.LevelData.itemUse[pan]);

                // The knife clears five cells. They are counted 0.7 s after the drop, before the
                // cascade settles.
                int count = cells.Count(g => g.cell != null);
                Booster("Knife", grape);
                Engine.Run(0.7f);
                Assert.Equal(count - 5, cells.Count(g => g.cell != null));
                Settle();
                // The chef hat removes one colour from the board at once: the number of distinct
                // guids drops by one.
                int colours = cells.Where(g => g.cell != null).Select(g => g.cell.guid).Distinct().Count();
                Booster("ChefHat", grape);
                Assert.Equal(colours - 1, cells.Where(g => g.cell != null).Select(g => g.cell.guid).Distinct().Count());
                // During the cascade that follows, the pan does nothing and costs nothing.
                Booster("Pan", Fsm.GridsManager.Cast<GridGeneric>().First(g => g.cell != null).transform.position);
                Assert.Equal(1, GameSave.GameDataItem.GetItemNum(pan));
                Settle();

                // The candy stock of 3 runs out after three drags, so the fourth costs nothing.
                // Slots 1 and 2 now hold a candy.
                for (int i = 0; i < 4; i++)
                {
                    Booster("Candy", grape);
                }
                Assert.Equal(new[] { "candy", "candy" }, Fsm.PreAreas.PreCubes.Take(2).Select(p => p.preCells[0, 0].guid));
                Assert.Equal(0, GameSave.GameDataItem.GetItemNum(candy));
                Assert.Equal(3, Fsm.LevelData.itemUse[candy]);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void PauseByButtonOrEscapeRestartsTheLevelOrEndsIt()
        {
            using (var run = new GameRun())
            {
                run.Login();
                Enter(1, 4);
                // The number of occupied grids before the move, compared again after the restart.
                int count = Fsm.GridsManager.Cast<GridGeneric>().Count(g => g.cell != null);
                Give("G", "G");
                Drop(1, 0);
                Assert.NotNull(Guid(0, 2));
                Touch.Key(KeyCode.Escape);
                Engine.Run(0.5f);
                // RestartButton closes the pause box and restores the level: the grape added at
                // 0,2 is gone, the cell count is back and three stars show again.
                GameRun.Click("BoxSetInGame(Clone)/Content/RestartButton");
                Assert.Null(GameRun.Find("BoxSetInGame(Clone)"));
                Assert.Null(Guid(0, 2));
                Assert.Equal(count, Fsm.GridsManager.Cast<GridGeneric>().Count(g => g.cell != null));
                Assert.NotNull(GameRun.Find("BattleTopUI/Stars/Star3"));
                GameRun.Click("PauseButton");
                // EndButton leaves for chapter select and removes the battle view.
                GameRun.Click("BoxSetInGame(Clone)/Content/EndButton");
                GameRun.Until(() => GameRun.Find("GameViewChapter(Clone)") != null);
                Assert.Null(GameRun.Find("GameViewBattle(Clone)"));
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void TipsShowOneStepPerMoveOverTheirTargetAndNeverAgain()
        {
            using (var run = new GameRun())
            {
                run.Login();
                // One frame moves over each tip's target, and its position is compared with that
                // target's. For the first tip it measures 336 by 336.
                var frame = GameRun.Find("GuideManager/Content/Target").GetComponent<RectTransform>();
                Assert.NotNull(GameRun.Find("GuideManager/Content/101"));
                Assert.Equal(GameRun.Find("PreCubes1").transform.position, frame.position);
                Assert.Equal(new Vector2(336, 336), frame.sizeDelta);
                // A move or a Mask click moves the guide on by one tip: dropping slot 2 ends 101
                // and shows 102, and the Mask click shows 103 over the pan.
                Drop(2, 0);
                Assert.Null(GameRun.Find("GuideManager/Content/101"));
                Assert.NotNull(GameRun.Find("GuideManager/Content/102"));
                GameRun.Click("Mask");
                Assert.NotNull(GameRun.Find("GuideManager/Content/103"));
                Assert.Equal(GameRun.Find("BoosterPan").transform.position, frame.position);
                // Dragging the pan off the board ends 103 and hides the guide content until the
                // next move. That move brings 104 over the targets, and the next Mask click moves
                // the frame over the stars.
                Booster("Pan", new Vector2(540, 300));
                Assert.Null(GameRun.Find("GuideManager/Content"));
                Drop(1, 6);
                Assert.NotNull(GameRun.Find("GuideManager/Content/104"));
                Assert.Equal(GameRun.Find("TargetsArea").transform.position, frame.position);
                GameRun.Click("Mask");
                Assert.Equal(GameRun.Find("BattleTopUI/Stars").transform.position, frame.position);
                GameRun.Click("Mask");
                Assert.Null(GameRun.Find("GuideManager/Content"));
                // Each tip seen is added to guideList in order, 101 to 105.
                Assert.Equal(new[] { 101, 102, 103, 104, 105 }, GameSave.PlayerData.guideList);

                // The server keeps them seen: after the next login level 1-1 shows no tip.
                run.Restart();
                run.Login();
                Engine.Run(1);
                Assert.Null(GameRun.Find("GuideManager/Content"));
                Assert.Empty(Engine.Errors);
            }
        }
    }
}
