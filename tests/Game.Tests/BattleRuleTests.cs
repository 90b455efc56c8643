/*
 * Checks the battle rules on their own: the scores of matches, chains and special cells, where a
 * piece fits, which colours a new piece may take, stars and targets, the next level, and the
 * records kept. Battle starts a run at level 1-1 and waits for the operation state. Board then
 * swaps in a board drawn from a string, and Play runs GridsManager.OperationOver as a coroutine
 * and returns the score it added. Cells lists what is left on the board. The remaining tests call
 * LevelData, GameRecordSave, PreCubesGenCells and the level index directly.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Game.Battle;
using Game.Data;
using UnityEngine;
using UnityEngine.Host;
using Xunit;

namespace Game.Tests
{
    public class BattleRuleTests
    {
        static BattleFsm Fsm => BattleFsm.Instance;

        /// <summary>
        /// These are the letters Board reads. The lower case of a colour letter means ice over that
        /// colour, and an unknown letter throws from the dictionary.
        /// </summary>
        static readonly Dictionary<char, string> Guids = new Dictionary<char, string>
        {
            { 'A', "apple" }, { 'S', "strawberry" }, { 'O', "orange" }, { 'G', "grape" }, { 'L', "lemon" }, { 'C', "candy" },
            { 'M', "arcon" }, { '5', "fivecrush" }, { '6', "sixcrush" }, { '7', "sevencrush" },
        };

        // Level 1-1 as a new player finds it; its target is apples, so the boards here use none.
        static GameRun Battle()
        {
            var run = new GameRun();
            run.Login();
            // Waiting for WaitingOperation makes sure the level's own start has finished before
            // Board replaces its board.
            GameRun.Until(() => BattleFsm.CurrentState?.stateType == BattleState.WaitingOperation);
            return run;
        }

        // Rows from the top split by '/': a letter of Guids, # obstacle, . open, lower case: ice hiding that colour.
        static void Board(string rows)
        {
            // The first row is y 0, and each character's place in its row is its x. A '.' leaves
            // the config's default cell. '#' is an empty obstacle with no guid, an upper case
            // letter is its colour, and a lower case one is the guid ice with its colour in extra.
            // For "gS", 0,0 is ice hiding a grape and 1,0 is a strawberry.
            var conf = ScriptableObject.CreateInstance<LevelConfig>();
            var r = rows.Split('/');
            for (int y = 0; y < r.Length; y++)
            {
                for (int x = 0; x < r[y].Length; x++)
                {
                    char c = r[y][x];
                    if (c != '.')
                    {
                        conf.cellsConf[x, y] = new LevelConfigElement { isEmpty = c == '#', guid = char.IsLower(c) ? "ice" : c == '#' ? null : Guids[c], extra = char.IsLower(c) ? Guids[char.ToUpper(c)] : null };
                    }
                }
            }
            Fsm.GridsManager.InitWithData(conf);
        }

        // The board's move, crushes and chains; the score they give.
        static int Play(string rows)
        {
            Board(rows);
            // The score is read before OperationOver, so the result is only what this board's
            // crushes and chains add. The wait ends once the state is no longer Crushing.
            int score = Fsm.LevelData.score;
            Fsm.GridsManager.StartCoroutine(Fsm.GridsManager.OperationOver());
            GameRun.Until(() => BattleFsm.CurrentState.stateType != BattleState.Crushing);
            return Fsm.LevelData.score - score;
        }

        static string Cells()
        {
            // Lists each occupied grid as x,y plus its guid and a space, in the grid's enumeration
            // order. An empty board gives "".
            return string.Concat(Fsm.GridsManager.Cast<GridGeneric>().Where(g => g.cell != null).Select(g => g.x + "," + g.y + g.cell.guid + " "));
        }

        [Fact]
        public void GroupsOfThreeOrMoreMatchOnceEachAndACandyLinksTwo()
        {
            using (Battle())
            {
                // A four and a three crush as two lists; the pair stays and rises.
                Assert.Equal(7 * 100 * 2, Play("SSSS.OOO/GG"));
                // The move scored 7 cells at 100 times 2 lists, 1400, and the two grapes from row
                // 1 now sit at 0,0 and 1,0.
                Assert.Equal("0,0grape 1,0grape ", Cells());
                // The candy joins the strawberries and the oranges: two lists of three.
                int candies = Fsm.LevelData.crushNum.GetValueOrDefault("candy");
                // The candy counts in both lists, 2 + 1 and 1 + 2, so the score is 6 cells x 100 x
                // 2 lists = 1200, yet the candy's crush count rises by one only.
                Assert.Equal(6 * 100 * 2, Play("SSCOO"));
                Assert.Equal("", Cells());
                Assert.Equal(candies + 1, Fsm.LevelData.crushNum["candy"]);
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void SpecialCellsClearAroundAColumnARowAColourAndSetOffIceAndMines()
        {
            using (Battle())
            {
                // Each special piece gives 100 and clears other cells at 100 each. The five takes
                // its three neighbours. The six takes the rest of column 0 and leaves the
                // strawberry beside it. The seven takes the rest of row 0, and the grape below it
                // rises to 0,0.
                Assert.Equal(100 + 300, Play("G5G/.O."));
                Assert.Equal("", Cells());
                Assert.Equal(100 + 200, Play("6S/O./G."));
                Assert.Equal("1,0strawberry ", Cells());
                Assert.Equal(100 + 200, Play("7SO/G"));
                Assert.Equal("0,0grape ", Cells());
                // Eight touching oranges give 800. The orange at 5,0, cut off by the grape, goes
                // too for 100, so only the grape is left.
                Assert.Equal(800 + 100, Play("OOOOGO/OOOO"));
                Assert.Equal("4,0grape ", Cells());
                // Strawberries crush beside ice hiding a grape and a mine: the grape shows, the mine goes.
                Assert.Equal(300 + 200, Play("gS/GS/MS"));
                Assert.Equal("0,0grape 0,1grape ", Cells());
                Assert.Empty(Engine.Errors);
            }
        }

        [Fact]
        public void AChainStepAndTheGroupsOfAWaveMultiplyTheScore()
        {
            using (Battle())
            {
                // Wave one: strawberries and grapes (600 x 2); the oranges rise into a chain (300 x 2).
                Assert.Equal(600 * 2 + 300 * 2, Play("O.G/S.G/S.G/S/O/O"));
                Assert.Equal("", Cells());
            }
        }

        [Fact]
        public void FiveSixAndSevenGroupsAwardTheirPieceInTheFirstEmptySlot()
        {
            using (Battle())
            {
                foreach (var (rows, award) in new[] { ("SSSSS", "fivecrush"), ("SSSSSS", "sixcrush"), ("SSSSSSS", "sevencrush") })
                {
                    // Emptying the second slot (index 1) gives the award a place: five, six and
                    // seven in a row each put their piece there.
                    Fsm.PreAreas.PreCubes[1].preCells = null;
                    Play(rows);
                    Assert.Equal(award, Fsm.PreAreas.PreCubes[1].preCells.Cast<CellGeneric>().Single().guid);
                }
                // With the first slot empty, a five and a six crushed in one move both land in it,
                // in either order.
                Fsm.PreAreas.PreCubes[0].preCells = null;
                Play("SSSSSG/OOOOOO");
                Assert.Equal(new[] { "fivecrush", "sixcrush" }, Fsm.PreAreas.PreCubes[0].preCells.Cast<CellGeneric>().Where(c => c != null).Select(c => c.guid).OrderBy(g => g));
            }
        }

        [Fact]
        public void APieceFitsOnlyOnOpenGridsInsideTheBoard()
        {
            using (Battle())
            {
                // Only row 8 has content: an obstacle at x 0, open cells at x 1 and x 2, and a
                // strawberry at x 3. The eight rows above it are open.
                Board("////////#..S");
                var c = new GameObject("Cell").AddComponent<CellGeneric>();
                var one = new CellGeneric[,] { { c } };
                var wide = new CellGeneric[,] { { c }, { c } };
                // "XX/.X": [x, y], bottom row y = 1.
                var hook = new CellGeneric[,] { { c, null }, { c, c } };
                var grids = Fsm.GridsManager;
                Assert.True(grids.CheckAddCells(one, new Coordinate2D { x = 1, y = 8 }));
                Assert.False(grids.CheckAddCells(one, new Coordinate2D { x = 0, y = 8 }));
                Assert.False(grids.CheckAddCells(one, new Coordinate2D { x = 3, y = 8 }));
                Assert.True(grids.CheckAddCells(wide, new Coordinate2D { x = 7, y = 8 }));
                Assert.False(grids.CheckAddCells(wide, new Coordinate2D { x = 8, y = 8 }));
                // At 2,8 the hook's bottom right cell lands on the strawberry at 3,8. At 3,8 its
                // empty bottom left is over the strawberry and its other cells are open. The wide
                // piece at 8,8 reaches x 9 and fails.
                Assert.False(grids.CheckAddCells(hook, new Coordinate2D { x = 2, y = 8 }));
                Assert.True(grids.CheckAddCells(hook, new Coordinate2D { x = 3, y = 8 }));
                // A null piece never fits.
                Assert.False(grids.CheckAddCells(null, new Coordinate2D { x = 1, y = 8 }));
            }
        }

        [Fact]
        public void ANewPieceCellLeavesOutEveryColourThatWouldMakeThreeWithItsNeighbours()
        {
            CellGeneric Cell(CellGenericTag tag)
            {
                var c = new GameObject("Cell").AddComponent<CellGeneric>();
                c.tagGeneric = tag;
                return c;
            }
            var a = CellGenericTag.Apple;
            var s = CellGenericTag.Strawberry;
            var o = CellGenericTag.Orange;
            var g = CellGenericTag.Grape;
            // A . .
            // A ? S
            // . O S      the apples and strawberries are each one short of three; orange and grape are free.
            var cells = new CellGeneric[3, 3];
            cells[0, 0] = Cell(a);
            cells[0, 1] = Cell(a);
            cells[2, 1] = Cell(s);
            cells[1, 2] = Cell(o);
            cells[2, 2] = Cell(s);
            // At 1,1 an apple would join 0,1 and 0,0, and a strawberry would join 2,1 and 2,2,
            // each making a connected three. An orange would touch one orange only and a grape
            // none, so the pool keeps orange and grape in their given order.
            Assert.Equal(new[] { o, g }, new PreCubesGenCells(new bool[3, 3], cells).GetPool(1, 1, new List<CellGenericTag> { a, s, o, g }));
            // In a line: two oranges to the left, two different cells to the right.
            var line = new[,] { { Cell(o) }, { Cell(o) }, { null }, { Cell(s) }, { Cell(g) } };
            // An orange at x 2 would make three in a row with x 0 and x 1. The strawberry and
            // grape on the right are single cells, so apple, strawberry and grape stay.
            Assert.Equal(new[] { a, s, g }, new PreCubesGenCells(new bool[5, 1], line).GetPool(2, 0, new List<CellGenericTag> { a, s, o, g }));
        }

        [Fact]
        public void StarsFollowTheStepsAndTargetsAreMetWhenEveryCountIsReached()
        {
            // Stars fall as the step count passes each limit: steps up to step3 (2) give 3 stars,
            // up to step2 (4) give 2, up to step1 (6) give 1, and step 7 gives 0.
            var data = new LevelData(1, 1) { step1 = 6, step2 = 4, step3 = 2 };
            var stars = Enumerable.Range(0, 8).Select(step =>
            {
                data.step = step;
                return data.star;
            });
            Assert.Equal(new[] { 3, 3, 3, 2, 2, 1, 1, 0 }, stars);

            // With no target list, the level counts as complete. Once targets are set, every count
            // has to be reached: 3 apples meet the apple target of 3, one ice falls short of 2,
            // and 2 more ice make 3, which meets it.
            Assert.True(data.IsCompleteAllTarget);
            data.targetList = new List<LevelConfigTarget> { new LevelConfigTarget { guid = "apple", num = 3 }, new LevelConfigTarget { guid = "ice", num = 2 } };
            data.AddCrushCube("apple", 3);
            Assert.False(data.IsCompleteAllTarget);
            data.AddCrushCube("ice", 1);
            Assert.False(data.IsCompleteAllTarget);
            data.AddCrushCube("ice", 2);
            Assert.True(data.IsCompleteAllTarget);
        }

        [Fact]
        public void TheNextLevelCrossesToTheNextChapterAndEndsAfterTheLast()
        {
            using (new GameRun())
            {
                var index = GameConfs.Instance.LevelIndex;
                var next = new List<(bool, int, int)>();
                foreach (var (chapter, level) in new[] { (1, 1), (1, 7), (2, 3), (3, 1) })
                {
                    int c = chapter, l = level;
                    // GetNextLevel moves c and l to the next level and returns true, so 1-7
                    // crosses into 2-1. For 2-3 and 3-1 it returns false and leaves both values
                    // unchanged.
                    next.Add((index.GetNextLevel(ref c, ref l), c, l));
                }
                Assert.Equal(new[] { (true, 1, 2), (true, 2, 1), (false, 2, 3), (false, 3, 1) }, next);
            }
        }

        [Fact]
        public void ARecordKeepsTheBestScoreAndStarsUnlessTheServerForcesIt()
        {
            var records = new GameRecordSave();
            Assert.Null(records.GetRecord(1, 1));
            records.SaveLevelRecord(1, 1, 1, 3, 500);
            records.SaveLevelRecord(1, 1, 1, 1, 900);
            records.SaveLevelRecord(1, 2, 2, 2, 100);
            var best = records.GetRecord(1, 1);
            // Star and score are kept as separate bests: 3 from the first save and 900 from the
            // second. Passing true as the last argument overwrites them with lower values. The
            // record fetched earlier shows the change, so it is updated in place. newestLevel
            // follows the third argument, here 2.
            Assert.Equal((3, 900L), (best.star, best.score));
            records.SaveLevelRecord(1, 1, 1, 1, 200, true);
            Assert.Equal((1, 200L), (best.star, best.score));
            Assert.Equal(2, records.newestLevel);
        }
    }
}
