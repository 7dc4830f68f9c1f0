/*
 * Lists saved game snapshots newest first and shows the details of whichever one is clicked. On
 * load, each record from SaveDataHistoryService is wrapped in a WorldData by assigning its Data.
 * Only records whose DataList then holds exactly five entries become a row in listSaveLoad, and
 * each row carries its WorldData in Tag. Clicking a row reads that Tag back, fills the labels and
 * picture, rebuilds the hero and bag tile lists, and puts Code into lblCode. The button hands
 * lblCode's text to MargicWorldRpg.CopyCode, and the hover handlers only change colors.
 */
using DSkin.DirectUI;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using System.ComponentModel;
using BelneDor.Models;
using BelneDor.Services;

namespace BelneDor
{
    /// <summary>
    /// Skinned form whose Load and button Click handlers are wired inside InitializeComponent, so
    /// the constructor must run it before the form is shown.
    /// </summary>
    public class MargicHistory : DSkin.Forms.DSkinForm
    {
        public MargicHistory()
        {
            InitializeComponent();
        }

        private void MargicHistory_Load(object sender, EventArgs e)
        {


            // SaveTime is a string parsed with Convert.ToDateTime, so rows sort by actual date
            // rather than text. A value it cannot parse throws here and stops the whole list from
            // loading.
            foreach (SaveDataHistory item in SaveDataHistoryService.LoadData().OrderByDescending(r => Convert.ToDateTime(r.SaveTime)).ToList())
            {
                CreateSaveData(item);
            }
        }

        /// <summary>
        /// Builds one 50-pixel row holding an icon and two text lines, and appends it to
        /// listSaveLoad.
        /// </summary>
        private void CreateSaveData(SaveDataHistory data)
        {
            WorldData worldData = new WorldData();
            worldData.Data = data.Data;

            // Records that yield no DataList, or one with a length other than five, are skipped
            // silently and leave no row.
            if (worldData.DataList == null || worldData.DataList.Length != 5)
            {
                return;
            }

            DuiBaseControl bControl = new DuiBaseControl();
            // The row's Name is the record's Key, and Tag keeps the parsed WorldData for
            // item_MouseClick.
            bControl.Name = data.Key;
            bControl.Tag = worldData;
            bControl.Size = new Size(this.listSaveLoad.Width, 50);
            // Rows stack by how many items the list already has. For example, with two rows
            // present the next one lands at y = 50 * 2 = 100.
            bControl.Location = new Point(0, 50 * this.listSaveLoad.Items.Count);
            bControl.MouseEnter += control_MouseEnter;
            bControl.MouseLeave += control_MouseLeave;
            bControl.MouseClick += item_MouseClick;


            DuiPictureBox picIcon = new DuiPictureBox();
            picIcon.Image = worldData.Head;
            picIcon.Location = new Point(5, 5);
            picIcon.Size = new Size(40, 40);
            picIcon.SizeMode = PictureBoxSizeMode.StretchImage;



            DuiLabel lblTitle = new DuiLabel();
            lblTitle.ForeColor = System.Drawing.Color.Black;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Text = data.SaveTime;
            lblTitle.Location = new Point(52, 2);
            lblTitle.Size = new Size(bControl.Width - 4, 20);
            lblTitle.StringFormat.Trimming = StringTrimming.EllipsisCharacter;

            DuiLabel lblPosition = new DuiLabel();
            lblPosition.ForeColor = System.Drawing.Color.Black;
            lblPosition.TextAlign = ContentAlignment.MiddleLeft;
            lblPosition.Text = worldData.Profession;
            lblPosition.Location = new Point(52, 22);
            lblPosition.Size = new Size(bControl.Width - 4, 20);
            lblPosition.StringFormat.Trimming = StringTrimming.EllipsisCharacter;


            bControl.Controls.Add(picIcon);
            bControl.Controls.Add(lblTitle);
            bControl.Controls.Add(lblPosition);


            this.listSaveLoad.Items.Add(bControl);
        }

        /// <summary>
        /// Undoes control_MouseEnter by clearing the background and hiding the left border.
        /// </summary>
        private void control_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl baseControl = (DuiBaseControl)sender;

            baseControl.BackColor = Color.Transparent;
            baseControl.Borders.LeftWidth = 0;
        }

