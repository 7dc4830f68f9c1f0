using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DSkin.Forms;

namespace BelneDor
{
    /// <summary>
    /// Shows the equipment, the bosses and the exclusive enhancements from Equip.xml, Boss.xml and
    /// Exclusive.xml beside the exe, one table each on its own tab.
    /// </summary>
    public class MargicEquip : DSkinForm
    {
        private readonly TabControl tabs = new TabControl();

        public MargicEquip()
        {
            tabs.Dock = DockStyle.Fill;
            this.Text = "装备查询";
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(tabs);
            this.Load += MargicEquip_Load;
        }

        private void MargicEquip_Load(object sender, EventArgs e)
        {
            AddTable("装备", ReadList<Equip>("Equip.xml"));
            AddTable("BOSS", ReadList<Boss>("Boss.xml"));
            AddTable("专属强化", ReadList<Exclusive>("Exclusive.xml"));
        }

        /// <summary>
        /// Reads a list written by XmlSerializer; a missing file gives an empty list.
        /// </summary>
        private static List<T> ReadList<T>(string fileName)
        {
            string path = Path.Combine(Application.StartupPath, fileName);
            if (!File.Exists(path))
            {
                return new List<T>();
            }
            using (FileStream stream = File.OpenRead(path))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        private void AddTable(string title, object rows)
        {
            TabPage page = new TabPage(title);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
            grid.DataSource = rows;
        }
    }
}
