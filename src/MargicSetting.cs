using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;

namespace BelneDor
{
    /// <summary>
    /// Shows the game folder it is given, lets the user type or browse another one, and on OK
    /// writes it to the ini file that MargicWorldRpg reads. Closing it otherwise writes nothing.
    /// </summary>
    public class MargicSetting : DSkinForm
    {
        private readonly DSkinTextBox txtPath = new DSkinTextBox();
        private readonly DSkinButton btnBrowse = new DSkinButton();
        private readonly DSkinButton btnOK = new DSkinButton();

        public MargicSetting(string path)
        {
            txtPath.Text = path;
            txtPath.Location = new Point(10, 15);
            txtPath.Size = new Size(400, 25);

            btnBrowse.Text = "浏览";
            btnBrowse.BaseColor = Color.CornflowerBlue;
            btnBrowse.ForeColor = Color.White;
            btnBrowse.Location = new Point(420, 12);
            btnBrowse.Size = new Size(80, 30);
            btnBrowse.Click += btnBrowse_Click;

            btnOK.Text = "确定";
            btnOK.BaseColor = Color.Green;
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(420, 50);
            btnOK.Size = new Size(80, 30);
            btnOK.Click += btnOK_Click;

            this.Text = "设置游戏路径";
            this.ClientSize = new Size(510, 90);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(txtPath);
            this.Controls.Add(btnBrowse);
            this.Controls.Add(btnOK);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txtPath.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The same file, section and key that MargicWorldRpg.LoadGamePath reads; the folder is
            // written as typed, and the main window checks it.
            Common.IniHelper.Write("路径", "游戏路径", txtPath.Text, Application.StartupPath + @"\游戏路径.ini");
            this.DialogResult = DialogResult.OK;
        }
    }
}