        /// <summary>
        /// Highlights the hovered row with a light grey fill and a 5-pixel blue bar on its left
        /// edge.
        /// </summary>
        private void control_MouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl baseControl = (DuiBaseControl)sender;

            baseControl.BackColor = Color.FromArgb(240, 240, 240);
            baseControl.Borders.LeftWidth = 5;
            baseControl.Borders.LeftColor = Color.DeepSkyBlue;
        }

        /// <summary>
        /// Shows the clicked snapshot in the detail panels. Senders that are not DuiBaseControl are
        /// ignored.
        /// </summary>
        private void item_MouseClick(object sender, DuiMouseEventArgs e)
        {


            DuiBaseControl control = sender as DuiBaseControl;

            if (control == null)
            {
                return;
            }

            this.listSaveLoad.SelectedItem = control;

            WorldData worldData = control.Tag as WorldData;
            // picHero.Tag is set before the null check, so a row without WorldData still replaces
            // the previously shown data with null.
            this.picHero.Tag = worldData;

            if (worldData == null)
            {
                return;
            }

            // Both tile lists are cleared first because CreateHeroArticle places each tile by the
            // current item count. Without the clear, tiles from the previous snapshot would stay
            // and push the new ones to the right.
            this.listHeroArticle.Items.Clear();
            this.listBagArticle.Items.Clear();
            this.picHero.Image = worldData.Img;
            this.lblGameID.Text = worldData.GameID;
            this.lblGameVersion.Text = worldData.GameVersion;
            this.lblCompatibilityVersion.Text = worldData.CompatibilityVersion;
            this.lblLevel.Text = worldData.Level;
            this.lblProfession.Text = worldData.Profession;
            this.lblExperience.Text = worldData.Experience;
            // Type 1 sends the six hero entries to listHeroArticle, and type 2 sends the sixteen
            // bag entries to listBagArticle. Empty entries add no tile, so later tiles shift left
            // to fill the gap.
            this.CreateHeroArticle(worldData.HeroArticle1, 1);
            this.CreateHeroArticle(worldData.HeroArticle2, 1);
            this.CreateHeroArticle(worldData.HeroArticle3, 1);
            this.CreateHeroArticle(worldData.HeroArticle4, 1);
            this.CreateHeroArticle(worldData.HeroArticle5, 1);
            this.CreateHeroArticle(worldData.HeroArticle6, 1);
            this.CreateHeroArticle(worldData.BagArticle1, 2);
            this.CreateHeroArticle(worldData.BagArticle2, 2);
            this.CreateHeroArticle(worldData.BagArticle3, 2);
            this.CreateHeroArticle(worldData.BagArticle4, 2);
            this.CreateHeroArticle(worldData.BagArticle5, 2);
            this.CreateHeroArticle(worldData.BagArticle6, 2);
            this.CreateHeroArticle(worldData.BagArticle7, 2);
            this.CreateHeroArticle(worldData.BagArticle8, 2);
            this.CreateHeroArticle(worldData.BagArticle9, 2);
            this.CreateHeroArticle(worldData.BagArticle10, 2);
            this.CreateHeroArticle(worldData.BagArticle11, 2);
            this.CreateHeroArticle(worldData.BagArticle12, 2);
            this.CreateHeroArticle(worldData.BagArticle13, 2);
            this.CreateHeroArticle(worldData.BagArticle14, 2);
            this.CreateHeroArticle(worldData.BagArticle15, 2);
            this.CreateHeroArticle(worldData.BagArticle16, 2);
            this.lblCode.Text = worldData.Code;

        }

        /// <summary>
        /// Adds one 100x60 bordered tile showing name. Null, empty or whitespace names add nothing,
        /// and any type other than 1 goes to the bag list.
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
            // With two tiles already in the list it goes to, the next tile lands at x = 5 + 105 * 2 =
            // 215.
            control.Location = new Point(5 + 105 * (type == 1 ? this.listHeroArticle : this.listBagArticle).Items.Count, 5);
            control.BackColor = Color.White;
            control.Borders.AllWidth = 1;
            control.Borders.AllColor = Color.FromArgb(226, 226, 226);
            control.MouseEnter += tmpLbl_MouseEnter;
            control.MouseLeave += tmpLbl_MouseLeave;

            DuiLabel tmpLbl = new DuiLabel();
            tmpLbl.ForeColor = System.Drawing.Color.Black;
            tmpLbl.TextAlign = ContentAlignment.MiddleCenter;
            tmpLbl.Text = name;
            // Each tile gets its own Font instance at size 10 in the same face the designer uses
            // elsewhere on the form.
            tmpLbl.Font = new Font("华文楷体", 10);
            tmpLbl.Location = new Point(2, 2);
            tmpLbl.Size = new Size(control.Width - 4, 56);

            control.Controls.Add(tmpLbl);

            if (type == 1)
            {
                this.listHeroArticle.Items.Add(control);
            }
            else
            {
                this.listBagArticle.Items.Add(control);
            }
        }

        /// <summary>
        /// Passes whatever lblCode currently shows; before any row is clicked that is the
        /// designer's initial text.
        /// </summary>
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            MargicWorldRpg.CopyCode(this.lblCode.Text);
        }

        /// <summary>
        /// Restores the tile's white background, not transparent, to match the color
        /// CreateHeroArticle gave it.
        /// </summary>
        private void tmpLbl_MouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl control = sender as DuiBaseControl;

            if (control == null)
            {
                return;
            }

            control.BackColor = Color.White;
        }

        /// <summary>
        /// Tiles only change fill on hover, unlike save rows, which also show a left border.
        /// </summary>
        private void tmpLbl_MouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl control = sender as DuiBaseControl;

            if (control == null)
            {
                return;
            }

            control.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists, and then
        /// the base form cleans up its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the save list on the left and the detail panels on the right: picture, info
        /// grid, hero tiles, bag tiles, and a bottom bar with lblCode and the button. It also
        /// subscribes MargicHistory_Load and dSkinButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MargicHistory));
            this.listSaveLoad = new DSkin.Controls.DSkinListBox();
            this.picHero = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.lblCode = new DSkin.Controls.DSkinTextBox();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.listBagArticle = new DSkin.Controls.DSkinListBox();
            this.dSkinLabel16 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.listHeroArticle = new DSkin.Controls.DSkinListBox();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.lblGameID = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lblGameVersion = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lblCompatibilityVersion = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.lblProfession = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.lblLevel = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.lblExperience = new DSkin.Controls.DSkinLabel();
            ((System.ComponentModel.ISupportInitialize)(this.listSaveLoad)).BeginInit();
            this.dSkinPanel6.SuspendLayout();
            this.dSkinPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBagArticle)).BeginInit();
            this.dSkinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listHeroArticle)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listSaveLoad
            // 
            this.listSaveLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listSaveLoad.BackColor = System.Drawing.Color.White;
            this.listSaveLoad.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.listSaveLoad.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.listSaveLoad.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.listSaveLoad.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.listSaveLoad.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.listSaveLoad.Location = new System.Drawing.Point(7, 37);
            this.listSaveLoad.Name = "listSaveLoad";
            this.listSaveLoad.ScrollBarWidth = ((byte)(12));
            this.listSaveLoad.Size = new System.Drawing.Size(241, 640);
            this.listSaveLoad.TabIndex = 1;
            this.listSaveLoad.Text = "dSkinListBox1";
            this.listSaveLoad.Value = 0D;
            // 
            // picHero
            // 
            this.picHero.BackColor = System.Drawing.Color.White;
            this.picHero.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.picHero.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.picHero.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.picHero.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.picHero.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.picHero.Image = null;
            this.picHero.Images = null;
            this.picHero.Location = new System.Drawing.Point(254, 37);
            this.picHero.Name = "picHero";
            this.picHero.Size = new System.Drawing.Size(130, 160);
            this.picHero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHero.TabIndex = 12;
            this.picHero.Text = "dSkinPictureBox1";
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dSkinPanel6.BackColor = System.Drawing.Color.White;
            this.dSkinPanel6.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel6.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel6.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel6.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel6.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel6.Controls.Add(this.lblCode);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel6.Controls.Add(this.dSkinButton1);
            this.dSkinPanel6.Location = new System.Drawing.Point(254, 634);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(737, 43);
            this.dSkinPanel6.TabIndex = 11;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.White;
            this.lblCode.BitmapCache = false;
            this.lblCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCode.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(113, 3);
            this.lblCode.Multiline = true;
            this.lblCode.Name = "lblCode";
            this.lblCode.ReadOnly = true;
            this.lblCode.Size = new System.Drawing.Size(490, 37);
            this.lblCode.TabIndex = 2;
            this.lblCode.TransparencyKey = System.Drawing.Color.Empty;
            this.lblCode.WaterFont = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.WaterText = "";
            this.lblCode.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel8.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(104, 37);
            this.dSkinLabel8.TabIndex = 0;
            this.dSkinLabel8.Text = "存档二维码：";
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.AdaptImage = true;
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.ButtonStyle = DSkin.DirectUI.ButtonStyles.Text;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinButton1.ForeColor = System.Drawing.Color.White;
            this.dSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.IsPureColor = false;
            this.dSkinButton1.Location = new System.Drawing.Point(609, 3);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 0;
            this.dSkinButton1.ShowButtonBorder = false;
            this.dSkinButton1.Size = new System.Drawing.Size(125, 37);
            this.dSkinButton1.TabIndex = 1;
            this.dSkinButton1.Text = "使用该存档";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.dSkinButton1_Click);
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.White;
            this.dSkinPanel5.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel5.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel5.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel5.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel5.Controls.Add(this.listBagArticle);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel16);
            this.dSkinPanel5.Location = new System.Drawing.Point(254, 332);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(737, 295);
            this.dSkinPanel5.TabIndex = 10;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // listBagArticle
            // 
            this.listBagArticle.BackColor = System.Drawing.Color.Transparent;
            this.listBagArticle.ItemSize = new System.Drawing.Size(110, 70);
            this.listBagArticle.Location = new System.Drawing.Point(3, 45);
            this.listBagArticle.Name = "listBagArticle";
            this.listBagArticle.ScrollBarWidth = ((byte)(12));
            this.listBagArticle.ShowScrollBar = false;
            this.listBagArticle.Size = new System.Drawing.Size(731, 247);
            this.listBagArticle.TabIndex = 2;
            this.listBagArticle.Text = "dSkinListBox1";
            this.listBagArticle.Ulmul = true;
            this.listBagArticle.Value = 0D;
            // 
            // dSkinLabel16
            // 
            this.dSkinLabel16.AutoSize = false;
            this.dSkinLabel16.Font = new System.Drawing.Font("华文楷体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dSkinLabel16.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new System.Drawing.Size(104, 36);
            this.dSkinLabel16.TabIndex = 0;
            this.dSkinLabel16.Text = "仙居";
            this.dSkinLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.White;
            this.dSkinPanel4.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel4.Controls.Add(this.listHeroArticle);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel4.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinPanel4.Location = new System.Drawing.Point(254, 203);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(737, 124);
            this.dSkinPanel4.TabIndex = 9;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // listHeroArticle
            // 
            this.listHeroArticle.BackColor = System.Drawing.Color.Transparent;
            this.listHeroArticle.ItemSize = new System.Drawing.Size(110, 70);
            this.listHeroArticle.Location = new System.Drawing.Point(3, 42);
            this.listHeroArticle.Name = "listHeroArticle";
            this.listHeroArticle.ScrollBarWidth = ((byte)(12));
            this.listHeroArticle.ShowScrollBar = false;
            this.listHeroArticle.Size = new System.Drawing.Size(731, 79);
            this.listHeroArticle.TabIndex = 1;
            this.listHeroArticle.Text = "dSkinListBox1";
            this.listHeroArticle.Ulmul = true;
            this.listHeroArticle.Value = 0D;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("华文楷体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dSkinLabel7.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(104, 36);
            this.dSkinLabel7.TabIndex = 0;
            this.dSkinLabel7.Text = "文章";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Borders.AllColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(229)))));
            this.dSkinPanel3.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel3.Controls.Add(this.lblGameID);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel3.Controls.Add(this.lblGameVersion);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel3.Controls.Add(this.lblCompatibilityVersion);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel3.Controls.Add(this.lblProfession);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel3.Controls.Add(this.lblLevel);
            this.dSkinPanel3.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel3.Controls.Add(this.lblExperience);
            this.dSkinPanel3.Location = new System.Drawing.Point(390, 37);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(602, 160);
            this.dSkinPanel3.TabIndex = 8;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(3, 9);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "游戏ID ：";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGameID
            // 
            this.lblGameID.AutoSize = false;
            this.lblGameID.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGameID.Location = new System.Drawing.Point(92, 9);
            this.lblGameID.Name = "lblGameID";
            this.lblGameID.Size = new System.Drawing.Size(103, 36);
            this.lblGameID.TabIndex = 0;
            this.lblGameID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(201, 9);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "版本 ：";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGameVersion
            // 
            this.lblGameVersion.AutoSize = false;
            this.lblGameVersion.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGameVersion.Location = new System.Drawing.Point(290, 9);
            this.lblGameVersion.Name = "lblGameVersion";
            this.lblGameVersion.Size = new System.Drawing.Size(103, 36);
            this.lblGameVersion.TabIndex = 0;
            this.lblGameVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new System.Drawing.Point(399, 9);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "兼容性 ：";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompatibilityVersion
            // 
            this.lblCompatibilityVersion.AutoSize = false;
            this.lblCompatibilityVersion.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompatibilityVersion.Location = new System.Drawing.Point(488, 9);
            this.lblCompatibilityVersion.Name = "lblCompatibilityVersion";
            this.lblCompatibilityVersion.Size = new System.Drawing.Size(103, 36);
            this.lblCompatibilityVersion.TabIndex = 0;
            this.lblCompatibilityVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new System.Drawing.Point(3, 65);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "职业 ：";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProfession
            // 
            this.lblProfession.AutoSize = false;
            this.lblProfession.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProfession.Location = new System.Drawing.Point(92, 65);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(103, 36);
            this.lblProfession.TabIndex = 0;
            this.lblProfession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.Location = new System.Drawing.Point(201, 65);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel5.TabIndex = 0;
            this.dSkinLabel5.Text = "等级 ：";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = false;
            this.lblLevel.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.Location = new System.Drawing.Point(290, 65);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(103, 36);
            this.lblLevel.TabIndex = 0;
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.Location = new System.Drawing.Point(3, 117);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(204, 36);
            this.dSkinLabel6.TabIndex = 0;
            this.dSkinLabel6.Text = "经验 ：";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExperience
            // 
            this.lblExperience.AutoSize = false;
            this.lblExperience.Font = new System.Drawing.Font("华文楷体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExperience.Location = new System.Drawing.Point(201, 117);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(390, 36);
            this.lblExperience.TabIndex = 0;
            this.lblExperience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MargicHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionOffset = new System.Drawing.Point(0, 2);
            this.ClientSize = new System.Drawing.Size(1000, 684);
            this.Controls.Add(this.picHero);
            this.Controls.Add(this.dSkinPanel6);
            this.Controls.Add(this.dSkinPanel5);
            this.Controls.Add(this.dSkinPanel4);
            this.Controls.Add(this.dSkinPanel3);
            this.Controls.Add(this.listSaveLoad);
            this.MaximizeBox = false;
            this.Name = "MargicHistory";
            this.ShowShadow = true;
            this.Text = "Kai";
            this.Load += new System.EventHandler(this.MargicHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listSaveLoad)).EndInit();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSkinPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBagArticle)).EndInit();
            this.dSkinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listHeroArticle)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinListBox listSaveLoad;
        private DSkin.Controls.DSkinPictureBox picHero;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        /// <summary>
        /// A read-only multiline text box rather than a label, so the shown code can be selected
        /// but not edited.
        /// </summary>
        private DSkin.Controls.DSkinTextBox lblCode;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        /// <summary>
        /// Holds the bag tiles created with type 2, and is cleared on every row click.
        /// </summary>
        private DSkin.Controls.DSkinListBox listBagArticle;
        private DSkin.Controls.DSkinLabel dSkinLabel16;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        /// <summary>
        /// Holds the hero tiles created with type 1, and is cleared on every row click.
        /// </summary>
        private DSkin.Controls.DSkinListBox listHeroArticle;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lblGameID;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lblGameVersion;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel lblCompatibilityVersion;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel lblProfession;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel lblLevel;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel lblExperience;
    }
}
