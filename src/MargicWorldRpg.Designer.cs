namespace BelneDor
{
    partial class MargicWorldRpg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MargicWorldRpg));
            this.listSaveLoad = new DSkin.Controls.DSkinListBox();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinLabel8 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel16 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel7 = new DSkin.Controls.DSkinLabel();
            this.lblExperience = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.lblLevel = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.lblProfession = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.lblCompatibilityVersion = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lblGameVersion = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lblGameID = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel4 = new DSkin.Controls.DSkinPanel();
            this.listHeroArticle = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.listBagArticle = new DSkin.Controls.DSkinListBox();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.lblCode = new DSkin.Controls.DSkinTextBox();
            this.btnRefresh = new DSkin.Controls.DSkinButton();
            this.btnSetting = new DSkin.Controls.DSkinButton();
            this.btnReload = new DSkin.Controls.DSkinButton();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btnEquip = new DSkin.Controls.DSkinButton();
            this.picHero = new DSkin.Controls.DSkinPictureBox();
            this.timeJc = new System.Windows.Forms.Timer(this.components);
            this.btnHistory = new DSkin.Controls.DSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.listSaveLoad)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listHeroArticle)).BeginInit();
            this.dSkinPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBagArticle)).BeginInit();
            this.dSkinPanel6.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listSaveLoad
            // 
            this.listSaveLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listSaveLoad.BackColor = System.Drawing.Color.White;
            this.listSaveLoad.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.listSaveLoad.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.listSaveLoad.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.listSaveLoad.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.listSaveLoad.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.listSaveLoad.Location = new System.Drawing.Point(5, 80);
            this.listSaveLoad.Name = "listSaveLoad";
            this.listSaveLoad.ScrollBarWidth = 12;
            this.listSaveLoad.Size = new System.Drawing.Size(241, 641);
            this.listSaveLoad.TabIndex = 0;
            this.listSaveLoad.Text = "";
            this.listSaveLoad.Value = 0D;
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.AdaptImage = true;
            this.dSkinButton1.BaseColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.dSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSkinButton1.ButtonBorderWidth = 1;
            this.dSkinButton1.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dSkinButton1.Text = "";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 0;
            this.dSkinButton1.Click += new System.EventHandler(this.lblCode_Click);
            // 
            // dSkinLabel8
            // 
            this.dSkinLabel8.AutoSize = false;
            this.dSkinLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel8.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel8.Name = "dSkinLabel8";
            this.dSkinLabel8.Size = new System.Drawing.Size(104, 37);
            this.dSkinLabel8.TabIndex = 0;
            this.dSkinLabel8.Text = "";
            // 
            // dSkinLabel16
            // 
            this.dSkinLabel16.AutoSize = false;
            this.dSkinLabel16.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel16.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.dSkinLabel16.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel16.Name = "dSkinLabel16";
            this.dSkinLabel16.Size = new System.Drawing.Size(104, 36);
            this.dSkinLabel16.TabIndex = 0;
            this.dSkinLabel16.Text = "";
            this.dSkinLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel7
            // 
            this.dSkinLabel7.AutoSize = false;
            this.dSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel7.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.dSkinLabel7.Location = new System.Drawing.Point(3, 3);
            this.dSkinLabel7.Name = "dSkinLabel7";
            this.dSkinLabel7.Size = new System.Drawing.Size(104, 36);
            this.dSkinLabel7.TabIndex = 0;
            this.dSkinLabel7.Text = "";
            this.dSkinLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExperience
            // 
            this.lblExperience.AutoSize = false;
            this.lblExperience.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExperience.Location = new System.Drawing.Point(201, 117);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(390, 36);
            this.lblExperience.TabIndex = 0;
            this.lblExperience.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = false;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel6.Location = new System.Drawing.Point(3, 117);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(204, 36);
            this.dSkinLabel6.TabIndex = 0;
            this.dSkinLabel6.Text = "";
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = false;
            this.lblLevel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLevel.Location = new System.Drawing.Point(290, 65);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(103, 36);
            this.lblLevel.TabIndex = 0;
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = false;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.Location = new System.Drawing.Point(201, 65);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel5.TabIndex = 0;
            this.dSkinLabel5.Text = "";
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProfession
            // 
            this.lblProfession.AutoSize = false;
            this.lblProfession.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProfession.Location = new System.Drawing.Point(92, 65);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(103, 36);
            this.lblProfession.TabIndex = 0;
            this.lblProfession.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = false;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel4.Location = new System.Drawing.Point(3, 65);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel4.TabIndex = 0;
            this.dSkinLabel4.Text = "";
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompatibilityVersion
            // 
            this.lblCompatibilityVersion.AutoSize = false;
            this.lblCompatibilityVersion.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompatibilityVersion.Location = new System.Drawing.Point(488, 9);
            this.lblCompatibilityVersion.Name = "lblCompatibilityVersion";
            this.lblCompatibilityVersion.Size = new System.Drawing.Size(103, 36);
            this.lblCompatibilityVersion.TabIndex = 0;
            this.lblCompatibilityVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = false;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.Location = new System.Drawing.Point(399, 9);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel3.TabIndex = 0;
            this.dSkinLabel3.Text = "";
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGameVersion
            // 
            this.lblGameVersion.AutoSize = false;
            this.lblGameVersion.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGameVersion.Location = new System.Drawing.Point(290, 9);
            this.lblGameVersion.Name = "lblGameVersion";
            this.lblGameVersion.Size = new System.Drawing.Size(103, 36);
            this.lblGameVersion.TabIndex = 0;
            this.lblGameVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = false;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.Location = new System.Drawing.Point(201, 9);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel2.TabIndex = 0;
            this.dSkinLabel2.Text = "";
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGameID
            // 
            this.lblGameID.AutoSize = false;
            this.lblGameID.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGameID.Location = new System.Drawing.Point(92, 9);
            this.lblGameID.Name = "lblGameID";
            this.lblGameID.Size = new System.Drawing.Size(103, 36);
            this.lblGameID.TabIndex = 0;
            this.lblGameID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = false;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.Location = new System.Drawing.Point(3, 9);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(83, 36);
            this.dSkinLabel1.TabIndex = 0;
            this.dSkinLabel1.Text = "";
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel3.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel3.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel3.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel3.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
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
            this.dSkinPanel3.Location = new System.Drawing.Point(388, 80);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(602, 160);
            this.dSkinPanel3.TabIndex = 2;
            this.dSkinPanel3.Text = "dSkinPanel3";
            // 
            // dSkinPanel4
            // 
            this.dSkinPanel4.BackColor = System.Drawing.Color.White;
            this.dSkinPanel4.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel4.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel4.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel4.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel4.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel4.Controls.Add(this.listHeroArticle);
            this.dSkinPanel4.Controls.Add(this.dSkinLabel7);
            this.dSkinPanel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinPanel4.Location = new System.Drawing.Point(252, 246);
            this.dSkinPanel4.Name = "dSkinPanel4";
            this.dSkinPanel4.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel4.RightBottom")));
            this.dSkinPanel4.Size = new System.Drawing.Size(737, 124);
            this.dSkinPanel4.TabIndex = 3;
            this.dSkinPanel4.Text = "dSkinPanel4";
            // 
            // listHeroArticle
            // 
            this.listHeroArticle.BackColor = System.Drawing.Color.Transparent;
            this.listHeroArticle.ItemSize = new System.Drawing.Size(110, 70);
            this.listHeroArticle.Location = new System.Drawing.Point(3, 42);
            this.listHeroArticle.Name = "listHeroArticle";
            this.listHeroArticle.ScrollBarWidth = 12;
            this.listHeroArticle.ShowScrollBar = false;
            this.listHeroArticle.Size = new System.Drawing.Size(731, 79);
            this.listHeroArticle.TabIndex = 1;
            this.listHeroArticle.Text = "";
            this.listHeroArticle.Ulmul = true;
            this.listHeroArticle.Value = 0D;
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.White;
            this.dSkinPanel5.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel5.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel5.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel5.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel5.Controls.Add(this.listBagArticle);
            this.dSkinPanel5.Controls.Add(this.dSkinLabel16);
            this.dSkinPanel5.Location = new System.Drawing.Point(252, 375);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel5.RightBottom")));
            this.dSkinPanel5.Size = new System.Drawing.Size(737, 295);
            this.dSkinPanel5.TabIndex = 4;
            this.dSkinPanel5.Text = "dSkinPanel5";
            // 
            // listBagArticle
            // 
            this.listBagArticle.BackColor = System.Drawing.Color.Transparent;
            this.listBagArticle.ItemSize = new System.Drawing.Size(110, 70);
            this.listBagArticle.Location = new System.Drawing.Point(3, 45);
            this.listBagArticle.Name = "listBagArticle";
            this.listBagArticle.ScrollBarWidth = 12;
            this.listBagArticle.ShowScrollBar = false;
            this.listBagArticle.Size = new System.Drawing.Size(731, 247);
            this.listBagArticle.TabIndex = 2;
            this.listBagArticle.Text = "";
            this.listBagArticle.Ulmul = true;
            this.listBagArticle.Value = 0D;
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinPanel6.BackColor = System.Drawing.Color.White;
            this.dSkinPanel6.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel6.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel6.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel6.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel6.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel6.Controls.Add(this.lblCode);
            this.dSkinPanel6.Controls.Add(this.dSkinLabel8);
            this.dSkinPanel6.Controls.Add(this.btnRefresh);
            this.dSkinPanel6.Controls.Add(this.dSkinButton1);
            this.dSkinPanel6.Location = new System.Drawing.Point(252, 677);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel6.RightBottom")));
            this.dSkinPanel6.Size = new System.Drawing.Size(737, 43);
            this.dSkinPanel6.TabIndex = 5;
            this.dSkinPanel6.Text = "dSkinPanel6";
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.White;
            this.lblCode.BitmapCache = false;
            this.lblCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(113, 3);
            this.lblCode.Multiline = true;
            this.lblCode.Name = "lblCode";
            this.lblCode.ReadOnly = true;
            this.lblCode.Size = new System.Drawing.Size(416, 37);
            this.lblCode.TabIndex = 2;
            this.lblCode.TransparencyKey = System.Drawing.Color.Empty;
            this.lblCode.WaterFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.WaterText = "";
            this.lblCode.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AdaptImage = true;
            this.btnRefresh.BaseColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnRefresh.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btnRefresh.ButtonBorderWidth = 1;
            this.btnRefresh.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.HoverColor = System.Drawing.Color.Empty;
            this.btnRefresh.HoverImage = null;
            this.btnRefresh.IsPureColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(535, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.NormalImage = null;
            this.btnRefresh.PressColor = System.Drawing.Color.Empty;
            this.btnRefresh.PressedImage = null;
            this.btnRefresh.Radius = 0;
            this.btnRefresh.ShowButtonBorder = false;
            this.btnRefresh.Size = new System.Drawing.Size(68, 37);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.TextPadding = 0;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.AdaptImage = true;
            this.btnSetting.BaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSetting.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btnSetting.ButtonBorderWidth = 1;
            this.btnSetting.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetting.ForeColor = System.Drawing.Color.White;
            this.btnSetting.HoverColor = System.Drawing.Color.Empty;
            this.btnSetting.HoverImage = null;
            this.btnSetting.IsPureColor = false;
            this.btnSetting.Location = new System.Drawing.Point(3, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.NormalImage = null;
            this.btnSetting.PressColor = System.Drawing.Color.Empty;
            this.btnSetting.PressedImage = null;
            this.btnSetting.Radius = 2;
            this.btnSetting.ShowButtonBorder = false;
            this.btnSetting.Size = new System.Drawing.Size(103, 34);
            this.btnSetting.TabIndex = 0;
            this.btnSetting.Tag = "";
            this.btnSetting.Text = "";
            this.btnSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetting.TextPadding = 0;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnReload
            // 
            this.btnReload.AdaptImage = true;
            this.btnReload.BaseColor = System.Drawing.Color.Green;
            this.btnReload.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btnReload.ButtonBorderWidth = 1;
            this.btnReload.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.btnReload.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReload.ForeColor = System.Drawing.Color.White;
            this.btnReload.HoverColor = System.Drawing.Color.Empty;
            this.btnReload.HoverImage = null;
            this.btnReload.IsPureColor = false;
            this.btnReload.Location = new System.Drawing.Point(112, 3);
            this.btnReload.Name = "btnReload";
            this.btnReload.NormalImage = null;
            this.btnReload.PressColor = System.Drawing.Color.Empty;
            this.btnReload.PressedImage = null;
            this.btnReload.Radius = 2;
            this.btnReload.ShowButtonBorder = false;
            this.btnReload.Size = new System.Drawing.Size(129, 34);
            this.btnReload.TabIndex = 0;
            this.btnReload.Tag = "";
            this.btnReload.Text = "";
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReload.TextPadding = 0;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel2.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel2.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel2.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.dSkinPanel2.Controls.Add(this.btnHistory);
            this.dSkinPanel2.Controls.Add(this.btnEquip);
            this.dSkinPanel2.Controls.Add(this.btnReload);
            this.dSkinPanel2.Controls.Add(this.btnSetting);
            this.dSkinPanel2.Location = new System.Drawing.Point(5, 34);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(985, 40);
            this.dSkinPanel2.TabIndex = 6;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btnEquip
            // 
            this.btnEquip.AdaptImage = true;
            this.btnEquip.BaseColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnEquip.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btnEquip.ButtonBorderWidth = 1;
            this.btnEquip.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.btnEquip.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEquip.ForeColor = System.Drawing.Color.White;
            this.btnEquip.HoverColor = System.Drawing.Color.Empty;
            this.btnEquip.HoverImage = null;
            this.btnEquip.IsPureColor = false;
            this.btnEquip.Location = new System.Drawing.Point(247, 3);
            this.btnEquip.Name = "btnEquip";
            this.btnEquip.NormalImage = null;
            this.btnEquip.PressColor = System.Drawing.Color.Empty;
            this.btnEquip.PressedImage = null;
            this.btnEquip.Radius = 2;
            this.btnEquip.ShowButtonBorder = false;
            this.btnEquip.Size = new System.Drawing.Size(107, 34);
            this.btnEquip.TabIndex = 0;
            this.btnEquip.Tag = "";
            this.btnEquip.Text = "";
            this.btnEquip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEquip.TextPadding = 0;
            this.btnEquip.Click += new System.EventHandler(this.btnEquip_Click);
            // 
            // picHero
            // 
            this.picHero.BackColor = System.Drawing.Color.White;
            this.picHero.Borders.AllColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.picHero.Borders.BottomColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.picHero.Borders.LeftColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.picHero.Borders.RightColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.picHero.Borders.TopColor = System.Drawing.Color.FromArgb(227, 227, 229);
            this.picHero.Image = null;
            this.picHero.Images = null;
            this.picHero.Location = new System.Drawing.Point(252, 80);
            this.picHero.Name = "picHero";
            this.picHero.Size = new System.Drawing.Size(130, 160);
            this.picHero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHero.TabIndex = 7;
            this.picHero.Text = "";
            // 
            // timeJc
            // 
            this.timeJc.Interval = 2000;
            this.timeJc.Tick += new System.EventHandler(this.timeJc_Tick);
            // 
            // btnHistory
            // 
            this.btnHistory.AdaptImage = true;
            this.btnHistory.BaseColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnHistory.ButtonBorderColor = System.Drawing.Color.Gray;
            this.btnHistory.ButtonBorderWidth = 1;
            this.btnHistory.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style1;
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHistory.ForeColor = System.Drawing.Color.White;
            this.btnHistory.HoverColor = System.Drawing.Color.Empty;
            this.btnHistory.HoverImage = null;
            this.btnHistory.IsPureColor = false;
            this.btnHistory.Location = new System.Drawing.Point(360, 3);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.NormalImage = null;
            this.btnHistory.PressColor = System.Drawing.Color.Empty;
            this.btnHistory.PressedImage = null;
            this.btnHistory.Radius = 2;
            this.btnHistory.ShowButtonBorder = false;
            this.btnHistory.Size = new System.Drawing.Size(107, 34);
            this.btnHistory.TabIndex = 0;
            this.btnHistory.Tag = "";
            this.btnHistory.Text = "";
            this.btnHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHistory.TextPadding = 0;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // MargicWorldRpg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionOffset = new System.Drawing.Point(0, 2);
            this.ClientSize = new System.Drawing.Size(996, 727);
            this.Controls.Add(this.picHero);
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.dSkinPanel6);
            this.Controls.Add(this.dSkinPanel5);
            this.Controls.Add(this.listSaveLoad);
            this.Controls.Add(this.dSkinPanel4);
            this.Controls.Add(this.dSkinPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MargicWorldRpg";
            this.ShowShadow = true;
            this.Text = "";
            this.Load += new System.EventHandler(this.MargicWorldRpg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listSaveLoad)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listHeroArticle)).EndInit();
            this.dSkinPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBagArticle)).EndInit();
            this.dSkinPanel6.ResumeLayout(false);
            this.dSkinPanel6.PerformLayout();
            this.dSkinPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DSkin.Controls.DSkinListBox listSaveLoad;
        private DSkin.Controls.DSkinLabel dSkinLabel8;
        private DSkin.Controls.DSkinLabel dSkinLabel7;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel lblGameID;
        private DSkin.Controls.DSkinLabel lblGameVersion;
        private DSkin.Controls.DSkinLabel lblCompatibilityVersion;
        private DSkin.Controls.DSkinLabel lblProfession;
        private DSkin.Controls.DSkinLabel lblLevel;
        private DSkin.Controls.DSkinLabel lblExperience;
        private DSkin.Controls.DSkinLabel dSkinLabel16;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinPanel dSkinPanel4;
        private DSkin.Controls.DSkinButton btnSetting;
        private DSkin.Controls.DSkinButton btnReload;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinButton btnEquip;
        private DSkin.Controls.DSkinTextBox lblCode;
        private DSkin.Controls.DSkinPictureBox picHero;
        private DSkin.Controls.DSkinButton btnRefresh;
        private System.Windows.Forms.Timer timeJc;
        private DSkin.Controls.DSkinListBox listHeroArticle;
        private DSkin.Controls.DSkinListBox listBagArticle;
        private DSkin.Controls.DSkinButton btnHistory;
    }
}
