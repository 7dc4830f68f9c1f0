/*
 * Checks three rules of the program. WorldData splits save text into sections and reads keyed
 * values. IniHelper reads and rewrites keys while keeping the other lines. The history store keeps
 * rows across loads and skips a row whose time and data match one already stored.
 */
using System.IO;
using System.Linq;
using BelneDor.Common;
using BelneDor.Models;
using BelneDor.Services;
using Xunit;

namespace BelneDor.Tests
{
    public class RuleTests
    {
        [Fact]
        public void WorldDataSplitsIntoSectionsAndReadsEachValueUpToItsEndMarker()
        {
            string separator = TestGame.Token(1136);
            // This builds five sections: the head, then the hero with the version key lacking its
            // end marker and no level, then two equipped slots, then an empty bag, then the code.
            WorldData data = new WorldData
            {
                Data = "head" + separator + TestGame.Value(1300, "ID1") + TestGame.Value(1348, "剑" + TestGame.Token(1698) + "士")
                    + TestGame.Token(1316) + "2.1" + separator
                    + TestGame.Value(1406, "") + TestGame.Value(1422, "盔") + separator + separator + TestGame.Value(1676, "CODE")
            };

            Assert.Equal(5, data.DataList.Length);
            Assert.Equal("ID1", data.GameID);
            // The version's end marker is missing from its section.
            Assert.Equal("", data.GameVersion);
            // The level's key is missing from its section.
            Assert.Equal("", data.Level);
            // The profession's value is cleaned of the pattern.
            Assert.Equal("剑士", data.Profession);
            // An empty slot value reads as "", the same as a missing key.
            Assert.Equal("", data.HeroArticle1);
            Assert.Equal("盔", data.HeroArticle2);
            Assert.Equal("", data.BagArticle1);
            Assert.Equal("CODE", data.Code);
            // Parsing leaves the image unset.
            Assert.Null(data.Img);

            // Null data still gives one empty section rather than none.
            Assert.Equal(new[] { "" }, new WorldData { Data = null }.DataList);
        }

        [Fact]
        public void IniHelperReadsAndWritesAKeyKeepingEveryOtherLine()
        {
            // A fresh name per run keeps this file apart from the program's own ini.
            string path = Path.Combine(Path.GetTempPath(), "BelneDor.Tests." + System.Guid.NewGuid() + ".ini");
            try
            {
                // A file that does not exist reads as "".
                Assert.Equal("", IniHelper.Read("路径", "游戏路径", path));

                IniHelper.Write("路径", "游戏路径", @"D:\游戏", path);
                // The appended key has spaces around "=", and the read below returns "other", so
                // the value is trimmed.
                File.AppendAllLines(path, new[] { "", "[其他]", "游戏路径 = other" });
                Assert.Equal(@"D:\游戏", IniHelper.Read("路径", "游戏路径", path));
                Assert.Equal("other", IniHelper.Read("其他", "游戏路径", path));
                Assert.Equal("", IniHelper.Read("路径", "版本", path));
                Assert.Equal("", IniHelper.Read("缺少", "游戏路径", path));

                IniHelper.Write("路径", "游戏路径", "/games/rpg", path);
                IniHelper.Write("路径", "版本", "2", path);
                IniHelper.Write("新", "键", "值", path);
                // The first key is replaced where it stood. The new key in an existing section
                // lands after it and ahead of the blank line, and a new section goes at the end.
                // Lines the helper did not write keep their spacing.
                Assert.Equal(new[] { "[路径]", "游戏路径=/games/rpg", "版本=2", "", "[其他]", "游戏路径 = other", "[新]", "键=值" }, File.ReadAllLines(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void HistoryStoreKeepsRowsAcrossLoadsAndStoresAVersionOnce()
        {
            // TestGame deletes the history file, so the store starts empty.
            using (new TestGame())
            {
                Assert.Empty(SaveDataHistoryService.LoadData());
                // The line break, angle brackets and "&" must survive the XML round trip
                // unchanged.
                string data = "line one\r\nline two <1136> & more";
                SaveDataHistoryService.Insert(new SaveDataHistory { Key = "a", SaveTime = "2026-05-01 12:00:00", Data = data });
                // "b" repeats both the time and the data of "a" and is dropped. "c" differs only
                // in data and "d" only in time, so both are kept.
                SaveDataHistoryService.Insert(new SaveDataHistory { Key = "b", SaveTime = "2026-05-01 12:00:00", Data = data });
                SaveDataHistoryService.Insert(new SaveDataHistory { Key = "c", SaveTime = "2026-05-01 12:00:00", Data = data + "!" });
                SaveDataHistoryService.Insert(new SaveDataHistory { Key = "d", SaveTime = "2026-05-01 12:00:01", Data = data });

                Assert.Equal(new[] { "a", "c", "d" }, SaveDataHistoryService.LoadData().Select(row => row.Key));
                Assert.Equal(data, SaveDataHistoryService.LoadData()[0].Data);
            }
        }
    }
}
