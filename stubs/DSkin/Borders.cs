// Stand-in for the DSkin UI library: the border settings of its controls, drawn as plain lines.
using System.Drawing;
using System.Windows.Forms;

namespace DSkin
{
    /// <summary>
    /// Widths and colours of the four sides of a control; a change redraws the control.
    /// </summary>
    public class Borders
    {
        private readonly Control owner;
        private readonly int[] widths = new int[4];
        private readonly Color[] colors = new Color[4];

        public Borders(Control owner, int width)
        {
            this.owner = owner;
            AllWidth = width;
            AllColor = Color.Transparent;
        }

        public int AllWidth
        {
            get { return widths[0]; }
            set { SetWidth(0, value); SetWidth(1, value); SetWidth(2, value); SetWidth(3, value); }
        }

        public Color AllColor
        {
            get { return colors[0]; }
            set { SetColor(0, value); SetColor(1, value); SetColor(2, value); SetColor(3, value); }
        }

        public int LeftWidth { get { return widths[0]; } set { SetWidth(0, value); } }
        public int TopWidth { get { return widths[1]; } set { SetWidth(1, value); } }
        public int RightWidth { get { return widths[2]; } set { SetWidth(2, value); } }
        public int BottomWidth { get { return widths[3]; } set { SetWidth(3, value); } }

        public Color LeftColor { get { return colors[0]; } set { SetColor(0, value); } }
        public Color TopColor { get { return colors[1]; } set { SetColor(1, value); } }
        public Color RightColor { get { return colors[2]; } set { SetColor(2, value); } }
        public Color BottomColor { get { return colors[3]; } set { SetColor(3, value); } }

        private void SetWidth(int side, int width)
        {
            widths[side] = width;
            owner.Invalidate();
        }

        private void SetColor(int side, Color color)
        {
            colors[side] = color;
            owner.Invalidate();
        }

        /// <summary>
        /// Draws each side as a band of its width along the owner's client area.
        /// </summary>
        internal void Draw(Graphics graphics)
        {
            Size size = owner.ClientSize;
            Rectangle[] bands =
            {
                new Rectangle(0, 0, widths[0], size.Height),
                new Rectangle(0, 0, size.Width, widths[1]),
                new Rectangle(size.Width - widths[2], 0, widths[2], size.Height),
                new Rectangle(0, size.Height - widths[3], size.Width, widths[3])
            };
            for (int side = 0; side < 4; side++)
            {
                if (widths[side] > 0)
                {
                    using (SolidBrush brush = new SolidBrush(colors[side]))
                    {
                        graphics.FillRectangle(brush, bands[side]);
                    }
                }
            }
        }
    }
}
