// Stand-in for the DSkin UI library's skinned window.
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Forms
{
    /// <summary>
    /// A plain window. The library draws its own caption bar; this stand-in keeps the standard
    /// frame, so a designer's FormBorderStyle is stored here and not handed to the window.
    /// </summary>
    public class DSkinForm : Form
    {
        public Point CaptionOffset { get; set; }

        public bool ShowShadow { get; set; }

        public new FormBorderStyle FormBorderStyle { get; set; }
    }
}
