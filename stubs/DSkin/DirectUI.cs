// Stand-in for the DSkin UI library's light-weight controls, here plain Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public enum ButtonStyles
    {
        Style1,
        Text
    }

    public class DuiMouseEventArgs : EventArgs
    {
    }

    public class DuiScrollBar
    {
        public Color BackColor { get; set; }

        public bool Fillet { get; set; }
    }

    /// <summary>
    /// A container for DuiLabel and DuiPictureBox. A click anywhere on it, its children included,
    /// raises its MouseClick once, and the pointer over a child counts as over it.
    /// </summary>
    public class DuiBaseControl : Panel
    {
        public DuiBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Borders = new Borders(this, 0);
        }

        public Borders Borders { get; private set; }

        public new event EventHandler<DuiMouseEventArgs> MouseClick;

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            MouseClick?.Invoke(this, new DuiMouseEventArgs());
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseClick += (sender, args) => OnMouseClick(args);
            e.Control.MouseEnter += (sender, args) => OnMouseEnter(args);
            e.Control.MouseLeave += (sender, args) => OnMouseLeave(args);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics);
        }
    }

    public class DuiLabel : Label
    {
        public DuiLabel()
        {
            StringFormat = new StringFormat();
        }

        public StringFormat StringFormat { get; private set; }
    }

    public class DuiPictureBox : PictureBox
    {
    }
}
