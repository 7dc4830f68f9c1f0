// Stand-in for the DSkin UI library's list box: a scrolling panel that shows DuiBaseControl items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>
    /// Shows its items in the order they are added: with Ulmul set, as a grid of ItemSize cells
    /// that wraps at the list's width; otherwise one under another. It scrolls when they do not fit.
    /// </summary>
    public class DSkinListBox : Panel, ISupportInitialize
    {
        public DSkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
            Borders = new Borders(this, 1);
            Items = new DuiItemCollection(this);
            InnerScrollBar = new DuiScrollBar();
        }

        public Borders Borders { get; private set; }

        public DuiItemCollection Items { get; private set; }

        public DuiBaseControl SelectedItem { get; set; }

        public Size ItemSize { get; set; }

        public bool Ulmul { get; set; }

        public bool ShowScrollBar { get; set; }

        public bool AutoHideScrollBar { get; set; }

        public DuiScrollBar InnerScrollBar { get; private set; }

        public byte ScrollBarWidth { get; set; }

        public double Value { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Places the item that will stand at index, in the list's scrolled coordinates.
        /// </summary>
        internal void Place(Control item, int index)
        {
            Point at = new Point(0, index == 0 ? 0 : Controls[index - 1].Bottom - AutoScrollPosition.Y);
            if (Ulmul)
            {
                int columns = Math.Max(1, ClientSize.Width / ItemSize.Width);
                at = new Point(index % columns * ItemSize.Width + item.Margin.Left, index / columns * ItemSize.Height + item.Margin.Top);
            }
            item.Location = new Point(at.X + AutoScrollPosition.X, at.Y + AutoScrollPosition.Y);
        }

        /// <summary>
        /// Cells grow with the list when the window scales to its font.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            ItemSize = new Size((int)(ItemSize.Width * factor.Width), (int)(ItemSize.Height * factor.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics);
        }
    }

    /// <summary>
    /// The items of a DSkinListBox, held as its child controls.
    /// </summary>
    public class DuiItemCollection : IEnumerable<DuiBaseControl>
    {
        private readonly DSkinListBox owner;

        public DuiItemCollection(DSkinListBox owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Controls.Count; }
        }

        public void Add(DuiBaseControl item)
        {
            owner.Place(item, Count);
            owner.Controls.Add(item);
        }

        public void Clear()
        {
            owner.Controls.Clear();
            owner.AutoScrollPosition = Point.Empty;
        }

        public IEnumerator<DuiBaseControl> GetEnumerator()
        {
            return owner.Controls.Cast<DuiBaseControl>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
