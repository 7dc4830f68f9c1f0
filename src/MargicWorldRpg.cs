/*
 * Lists game save files from a folder under a configured game path, shows the chosen save's
 * details, and watches that folder for changes. LoadGamePath stores the path in btnSetting.Tag,
 * and LoadSaveLoad, timeJc_Tick and btnSetting_Click all read it from there, so the path must be
 * loaded before the saves are listed. Each save row is a DuiBaseControl named after its file, and
 * its Tag holds the parsed WorldData. A click copies that WorldData into picHero.Tag and fills the
 * labels and the two item lists. Every tick, timeJc_Tick records the old and new contents of any
 * file written since it was loaded and marks its row with a 2 px bottom border. btnRefresh_Click
 * rereads that file and clears the mark.
 */
using DSkin;
using DSkin.DirectUI;
using DSkin.Forms;
using BelneDor.Models;
using BelneDor.Properties;
using BelneDor.Services;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BelneDor
{
    public partial class MargicWorldRpg : DSkinForm
    {

        private readonly Bitmap _backgroundItem;
        private readonly Bitmap _backgroundHover;
        public MargicWorldRpg()
        {
            _backgroundItem = Resources.BackgroundItem;
            _backgroundHover = Resources.BackgroundSelect;
            InitializeComponent();
        }

        /// <summary>
        /// The timer starts only after the first listing, so the early ticks find rows by file name
        /// rather than creating every row themselves.
        /// </summary>
        private void MargicWorldRpg_Load(object sender, EventArgs e)
        {
            this.listSaveLoad.AutoHideScrollBar = true;
            listSaveLoad.InnerScrollBar.BackColor = Color.Transparent;
            listSaveLoad.InnerScrollBar.Fillet = true;

            LoadGamePath();

            LoadSaveLoad();
            this.timeJc.Start();
        }

        /// <summary>
        /// The ini file sits next to the executable. Whatever Read returns becomes btnSetting.Tag,
        /// the shared game path.
        /// </summary>
        private void LoadGamePath()
        {
            var iniPath = Application.StartupPath + @"\游戏路径.ini";//ini文件路径

            var setPath = Common.IniHelper.Read("路径", "游戏路径", iniPath);
            btnSetting.Tag = setPath;
        }

        /// <summary>
        /// When the path is missing, this returns before clearing, so the rows already shown stay
        /// in place.
        /// </summary>
        private void LoadSaveLoad()
        {
            if (btnSetting.Tag == null || !Directory.Exists(btnSetting.Tag.ToString()))
            {
                MessageBox.Show("游戏路径不存在，请先设置游戏路径！", "注意");
                return;
            }
            listSaveLoad.Items.Clear();
            btnRefresh.Visible = false;
            // Saves are read from this fixed RPG subfolder under the game path, and the timer
            // builds the same path.
            var path = Path.Combine(btnSetting.Tag.ToString(), @"RPG\存档文件");
            try
            {
                // Only top-level *.data files are listed. Rows are appended in the order GetFiles
                // returns them.
                var files = Directory.GetFiles(path, "*.data", SearchOption.TopDirectoryOnly);

                if (files == null || files.Length == 0)
                {
                    return;
                }

                for (int i = 0; i < files.Length; i++)
                {
                    var file = files[i];
                    var info = new FileInfo(file);
                    CreateSaveData(info);

                }
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// The WorldData.Data setter parses the file. A file whose DataList is null or not exactly
        /// 5 entries gets no row, so timeJc_Tick finds no row with its name and tries it again on
        /// every tick.
        /// </summary>
        private void CreateSaveData(FileInfo info)
        {
            string content = File.ReadAllText(info.FullName);
            WorldData data = new WorldData() { Data = content };
            if (data.DataList == null || data.DataList.Length != 5) { return; }
            data.Path = info.FullName;
            data.Time = info.LastWriteTime;

            DuiBaseControl control = new DuiBaseControl();
            // The file name is the key that timeJc_Tick uses to find this row.
            control.Name = info.Name;
            control.Tag = data;
            control.Size = new Size(listSaveLoad.Width, 50);
            // Rows are 50 px tall and stacked by the current count, so the third row starts at y =
            // 100.
            control.Location = new Point(0, 50 * listSaveLoad.Items.Count);

            control.MouseEnter += control_MouseEnter;
            control.MouseLeave += control_MouseLeave;
            control.MouseClick += item_MouseClick;

            //头像
            DuiPictureBox picHead = new DuiPictureBox();
            picHead.Image = data.Head;
            picHead.Location = new Point(5, 5);
            picHead.Size = new Size(40, 40);
            picHead.SizeMode = PictureBoxSizeMode.StretchImage;

            //名称
            DuiLabel lblName = new DuiLabel();
            lblName.ForeColor = Color.Black;
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            lblName.Text = info.Name;
            lblName.Location = new Point(52, 2);
            lblName.Size = new Size(control.Width - 4, 20);
            lblName.StringFormat.Trimming = StringTrimming.EllipsisCharacter;

            //职业
            DuiLabel lblProfession = new DuiLabel();
            lblProfession.ForeColor = Color.Black;
            lblProfession.TextAlign = ContentAlignment.MiddleLeft;
            lblProfession.Text = data.Profession;
            lblProfession.Location = new Point(52, 22);
            lblProfession.Size = new Size(control.Width - 4, 20);
            lblProfession.StringFormat.Trimming = StringTrimming.EllipsisCharacter;

            control.Controls.Add(picHead);
            control.Controls.Add(lblName);
            control.Controls.Add(lblProfession);

            listSaveLoad.Items.Add(control);
        }

        /// <summary>
        /// btnRefresh_Click also calls this, passing null for e, which is never read here.
        /// </summary>
        private void item_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DuiBaseControl control = sender as DuiBaseControl;
            if (control == null) { return; }

            listSaveLoad.SelectedItem = control;
            WorldData data = control.Tag as WorldData;
            // picHero.Tag is set before the null check, so a row without WorldData leaves it null,
            // and btnRefresh_Click then does nothing.
            picHero.Tag = data;
            if (data == null) { return; }

            // Both lists are emptied first, because CreateHeroArticle places each tile by the
            // current item count.
            this.listHeroArticle.Items.Clear();
            this.listBagArticle.Items.Clear();

            picHero.Image = data.Img;
            lblGameID.Text = data.GameID;
            lblGameVersion.Text = data.GameVersion;
            lblCompatibilityVersion.Text = data.CompatibilityVersion;
            lblLevel.Text = data.Level;
            lblProfession.Text = data.Profession;
            lblExperience.Text = data.Experience;

            // Type 1 sends the six hero slots to listHeroArticle.
            CreateHeroArticle(data.HeroArticle1, 1);
            CreateHeroArticle(data.HeroArticle2, 1);
            CreateHeroArticle(data.HeroArticle3, 1);
            CreateHeroArticle(data.HeroArticle4, 1);
            CreateHeroArticle(data.HeroArticle5, 1);
            CreateHeroArticle(data.HeroArticle6, 1);


            // Type 2 sends the sixteen bag slots to listBagArticle. Blank slots are skipped, so
            // the tiles after them move left.
            CreateHeroArticle(data.BagArticle1, 2);
            CreateHeroArticle(data.BagArticle2, 2);
            CreateHeroArticle(data.BagArticle3, 2);
            CreateHeroArticle(data.BagArticle4, 2);
            CreateHeroArticle(data.BagArticle5, 2);
            CreateHeroArticle(data.BagArticle6, 2);
            CreateHeroArticle(data.BagArticle7, 2);
            CreateHeroArticle(data.BagArticle8, 2);
            CreateHeroArticle(data.BagArticle9, 2);
            CreateHeroArticle(data.BagArticle10, 2);
            CreateHeroArticle(data.BagArticle11, 2);
            CreateHeroArticle(data.BagArticle12, 2);
            CreateHeroArticle(data.BagArticle13, 2);
            CreateHeroArticle(data.BagArticle14, 2);
            CreateHeroArticle(data.BagArticle15, 2);
            CreateHeroArticle(data.BagArticle16, 2);

            this.lblCode.Text = data.Code;
            // A 2 px bottom border is the changed-file mark set by timeJc_Tick, so Refresh is
            // offered only for a changed save.
            if (control.Borders.BottomWidth == 2)
            {
                btnRefresh.Visible = true;
            }
            else
            {
                btnRefresh.Visible = false;
            }
        }

        /// <summary>
        /// Type 1 goes to the hero list, and any other value goes to the bag list.
        /// </summary>
        private void CreateHeroArticle(string name, int type)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return;
            }
            DuiBaseControl control = new DuiBaseControl();
            control.Margin = new Padding(5);
            control.Size = new Size(100, 60);
            // Items are 100 px wide with a 105 px step, so the third one in its list starts at x = 215.
            control.Location = new Point(5 + 105 * (type == 1 ? listHeroArticle : listBagArticle).Items.Count, 5);

            control.BackColor = Color.White;
            control.Borders.AllWidth = 1;
            control.Borders.AllColor = Color.FromArgb(226, 226, 226);
            control.MouseEnter += tmpLbl_MouseEnter;
            control.MouseLeave += tmpLbl_MouseLeave;

            DuiLabel lbl = new DuiLabel();
            lbl.ForeColor = Color.Black;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.Text = name;
            lbl.Font = new Font("微软雅黑", 10);
            lbl.Location = new Point(2, 2);
            lbl.Size = new Size(control.Width - 4, 56);

            control.Controls.Add(lbl);

            if (type == 1)
            {
                listHeroArticle.Items.Add(control);
            }
            else
            {
                listBagArticle.Items.Add(control);
            }
        }

        /// <summary>
        /// Hover handlers for the item tiles built by CreateHeroArticle.
        /// </summary>
        private void tmpLbl_MouseLeave(object sender, EventArgs e)
        {
            var control = sender as DuiBaseControl;
            if (control == null) { return; }

            control.BackColor = Color.White;
        }

        private void tmpLbl_MouseEnter(object sender, EventArgs e)
        {
            var control = sender as DuiBaseControl;
            if (control == null) { return; }

            control.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// Width 0 hides the accent, and the blue colour stays for the next hover.
        /// </summary>
        private void control_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl control = (DuiBaseControl)sender;
            control.BackColor = Color.Transparent;
            control.Borders.LeftWidth = 0;

        }

        /// <summary>
        /// Hover highlight for save rows: a grey fill plus a 5 px blue left bar.
        /// </summary>
        private void control_MouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl control = (DuiBaseControl)sender;

            control.BackColor = Color.FromArgb(240, 240, 240);
            control.Borders.LeftWidth = 5;
            control.Borders.LeftColor = Color.DeepSkyBlue;
        }

        private void Article_MouseEnter(object sender, EventArgs e)
        {

            DSkin.Controls.DSkinLabel lbl = sender as DSkin.Controls.DSkinLabel;
            if (lbl == null || string.IsNullOrWhiteSpace(lbl.Text)) { return; }

            lbl.BackColor = Color.FromArgb(30, 30, 30, 30);

        }

        private void Article_MouseLeave(object sender, EventArgs e)
        {
            DSkin.Controls.DSkinLabel lbl = sender as DSkin.Controls.DSkinLabel;
            if (lbl == null) { return; }

            lbl.BackColor = Color.Transparent;
        }

        /// <summary>
        /// The dialog gets the current path, or "" when none is loaded. After OK, the path is read
        /// again from the ini, not taken from the dialog.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            MargicSetting setting = new MargicSetting(this.btnSetting.Tag != null ? this.btnSetting.Tag.ToString() : "");
            if (setting.ShowDialog() == DialogResult.OK)
            {
                LoadGamePath();

                LoadSaveLoad();
            }
        }

        /// <summary>
        /// dSkinButton1's Click is wired to this handler, which copies the shown load code.
        /// </summary>
        private void lblCode_Click(object sender, EventArgs e)
        {
            CopyCode(lblCode.Text);
        }

        /// <summary>
        /// Puts a load code on the clipboard; MargicHistory's button uses it too.
        /// </summary>
        internal static void CopyCode(string code)
        {
            try
            {
                // A blank code leaves the clipboard unchanged. Clipboard failures, such as another
                // process holding it, appear in a message box.
                if (string.IsNullOrWhiteSpace(code)) { return; }

                Clipboard.Clear();
                Clipboard.SetText(code);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clearing here, before LoadSaveLoad, empties the list even when the path check then fails
        /// and LoadSaveLoad returns early.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            this.listSaveLoad.Items.Clear();
            btnRefresh.Visible = false;
            LoadGamePath();
            LoadSaveLoad();
        }

        /// <summary>
        /// Opens a separate window, not a dialog. Each click opens a new MargicEquip.
        /// </summary>
        private void btnEquip_Click(object sender, EventArgs e)
        {
            MargicEquip equip = new MargicEquip();
            equip.Show();
        }

        /// <summary>
        /// 监控文件变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeJc_Tick(object sender, EventArgs e)
        {
            // Unlike LoadSaveLoad, a missing path or folder is skipped without a message.
            if (btnSetting.Tag == null) { return; }
            var path = Path.Combine(btnSetting.Tag.ToString(), @"RPG\存档文件");
            if (!Directory.Exists(path)) { return; }
            var files = Directory.GetFiles(path, "*.data", SearchOption.TopDirectoryOnly);

            //监控新增和修改
            for (int i = 0; i < files.Length; i++)
            {
                var file = files[i];
                var info = new FileInfo(file);

                DuiBaseControl item = listSaveLoad.Items.FirstOrDefault(p => p.Name == info.Name);

                if (item != null)
                {
                    var saveData = item.Tag as WorldData;

                    // A row is treated as changed only when the file is newer than the Time stored
                    // in its WorldData. Only btnRefresh_Click replaces that WorldData, so this
                    // check keeps matching until then.
                    if (saveData != null && saveData.Time < info.LastWriteTime)
                    {

                        // The previous content is stored with its old write time, then the new
                        // content with the file's current time. Each record gets a fresh GUID key.
                        SaveDataHistoryService.Insert(new SaveDataHistory()
                        {
                            SaveTime = saveData.Time.ToString("yyyy-MM-dd HH:mm:ss"),
                            Data = saveData.Data,
                            Key = Guid.NewGuid().ToString()
                        });

                        SaveDataHistory newHis = new SaveDataHistory() { SaveTime = info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") };
                        string content;
                        // The game may still hold the file; the next tick reads it again.
                        try
                        {
                            content = File.ReadAllText(info.FullName);
                        }
                        catch (IOException)
                        {
                            continue;
                        }
                        newHis.Data = content;
                        newHis.Key = Guid.NewGuid().ToString();
                        SaveDataHistoryService.Insert(newHis);

                        // The 2 px border guards the warning, so a row gets at most one warning
                        // label until btnRefresh_Click clears the border.
                        if (item.Borders.BottomWidth != 2)
                        {
                            DuiLabel lblWarn = new DuiLabel();
                            lblWarn.Name = "warn";
                            lblWarn.ForeColor = Color.Black;
                            lblWarn.TextAlign = ContentAlignment.MiddleRight;
                            lblWarn.Text = "文件有改动，请更新";
                            lblWarn.Font = new Font("微软雅黑", 6, FontStyle.Italic);
                            lblWarn.Size = TextRenderer.MeasureText(lblWarn.Text, lblWarn.Font);
                            // Bottom-right with a 20 px gap: for a 241×50 row and a 60×10 text, x
                            // = 241-2-60-20 = 159 and y = 50-2-10 = 38.
                            lblWarn.Location = new Point(item.Width - 2 - lblWarn.Size.Width - 20, item.Height - 2 - lblWarn.Size.Height);
                            item.Controls.Add(lblWarn);

                            item.Borders.BottomColor = Color.LawnGreen;
                            item.Borders.BottomWidth = 2;

                            // When the changed row is already selected, Refresh appears at once
                            // without another click.
                            if (item==listSaveLoad.SelectedItem)
                            {
                                btnRefresh.Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    // A new file that the game still holds is listed on a later tick.
                    try
                    {
                        // Only IOException is caught here. Any other exception from reading or
                        // parsing leaves this handler, and the loop stops for this tick.
                        CreateSaveData(info);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // picHero.Tag holds the WorldData of the row last clicked.
            WorldData data = this.picHero.Tag as WorldData;
            if (data != null)
            {
                var info = new FileInfo(data.Path);
                string content = File.ReadAllText(data.Path);
                WorldData newData = new WorldData() { Data = content };
                newData.Path = data.Path;
                newData.Time = info.LastWriteTime;
                // The new WorldData carries the file's current write time, so timeJc_Tick stops
                // treating this file as changed.
                this.listSaveLoad.SelectedItem.Tag = newData;
                // The redraw still sees the 2 px border and shows Refresh, so it is hidden again
                // afterwards.
                item_MouseClick(this.listSaveLoad.SelectedItem, null);
                btnRefresh.Visible = false;
                // The warning label was the last child added, after the picture and the two
                // labels, so removing the last child removes it.
                this.listSaveLoad.SelectedItem.Controls.RemoveAt(this.listSaveLoad.SelectedItem.Controls.Count - 1);
                // Clearing the mark lets timeJc_Tick mark the row again on its next change.
                this.listSaveLoad.SelectedItem.Borders.BottomWidth = 0;
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Opens the history window as a modal dialog, so this form waits until it closes.
            MargicHistory margicHistory = new MargicHistory();
            margicHistory.ShowDialog();
        }
    }
}
