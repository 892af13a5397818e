// Stands in for Manina.Windows.Forms.ImageListView and ImageListViewItem (the ImageListView
// library): a control that shows the image files it holds as thumbnails and lets the user select
// them (click; Ctrl+click adds or removes one). Only the members the program calls.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public class ImageListView : ScrollableControl
    {
        const int Tile = 110, Thumb = 100;

        public ImageListView()
        {
            Items = new ImageListViewItemCollection(this);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public ImageListViewItemCollection Items { get; }

        // A copy, so items can be removed while walking it.
        public List<ImageListViewItem> SelectedItems { get { return Items.Where(i => i.Selected).ToList(); } }

        int Columns { get { return System.Math.Max(1, ClientSize.Width / Tile); } }

        internal void Changed()
        {
            AutoScrollMinSize = new Size(0, (Items.Count + Columns - 1) / Columns * Tile);
            Invalidate();
        }

        protected override void OnResize(System.EventArgs e) { base.OnResize(e); Changed(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Items.Count; i++)
            {
                var r = new Rectangle(i % Columns * Tile + AutoScrollPosition.X, i / Columns * Tile + AutoScrollPosition.Y, Tile, Tile);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                if (Items[i].Selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                Image t = Items[i].Thumbnail;
                e.Graphics.DrawImage(t, r.X + (Tile - t.Width) / 2, r.Y + (Tile - t.Height) / 2);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int x = e.X - AutoScrollPosition.X, y = e.Y - AutoScrollPosition.Y;
            int i = x / Tile < Columns ? y / Tile * Columns + x / Tile : -1;
            bool add = (ModifierKeys & Keys.Control) != 0;
            if (!add) foreach (ImageListViewItem item in Items) item.selected = false;
            if (i >= 0 && i < Items.Count) Items[i].selected = !(add && Items[i].Selected);
            Invalidate();
        }

        internal static Image MakeThumbnail(string file)
        {
            using (Image img = Image.FromFile(file))
            {
                float f = System.Math.Min((float)Thumb / img.Width, (float)Thumb / img.Height);
                return new Bitmap(img, System.Math.Max(1, (int)(img.Width * f)), System.Math.Max(1, (int)(img.Height * f)));
            }
        }
    }

    public class ImageListViewItem
    {
        readonly ImageListView owner;
        Image thumbnail;
        internal bool selected;

        internal ImageListViewItem(ImageListView owner, string fileName) { this.owner = owner; FileName = fileName; }

        public string FileName { get; }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; owner.Invalidate(); }
        }

        internal Image Thumbnail { get { return thumbnail ?? (thumbnail = ImageListView.MakeThumbnail(FileName)); } }
    }

    public class ImageListViewItemCollection : IEnumerable<ImageListViewItem>
    {
        readonly ImageListView owner;
        readonly List<ImageListViewItem> list = new List<ImageListViewItem>();

        internal ImageListViewItemCollection(ImageListView owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }

        public ImageListViewItem this[int index] { get { return list[index]; } }

        public void AddRange(string[] fileNames)
        {
            list.AddRange(fileNames.Select(f => new ImageListViewItem(owner, f)));
            owner.Changed();
        }

        public bool Remove(ImageListViewItem item)
        {
            bool removed = list.Remove(item);
            owner.Changed();
            return removed;
        }

        public void Clear()
        {
            list.Clear();
            owner.Changed();
        }

        public IEnumerator<ImageListViewItem> GetEnumerator() { return list.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
