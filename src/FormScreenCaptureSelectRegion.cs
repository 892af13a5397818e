using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Shows the monitor i_index_monitor_being_captured full screen and lets the user drag the
    /// region to capture. rect_select* are pixels of that monitor and always hold a non-empty
    /// rectangle inside it: the whole monitor until a drag ends, whatever closes the form.
    /// </summary>
    public partial class FormScreenCaptureSelectRegion : Form
    {
        public int rect_selectX;
        public int rect_selectY;
        public int rect_selectWidth;
        public int rect_selectHeight;

        Rectangle rectMonitor;
        Point pointStart;
        Rectangle rectDrag;
        bool bMouseDown;

        public FormScreenCaptureSelectRegion()
        {
            InitializeComponent();
            rectMonitor = Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds;
            rect_selectWidth = rectMonitor.Width;
            rect_selectHeight = rectMonitor.Height;
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP_000036");
            label1.Text = ini.Read(sl, "IDD_SELECTREGION_HOWTO");
        }

        private void FormScreenCaptureSelectRegion_Load(object sender, EventArgs e)
        {
            SetLang();
            Bounds = rectMonitor;
            Bitmap bmp = new Bitmap(rectMonitor.Width, rectMonitor.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                g.CopyFromScreen(rectMonitor.X, rectMonitor.Y, 0, 0, rectMonitor.Size);
            pictureBox1.Image = bmp;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            bMouseDown = true;
            pointStart = e.Location;
            rectDrag = Rectangle.Empty;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!bMouseDown)
                return;
            // Dragging in any direction gives the same rectangle, cut to the monitor.
            rectDrag = Rectangle.FromLTRB(Math.Min(pointStart.X, e.X), Math.Min(pointStart.Y, e.Y), Math.Max(pointStart.X, e.X), Math.Max(pointStart.Y, e.Y));
            rectDrag.Intersect(new Rectangle(Point.Empty, rectMonitor.Size));
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// A click without a drag keeps the dialog open and the rectangle as it was.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox1_MouseMove(sender, e);
            bMouseDown = false;
            if (rectDrag.Width == 0 || rectDrag.Height == 0)
                return;
            rect_selectX = rectDrag.X;
            rect_selectY = rectDrag.Y;
            rect_selectWidth = rectDrag.Width;
            rect_selectHeight = rectDrag.Height;
            DialogResult = DialogResult.OK;
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (bMouseDown)
                e.Graphics.DrawRectangle(Pens.Red, rectDrag);
        }

        private void FormScreenCaptureSelectRegion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
