/*
 * Drives the MargicWorldRpg window end to end against save folders that TestGame writes. The tests
 * check which saves are listed, what a clicked row shows, the copy, reload, setting and refresh
 * buttons, and how the timer marks a changed save and stores history. Each test creates its
 * TestGame and window in using blocks, so both are disposed when it ends. Rows are found by file
 * name and read by child index. Controls[2] holds the profession, a fourth child named warn
 * appears on a changed row, and a bottom border width of 2 marks the change, going back to 0 once
 * it is cleared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelneDor.Common;
using BelneDor.Services;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

namespace BelneDor.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Six non-empty names for the hero's equipment slots; ClickingARowShowsTheSave shows that
        /// blank slots are dropped.
        /// </summary>
        private static readonly string[] sixItems = { "剑", "盔", "甲", "靴", "戒", "符" };

        /// <summary>
        /// Show raises the form's Load event before it returns, so whatever Load does has run
        /// before the caller asserts.
        /// </summary>
        private static MargicWorldRpg Start()
        {
            MargicWorldRpg form = new MargicWorldRpg();
            form.Show();
            return form;
        }

        private static DSkinListBox List(Form form, string name = "listSaveLoad")
        {
            return TestGame.Get<DSkinListBox>(form, name);
        }

        /// <summary>
        /// Sorted, so the asserts do not depend on the order the folder was enumerated in; for
        /// example, hero1.data with profession 剑士 gives "hero1.data 剑士".
        /// </summary>
        private static string[] Rows(Form form)
        {
            return List(form).Items.Select(row => row.Name + " " + row.Controls[2].Text).OrderBy(row => row).ToArray();
        }

        private static string Text(Form form, string label)
        {
            return TestGame.Get<Control>(form, label).Text;
        }

        /// <summary>
        /// PerformClick does nothing when the button cannot be selected, for example when it is
        /// hidden or disabled, so pressing such a button silently has no effect.
        /// </summary>
        private static void Press(Form form, string button)
        {
            TestGame.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Selects hero1, rewrites it as level 51 a few seconds later and waits for the timer to mark it,
        /// after a tick that finds it held by the game when held is set.
        /// </summary>
        private static DuiBaseControl ChangeSelected(MargicWorldRpg form, TestGame game, bool held = false)
        {
            DuiBaseControl row = List(form).Items.First(item => item.Name == "hero1.data");
            TestGame.Click(row);
            // The same file is rewritten at level 51 with load code CODE-NEW;
            // RefreshShowsTheChangedSaveAndClearsItsMark reads these values back.
            string path = game.WriteSave("hero1.data", "ID1", "剑士", "51", "CODE-NEW", sixItems, new string[0]);
            // The write time is set five seconds after the one the row was loaded with, so the
            // change shows up by time even on a coarse file-system clock, and the history test can
            // expect exactly Time plus 5 s.
            File.SetLastWriteTime(path, ((WorldData)row.Tag).Time.AddSeconds(5));
            if (held)
            {
                // While the file is held with FileShare.None, the tick cannot read it, so the row
                // must still be unmarked afterwards.
                HoldForATick(path);
                Assert.Equal(0, row.Borders.BottomWidth);
            }
            // Assert.True turns a wait that gives up into a failure, instead of returning a row
            // that was never marked.
            Assert.True(TestGame.WaitFor(() => row.Borders.BottomWidth == 2));
            return row;
        }

        /// <summary>
        /// Keeps a file open as the game does while it writes, until a tick of the timer has passed.
        /// </summary>
        private static void HoldForATick(string path)
        {
            // FileShare.None makes every other open of the file fail with an IOException until
            // this handle is disposed.
            using (File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // The condition is never true, so the whole 2500 ms passes with the file locked;
                // the helper relies on a timer tick falling inside that time.
                TestGame.WaitFor(() => false, 2500);
            }
        }

        [Fact]
        public void StartListsEverySaveThatSplitsIntoFiveSections()
        {
            using (TestGame game = new TestGame())
            {
                game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                game.WriteSave("hero2.data", "ID2", "法师", "12", "CODE-2", sixItems, new string[0]);
                // broken.data does not split into five sections, and notes.txt has another
                // extension, so only the two saves written by WriteSave are expected.
                File.WriteAllText(Path.Combine(game.SaveFolder, "broken.data"), "no sections");
                File.WriteAllText(Path.Combine(game.SaveFolder, "notes.txt"), "");
                using (MargicWorldRpg form = Start())
                {
                    Assert.Equal(new[] { "hero1.data 剑士", "hero2.data 法师" }, Rows(form));
                }
            }
        }

        [Fact]
        public void StartCreatesAMissingSaveFolderAndListsNothing()
        {
            // withSaveFolder set to false leaves the save folder absent, so the test shows that
            // starting the window creates it.
            using (TestGame game = new TestGame(withSaveFolder: false))
            using (MargicWorldRpg form = Start())
            {
                Assert.True(Directory.Exists(game.SaveFolder));
                Assert.Empty(List(form).Items);
            }
        }

        [Fact]
        public void StartWithoutAnExistingGameFolderShowsTheMessage()
        {
            using (TestGame game = new TestGame())
            {
                // Points the ini at a folder that does not exist. The handler records the caption
                // of the 注意 window that starting opens, then closes it so the test can go on.
                IniHelper.Write("路径", "游戏路径", Path.Combine(game.Folder, "missing"), TestGame.IniPath);
                string caption = null;
                TestGame.WhenOpen(window => window.Text == "注意", window => { caption = window.Text; window.Close(); });
                using (MargicWorldRpg form = Start())
                {
                    Assert.Equal("注意", caption);
                    Assert.Empty(List(form).Items);
                }
            }
        }

        [Fact]
        public void SettingOkWritesTheIniAndTheListReloadsFromIt()
        {
            using (TestGame first = new TestGame())
            using (TestGame second = new TestGame())
            {
                first.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                second.WriteSave("hero2.data", "ID2", "法师", "12", "CODE-2", sixItems, new string[0]);
                IniHelper.Write("路径", "游戏路径", first.Folder, TestGame.IniPath);
                using (MargicWorldRpg form = Start())
                {
                    // Marks hero1 as changed in the first folder, so the last assert can show that
                    // switching folders drops the mark.
                    ChangeSelected(form, first);
                    string shown = null;
                    // Runs when the setting window opens: it records the path the window was
                    // given, types the second folder and presses OK, which writes the ini.
                    TestGame.WhenOpen(window => window is MargicSetting, window =>
                    {
                        TextBox path = TestGame.Get<TextBox>(window, "txtPath");
                        shown = path.Text;
                        path.Text = second.Folder;
                        TestGame.Get<Button>(window, "btnOK").PerformClick();
                    });
                    // The asserts below rely on the setting window having closed, with the handler
                    // run, before Press returns.
                    Press(form, "btnSetting");

                    Assert.Equal(first.Folder, shown);
                    Assert.Equal(second.Folder, IniHelper.Read("路径", "游戏路径", TestGame.IniPath));
                    Assert.Equal(new[] { "hero2.data 法师" }, Rows(form));
                    // The changed mark went with the old list, so refresh has nothing to act on.
                    Assert.False(TestGame.Get<Button>(form, "btnRefresh").Visible);
                }
            }
        }

        [Fact]
        public void ClickingARowShowsTheSave()
        {
            using (TestGame game = new TestGame())
            {
                // Sixteen bag names with the third one blank, so 15 tiles are expected, and the
                // tile at index 2 is 物4, the name after the gap.
                string[] bag = Enumerable.Range(1, 16).Select(i => i == 3 ? "" : "物" + i).ToArray();
                // An empty slot and a whitespace-only slot both drop out, leaving four equipment
                // tiles.
                game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", new[] { "剑", "", "甲", " ", "戒", "符" }, bag);
                using (MargicWorldRpg form = Start())
                {
                    // Clicks the row's second child rather than the row itself, so this also
                    // covers a click on a child reaching the row.
                    TestGame.Click(List(form).Items.Single().Controls[1]);

                    // 2.1, 1.9 and 9876 are not arguments of this WriteSave call, so they come
                    // from what WriteSave writes on its own.
                    Assert.Equal(new[] { "ID1", "2.1", "1.9", "50", "剑士", "9876", "CODE-1" },
                        new[] { "lblGameID", "lblGameVersion", "lblCompatibilityVersion", "lblLevel", "lblProfession", "lblExperience", "lblCode" }.Select(label => Text(form, label)));
                    Assert.Equal(new[] { "剑", "甲", "戒", "符" }, List(form, "listHeroArticle").Items.Select(tile => tile.Controls[0].Text));
                    DuiBaseControl[] tiles = List(form, "listBagArticle").Items.ToArray();
                    Assert.Equal(15, tiles.Length);
                    Assert.Equal("物4", tiles[2].Controls[0].Text);
                    Assert.False(TestGame.Get<Button>(form, "btnRefresh").Visible);
                }
            }
        }

        [Fact]
        public void CopyButtonPutsTheLoadCodeOnTheClipboardAndAnEmptyCodeCopiesNothing()
        {
            using (TestGame game = new TestGame())
            {
                game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                // hero2 gets an empty load code.
                game.WriteSave("hero2.data", "ID2", "法师", "12", "", sixItems, new string[0]);
                using (MargicWorldRpg form = Start())
                {
                    TestGame.Click(List(form).Items.First(row => row.Name == "hero1.data"));
                    Press(form, "dSkinButton1");
                    Assert.Equal("CODE-1", Clipboard.GetText());

                    TestGame.Click(List(form).Items.First(row => row.Name == "hero2.data"));
                    Press(form, "dSkinButton1");
                    // Copying with the empty code leaves the clipboard as it was, so it still
                    // holds CODE-1 from the first row.
                    Assert.Equal("CODE-1", Clipboard.GetText());
                }
            }
        }

        [Fact]
        public void ReloadRebuildsTheListFromTheFolderAndHidesRefresh()
        {
            using (TestGame game = new TestGame())
            {
                game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                game.WriteSave("hero2.data", "ID2", "法师", "12", "CODE-2", sixItems, new string[0]);
                using (MargicWorldRpg form = Start())
                {
                    ChangeSelected(form, game);
                    // hero2 is deleted after the window has listed it, so only a rebuild from the
                    // folder can drop its row.
                    File.Delete(Path.Combine(game.SaveFolder, "hero2.data"));
                    Press(form, "btnReload");

                    Assert.Equal(new[] { "hero1.data 剑士" }, Rows(form));
                    // The rebuilt row reads the current file, so it starts unmarked even though
                    // the file changed before the reload.
                    Assert.Equal(0, List(form).Items.Single().Borders.BottomWidth);
                    Assert.False(TestGame.Get<Button>(form, "btnRefresh").Visible);
                }
            }
        }

        [Fact]
        public void WatchingListsNewSavesAndMarksAChangedOneWithTwoHistoryRows()
        {
            using (TestGame game = new TestGame())
            {
                string path = game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                string before = File.ReadAllText(path);
                using (MargicWorldRpg form = Start())
                {
                    // Read after Start, so this is the stamp of the version the window loaded;
                    // history times use the yyyy-MM-dd HH:mm:ss format.
                    DateTime loaded = File.GetLastWriteTime(path);
                    // hero3 is written and held through a tick, and the list still has one row: a
                    // file locked by the game is not listed until a later tick can read it.
                    HoldForATick(game.WriteSave("hero3.data", "ID3", "弓手", "7", "CODE-3", sixItems, new string[0]));
                    Assert.Single(List(form).Items);
                    DuiBaseControl row = ChangeSelected(form, game, held: true);
                    // Later ticks see the same change and store nothing more.
                    TestGame.WaitFor(() => false, 2500);

                    Assert.Equal(new[] { "hero1.data 剑士", "hero3.data 弓手" }, Rows(form));
                    // Exactly two history rows, each SaveTime followed by the whole file text: the
                    // loaded version at its load stamp, and the rewritten one five seconds later.
                    Assert.Equal(new[] { loaded.ToString("yyyy-MM-dd HH:mm:ss") + before, loaded.AddSeconds(5).ToString("yyyy-MM-dd HH:mm:ss") + File.ReadAllText(path) },
                        SaveDataHistoryService.LoadData().Select(history => history.SaveTime + history.Data));
                    Assert.Equal("warn", row.Controls[3].Name);
                    Assert.Equal(System.Drawing.Color.LawnGreen, row.Borders.BottomColor);
                    Assert.True(TestGame.Get<Button>(form, "btnRefresh").Visible);
                }
            }
        }

        [Fact]
        public void RefreshShowsTheChangedSaveAndClearsItsMark()
        {
            using (TestGame game = new TestGame())
            {
                game.WriteSave("hero1.data", "ID1", "剑士", "50", "CODE-1", sixItems, new string[0]);
                using (MargicWorldRpg form = Start())
                {
                    DuiBaseControl row = ChangeSelected(form, game);
                    // Refresh is visible here, because ChangeSelected waited for the mark, so
                    // PerformClick acts.
                    Press(form, "btnRefresh");

                    Assert.Equal("51", Text(form, "lblLevel"));
                    Assert.Equal("CODE-NEW", Text(form, "lblCode"));
                    Assert.Equal(0, row.Borders.BottomWidth);
                    // The warn child is removed, leaving the row's three original children.
                    Assert.Equal(3, row.Controls.Count);
                    Assert.False(TestGame.Get<Button>(form, "btnRefresh").Visible);
                }
            }
        }
    }
}
