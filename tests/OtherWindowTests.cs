/*
 * Tests the history window and the data-file window by driving them as a user would and reading
 * their private controls by reflection. OpenHistory writes saves through TestGame, stores their
 * text in the history store and opens the window. The history tests check the order of the list,
 * the fields of a clicked row and the clipboard button. The equip test rewrites the three XML
 * files beside the exe between openings and counts the grid rows on each tab, then deletes them in
 * a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelneDor.Models;
using BelneDor.Services;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

namespace BelneDor.Tests
{
    public class OtherWindowTests
    {
        /// <summary>
        /// Stores three versions of hero1 out of time order, and one that does not split into five
        /// sections, as the main window's timer does.
        /// </summary>
        private static MargicHistory OpenHistory(TestGame game)
        {
            // Characters 8–9 of each string become the level and the code suffix: the third gives
            // level "01" and code "CODE-01".
            string[] versions = { "2026-05-02 08:00:00", "2026-05-03 09:30:00", "2026-05-01 12:00:00" };
            foreach (string time in versions)
            {
                // The middle equipped slot is blank, and the test below expects it to be left out
                // of the tiles.
                string path = game.WriteSave("hero1.data", "ID1", "剑士", time.Substring(8, 2), "CODE-" + time.Substring(8, 2), new[] { "剑", "", "甲" }, new[] { "药" });
                SaveDataHistoryService.Insert(new SaveDataHistory { Key = time, SaveTime = time, Data = File.ReadAllText(path) });
            }
            // This row holds no separators, and the list asserted below still has three rows, so
            // the window leaves it out.
            SaveDataHistoryService.Insert(new SaveDataHistory { Key = "broken", SaveTime = "2026-05-04 00:00:00", Data = "no sections" });
            MargicHistory history = new MargicHistory();
            history.Show();
            return history;
        }

        [Fact]
        public void HistoryListsVersionsNewestFirstAndShowsAClickedOne()
        {
            using (TestGame game = new TestGame())
            using (MargicHistory history = OpenHistory(game))
            {
                // Within a row, control 1 holds the save time and control 2 the profession.
                DuiBaseControl[] rows = TestGame.Get<DSkinListBox>(history, "listSaveLoad").Items.ToArray();
                Assert.Equal(new[] { "2026-05-03 09:30:00", "2026-05-02 08:00:00", "2026-05-01 12:00:00" }, rows.Select(row => row.Controls[1].Text));
                Assert.Equal("剑士", rows[0].Controls[2].Text);

                // Row 1 of the newest-first list is the version whose level and code end in "02".
                TestGame.Click(rows[1]);

                Assert.Equal("02", TestGame.Get<Control>(history, "lblLevel").Text);
                Assert.Equal("CODE-02", TestGame.Get<Control>(history, "lblCode").Text);
                Assert.Equal(new[] { "剑", "甲" }, TestGame.Get<DSkinListBox>(history, "listHeroArticle").Items.Select(tile => tile.Controls[0].Text));
                Assert.Equal(new[] { "药" }, TestGame.Get<DSkinListBox>(history, "listBagArticle").Items.Select(tile => tile.Controls[0].Text));
            }
        }

        [Fact]
        public void HistoryUseButtonCopiesTheShownLoadCode()
        {
            using (TestGame game = new TestGame())
            using (MargicHistory history = OpenHistory(game))
            {
                // No row is shown yet, so pressing the button must leave this text on the
                // clipboard.
                Clipboard.SetText("before");
                TestGame.Get<Button>(history, "dSkinButton1").PerformClick();
                Assert.Equal("before", Clipboard.GetText());

                // The last row is the oldest stored version, which gives "CODE-01".
                TestGame.Click(TestGame.Get<DSkinListBox>(history, "listSaveLoad").Items.Last());
                TestGame.Get<Button>(history, "dSkinButton1").PerformClick();
                Assert.Equal("CODE-01", Clipboard.GetText());
            }
        }

        /// <summary>
        /// Gives one count per tab page, in tab order. Single throws unless a page holds exactly
        /// one grid.
        /// </summary>
        private static int[] RowCounts(MargicEquip equip)
        {
            return TestGame.Get<TabControl>(equip, "tabs").TabPages.Cast<TabPage>()
                .Select(page => page.Controls.OfType<DataGridView>().Single().Rows.Count).ToArray();
        }

        /// <summary>
        /// File.Create replaces any file of that name beside the exe.
        /// </summary>
        private static void Write<T>(string file, List<T> rows)
        {
            using (FileStream stream = File.Create(Path.Combine(Application.StartupPath, file)))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, rows);
            }
        }

        [Fact]
        public void EquipWindowShowsTheRowsOfTheThreeDataFiles()
        {
            string[] files = { "Equip.xml", "Boss.xml", "Exclusive.xml" };
            try
            {
                // The files that ship with the program hold no rows.
                foreach (string file in files)
                {
                    // Overwrites whatever an earlier run left beside the exe, so the first opening
                    // sees zero rows.
                    File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Application.StartupPath, file), true);
                }
                using (MargicEquip equip = new MargicEquip())
                {
                    equip.Show();
                    Assert.Equal(new[] { 0, 0, 0 }, RowCounts(equip));
                }

                // Two equipment rows, one boss and one exclusive give the expected counts 2, 1, 1
                // in tab order.
                Write("Equip.xml", new List<Equip> { new Equip { Name = "青锋剑", Type = 1 }, new Equip { Name = "布甲", Type = 2 } });
                Write("Boss.xml", new List<Boss> { new Boss { Name = "黑龙", DropOut = "青锋剑" } });
                Write("Exclusive.xml", new List<Exclusive> { new Exclusive { Name = "剑心", EquipKey = "E1" } });
                using (MargicEquip equip = new MargicEquip())
                {
                    equip.Show();
                    Assert.Equal(new[] { 2, 1, 1 }, RowCounts(equip));
                    // The cast assumes the boss grid is the first control on the second page.
                    DataGridView bosses = (DataGridView)TestGame.Get<TabControl>(equip, "tabs").TabPages[1].Controls[0];
                    Assert.Equal("黑龙", bosses.Rows[0].Cells["Name"].Value);
                }

                // With the file gone, that tab shows zero rows rather than the window failing to
                // open.
                File.Delete(Path.Combine(Application.StartupPath, "Boss.xml"));
                using (MargicEquip equip = new MargicEquip())
                {
                    equip.Show();
                    Assert.Equal(new[] { 2, 0, 1 }, RowCounts(equip));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the data files do not carry over to other
                // tests.
                foreach (string file in files)
                {
                    File.Delete(Path.Combine(Application.StartupPath, file));
                }
            }
        }
    }
}
