using System;
using System.Collections.Generic;
using System.Linq;
using Game;
using Game.Battle;
using Game.Data;
using Sollavan;
using UnityEngine;

namespace Start
{
    public static partial class GameScenes
    {
        // "chapter level step1 step2 step3; targets; preset pieces; board rows (row 0 at the top)":
        // . open, # obstacle, A S O G L colours, C candy, M mine, I ice (a s o g l: ice hiding that colour).
        static readonly string[] Levels =
        {
            "1 1 6 4 2; A3; A; OSAA.SOSO/SOOS.OS.S",
            "1 2 6 4 2; G3; G; AOSAGSOAS/OSAOGASOA",
            "1 3 8 5 3; O3 S3; SS O; ##SAOOA##/#OSAS.OS#/#.......#",
            "1 4 8 5 3; I3; O A; ASISIOSaS/SAOO.AS.A/........A",
            "1 5 9 6 4; I2 O3; O; #SAoOSAS#/#AOS.OSA#/......I..",
            "1 6 9 6 4; A3 G3; A; OSAGCAGOS/GAOS.OSAG",
            "1 7 12 8 5; A5 G5; ; SAOG#GOAS/GOSA#ASOG/..G...A..",
            "2 1 12 8 5; L6; LL; LSAOLGSAL/OGLSAOLGS",
            "2 2 12 8 5; I3 L3; L; SlAOgGSlA/AGSL.OAGS/#.......#",
            "2 3 12 8 5; M2; ; SAMOGLMAS/GOLSAGOLG/.S.....A.",
        };

        /// <summary>
        /// Piece shapes in Parse's format: 'X' is a filled square and '.' a hole. "XX/X." is an L
        /// of three squares in a 2x2 box.
        /// </summary>
        static readonly string[] Pieces = { "X", "XX", "X/X", "XXX", "X/X/X", "XX/X.", "XX/.X", "X./XX", ".X/XX", "XX/XX" };
        static readonly Dictionary<char, string> guids = new Dictionary<char, string>();
        static readonly Dictionary<char, CellGenericTag> tags = new Dictionary<char, CellGenericTag>();
        static List<GameObject> cellPrefabs, itemPrefabs;

        // A grid of chars, rows split by '/', row 0 first, as a [x, y] array.
        static T[,] Parse<T>(string s, Func<char, T> f, int w = 0, int h = 0)
        {
            var rows = s.Trim().Split('/');
            // The array is as wide as the longest row and at least w by h. "X/X/X" gives a 1x3
            // array; Level passes 9, 9, so a two-row board string still fills 9x9.
            var a = new T[Math.Max(w, rows.Max(r => r.Length)), Math.Max(h, rows.Length)];
            for (int y = 0; y < a.GetLength(1); y++)
            {
                for (int x = 0; x < a.GetLength(0); x++)
                {
                    // Short rows and missing rows read as '.', so f must accept '.'.
                    a[x, y] = f(y < rows.Length && x < rows[y].Length ? rows[y][x] : '.');
                }
            }
            return a;
        }

        static string[] Words(string s)
        {
            // Runs of spaces give no empty words, and an empty field such as the preset pieces of
            // level "1 7" gives none.
            return s.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        }

        static CellGenericTag[] Pool(string colours)
        {
            // Every letter must already be in tags, so CellConfs has to run before this. An
            // unknown letter throws KeyNotFoundException.
            return colours.Select(c => tags[c]).ToArray();
        }

        static T CellPrefab<T>(char c, string name, CellGenericTag tag = CellGenericTag.None, CellExtraTag extra = CellExtraTag.None) where T : CellGeneric
        {
            var cell = UI("Cell" + name, null, 0, 0, Cell, Cell).gameObject.AddComponent<T>();
            Img("Image", cell.transform, 0, 0, Cell, Cell, name);
            // Cells are looked up by this char from here on. Levels and pieces can only use chars
            // registered here.
            cell.guid = guids[c] = name.ToLower();
            cell.tagGeneric = tags[c] = tag;
            cell.tagExtra = extra;
            cellPrefabs.Add(cell.gameObject);
            return cell;
        }

