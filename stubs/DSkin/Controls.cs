// Stand-in for the DSkin UI library's controls: plain Windows Forms controls with the extra
// properties that the program's designers set, kept as plain properties.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinButton : Button
    {
        public bool AdaptImage { get; set; }

        /// <summary>
        /// The button's back colour.
        /// </summary>
        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color ButtonBorderColor { get; set; }

        public int ButtonBorderWidth { get; set; }

        public ButtonStyles ButtonStyle { get; set; }

        public Color HoverColor { get; set; }

        public Image HoverImage { get; set; }

        public bool IsPureColor { get; set; }

        public Image NormalImage { get; set; }

        public Color PressColor { get; set; }

        public Image PressedImage { get; set; }

        public int Radius { get; set; }

        public bool ShowButtonBorder { get; set; }

        public int TextPadding { get; set; }
    }

    /// <summary>
    /// The library draws a label without a window of its own, so that no label hides the text of
    /// another; here a label whose text changes comes to the front instead.
    /// </summary>
    public class DSkinLabel : Label
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            BringToFront();
        }
    }

    public class DSkinTextBox : TextBox
    {
        public bool BitmapCache { get; set; }

        public Color TransparencyKey { get; set; }

        public Font WaterFont { get; set; }

        public string WaterText { get; set; }

        public Point WaterTextOffset { get; set; }
    }

    public class DSkinPanel : Panel
    {
        public DSkinPanel()
        {
            Borders = new Borders(this, 1);
        }

        public Borders Borders { get; private set; }

        public Image RightBottom { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics);
        }
    }

    public class DSkinPictureBox : PictureBox
    {
        public DSkinPictureBox()
        {
            Borders = new Borders(this, 1);
        }

        public Borders Borders { get; private set; }

        public Image[] Images { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics);
        }
    }
}