        static CellConfs CellConfs()
        {
            cellPrefabs = new List<GameObject>();
            foreach (var tag in new[] { CellGenericTag.Apple, CellGenericTag.Strawberry, CellGenericTag.Orange, CellGenericTag.Grape, CellGenericTag.Lemon })
            {
                // The key is the tag name's first letter: Apple 'A', Strawberry 'S', Orange 'O',
                // Grape 'G', Lemon 'L'. Two names with the same first letter would overwrite each
                // other's entry.
                CellPrefab<CellGeneric>(tag.ToString()[0], tag.ToString(), tag);
            }
            var candy = CellPrefab<CellCandy>('C', "Candy", CellGenericTag.MutiColour);
            Set(candy, "img", candy.mainImage.transform);
            var five = CellPrefab<CellFiveCrush>('5', "FiveCrush");
            Set(five, "img", five.mainImage.transform);
            foreach (var star in new CellGeneric[] { CellPrefab<CellSixCrush>('6', "SixCrush"), CellPrefab<CellSevenCrush>('7', "SevenCrush") })
            {
                Set(star, "brightStar", Img("BrightStar", star.transform, 0, 0, 60, 60), "darkStar", Img("DarkStar", star.transform, 0, 0, 60, 60), "breathTime", 1f);
            }
            var ice = CellPrefab<CellIce>('I', "Ice", CellGenericTag.None, CellExtraTag.Ice);
            ice.fixedCell = true;
            ice.gameObject.AddComponent<Animator>().AddClip("toFade", 0.4f, "DestroyIce");
            CellPrefab<CellArcon>('M', "Arcon", CellGenericTag.None, CellExtraTag.Arcon);
            var gen = ScriptableObject.CreateInstance<GenCellConf>();
            // Each piece becomes a bool map that is true where a square is filled.
            gen.maps = Pieces.Select(p => Parse(p, c => c != '.')).ToList();
            var conf = ScriptableObject.CreateInstance<CellConfs>();
            Set(conf, "cellPrefabs", cellPrefabs, "randGenConf", gen, "randPool", Pool("ASOGL"));
            return conf;
        }

        static GameObject Item<T>(string name, EnumItems id) where T : ItemBase
        {
            var item = new GameObject("Item" + name).AddComponent<T>();
            Set(item, "_itemID", (int)id, "_itemImage", Img(name, null, 0, 0, 120, 120).gameObject, item is ItemKnife ? "effectSprite" : "effectGO", item is ItemKnife ? Spr("KnifeEffect") : Img(name + "Effect", null, 0, 0, Cell, Cell).gameObject);
            return item.gameObject;
        }

        static ItemConfs ItemConfs()
        {
            itemPrefabs = new List<GameObject> { Item<ItemPan>("Pan", EnumItems.Pingdiguo), Item<ItemKnife>("Knife", EnumItems.Caidao), Item<ItemChefHat>("ChefHat", EnumItems.Chushimaozi), Item<ItemCandy>("Candy", EnumItems.Caisetangguo) };
            var conf = ScriptableObject.CreateInstance<ItemConfs>();
            Set(conf, "itemList", itemPrefabs);
            return conf;
        }

        static LevelConfig Level(string s, int serial)
        {
            var p = s.Split(';');
            // The header needs five integers: chapter, level and the three step limits. Fewer
            // throw IndexOutOfRangeException, and a non-number throws FormatException.
            var h = Words(p[0]).Select(int.Parse).ToArray();
            var c = ScriptableObject.CreateInstance<LevelConfig>();
            Set(c, "chapter", h[0], "level", h[1], "serialLevel", serial, "step1", h[2], "step2", h[3], "step3", h[4]);
            foreach (var t in Words(p[1]))
            {
                // The first char is the cell key and the rest the count: "I2" asks for 2 of the
                // ice cell's guid.
                c.targetList.Add(new LevelConfigTarget { guid = guids[t[0]], num = int.Parse(t.Substring(1)) });
            }
            // Pieces are added last-written first, so "SS O" puts "O" first in preList.
            foreach (var piece in Words(p[2]).Reverse())
            {
                // A hole in a preset piece is an empty guid, not null.
                c.preList.Add(Parse(piece, ch => ch == '.' ? "" : guids[ch]));
            }
            // '.' is a null element, and so is the padding up to 9x9. '#' is isEmpty with no guid.
            // A lower-case letter is an ice cell keeping its colour in extra: 'a' gives guid "ice"
            // and extra "apple".
            c.cellsConf = Parse(p[3], ch => ch == '.' ? null : new LevelConfigElement
            {
                isEmpty = ch == '#',
                guid = ch == '#' ? null : guids[char.IsLower(ch) ? 'I' : ch],
                extra = char.IsLower(ch) ? guids[char.ToUpper(ch)] : null,
            }, 9, 9);
            return c;
        }

        static LevelIndex LevelIndex()
        {
            // Chapter numbers are the pool's index plus one. Chapter 1 draws four colours and
            // chapter 2 adds lemons.
            var chapters = new[] { "ASOG", "ASOGL" }.Select((pool, i) =>
            {
                var c = ScriptableObject.CreateInstance<ChapterConfig>();
                c.chapter = i + 1;
                c.randPool = Pool(pool);
                return c;
            });
            var index = ScriptableObject.CreateInstance<LevelIndex>();
            // serialLevel counts from 1 across all chapters, so "2 1" is serial 8.
            Set(index, "chapterConfs", chapters.ToList(), "levelConfs", Levels.Select((s, i) => Level(s, i + 1)).ToArray());
            return index;
        }
    }
}
