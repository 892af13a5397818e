/*
 * Shows a frozen screenshot of one configured monitor across the whole window and lets the user
 * draw a single shape over it with the tool chosen in the settings; the shape is then exposed
 * through the public type and r_ fields. Startup runs as a chain of one-shot timers. Load sizes
 * the picture box and starts the capture timer. The capture runs while the form is still
 * minimized, and the positioning timer then moves the window over that monitor, maximizes it and
 * shows a hint. A left press creates a pen and an anchor point, each drag updates the shape and
 * previews it, and the release stores a Drawing_Unit and starts a close timer. That timer copies
 * the first stored unit into the public fields and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;
using System.Drawing.Drawing2D;

namespace QuaraRia
{
    public partial class FormFreezeScreenAndDrawOver : Form
    {
        // for drawing...

        private Bitmap bmpScreen;

        /// <summary>
        /// Points of the freehand stroke in progress: cleared on each left press with tool 0,
        /// appended on each drag event, and copied into the unit on release.
        /// </summary>
        private List<Point> List_Points = new List<Point>();

        /// <summary>
        /// Becomes true on the first mouse press and never goes back. Until then MouseMove and
        /// MouseUp return at once, so nothing can be drawn or stored before the hint has been
        /// dismissed.
        /// </summary>
        private bool bShowedHowToText;
        /// <summary>
        /// True from window positioning until the first press. While it is true, Paint draws only
        /// the hint and returns, so no drawing preview appears.
        /// </summary>
        private bool bDrawHowToText;

        /// <summary>
        /// Shape kind of the returned unit: 0 freehand, 1 rectangle, 2 ellipse, 3 line, 4 text.
        /// Only the r_ fields for that kind are filled with drawn data; the others keep their
        /// defaults. Closed without a shape, it is freehand with no points, which draws nothing.
        /// </summary>
        public int type;
        /// <summary>
        /// The r_ fields are set only by timerCloseAfterMouseUp_Tick, just before Close, and hold
        /// defaults until then. r_List_Points takes the unit's own list rather than a copy. Each
        /// thickness field holds the width index setting, not a pixel width.
        /// </summary>
        public List<Point> r_List_Points = new List<Point>();
        public int r_pencil_i_thickness_pen_index;
        public Color r_pencil_pen_color;
        public int r_rect_selectX;
        public int r_rect_selectY;
        public int r_rect_selectWidth;
        public int r_rect_selectHeight;
        public int r_rect_i_thickness_pen_index;
        public Color r_rect_pen_color;
        public int r_ellipse_selectX;
        public int r_ellipse_selectY;
        public int r_ellipse_selectWidth;
        public int r_ellipse_selectHeight;
        public int r_ellipse_i_thickness_pen_index;
        public Color r_ellipse_pen_color;
        public int r_line_selectX;
        public int r_line_selectY;
        public int r_line_endX;
        public int r_line_endY;
        public int r_line_i_thickness_pen_index;
        public Color r_line_pen_color;
        public int r_text_selectX;
        public int r_text_selectY;
        public string r_text_string;
        public int r_text_i_thickness_pen_index;
        public int r_text_font_size;
        public string r_text_font_name;
        public Color r_text_pen_color;
        public int r_text_i_alignment;

        /// <summary>
        /// True from a left press until its release. MouseMove and MouseUp ignore events while it
        /// is false, and Paint shows freehand and text previews only while it is true. A press with
        /// another button leaves it unchanged.
        /// </summary>
        private bool bMouseDown;

        private string sExplanationHowToDraw;

        /// <summary>
        /// Each handled release appends one unit, but only the first element is read when the form
        /// closes.
        /// </summary>
        private LinkedList<Drawing_Unit> List_Drawing_Units = new LinkedList<Drawing_Unit>();
    
        /// <summary>
        /// Set to the unit whose fields are copied out at close.
        /// </summary>
        private Drawing_Unit drawing_unit_generated_by_drawing;

        /// <summary>
        /// Each pen here is created anew at every left press from the color and width settings, and
        /// is disposed at the release of the same tool.
        /// </summary>
        public Pen pencil_selectPen;

        /// <summary>
        /// Anchor of the press. Width and height are signed offsets from it to the latest mouse
        /// position.
        /// </summary>
        public int rect_selectX;
        public int rect_selectY;
        public int rect_selectWidth;
        public int rect_selectHeight;
        public Pen rect_selectPen;

        /// <summary>
        /// Unlike the rectangle, the ellipse keeps its width and height signed, both in the preview
        /// and in the stored unit.
        /// </summary>
        public int ellipse_selectX;
        public int ellipse_selectY;
        public int ellipse_selectWidth;
        public int ellipse_selectHeight;
        public Pen ellipse_selectPen;

        /// <summary>
        /// Start point set at the press; the end point follows each drag event.
        /// </summary>
        public int line_selectX;
        public int line_selectY;
        public int line_endX;
        public int line_endY;
        public Pen line_selectPen;

        /// <summary>
        /// Anchor for text, set at the press and moved with each drag event. The text is stored at
        /// the position of the last drag event, because MouseUp does not read the mouse position.
        /// </summary>
        public int text_selectX;
        public int text_selectY;
        public string text_string;
        public int text_i_thickness_pen_index;
        public int text_font_size;
        public string text_font_name;
        public Color text_pen_color;

        /// <summary>
        /// Places the window over the captured monitor. An hWndInsertAfter of 0 is HWND_TOP in
        /// Win32.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);

        /// <summary>
        /// Win32 SWP flag values. Only SWP_SHOWWINDOW is passed below, so the call applies both the
        /// given position and the given size.
        /// </summary>
        private const int SWP_NOSIZE = 0x0001;
        private const int SWP_NOMOVE = 0X0002;
        private const int SWP_SHOWWINDOW = 0x0040;

        // End for drawing...


        public string READ_VALUE(string SECTION, string KEY, string PATH, string DEFAULT_VALUE = "")
        {
            // Reads the whole file on every call. A missing file makes File.ReadAllLines throw
            // rather than return DEFAULT_VALUE.
            string[] file;
            file = System.IO.File.ReadAllLines(PATH);
            string skey, ssection = "";
            string[] split;
            foreach (string sline in file)
            {
                // A header is any line that starts with [ and ends with ]. Headers and keys are
                // compared exactly, with no trimming and no case folding, so a header followed by
                // a trailing space is not treated as a header.
                if (sline.StartsWith("[") && sline.EndsWith("]"))
                    ssection = sline;
                else
                if (ssection.Equals("[" + SECTION + "]"))
                {
                    // Splits only at the first '=', so "K=a=b" gives the key "K" and the value
                    // "a=b". The first matching key in the section wins and later duplicates are
                    // ignored. A line that is exactly the key, with no '=', returns DEFAULT_VALUE.
                    split = sline.Split(new char[] { '=' }, 2);
                    skey = split[0];
                    if (split.Length>=1)
                        if (skey == KEY)
                        {
                            if (split.Length == 1)
                                return DEFAULT_VALUE;
                            else
                                return split[1];
                        }
                }

            }
            // Reached when the section or the key is not found.
            return DEFAULT_VALUE;
        }

        private Color ColorFromString(string scolor)
        {
            // Expects text shaped like Color.ToString for an ARGB color, for example "Color
            // [A=255, R=12, G=34, B=56]". R and G are cut up to the next comma and B up to "]",
            // which gives 12, 34 and 56. Alpha is ignored, so the result is opaque. A string
            // without these parts, such as "Color [Red]", makes IndexOf or Substring throw.
            int pR = scolor.IndexOf("R=");
            int pCommaAfterR = scolor.IndexOf(",", pR);
            string sR = scolor.Substring(pR + ("R=").Length, pCommaAfterR - (pR + ("R=").Length));
            int pG = scolor.IndexOf("G=");
            int pCommaAfterG = scolor.IndexOf(",", pG);
            string sG = scolor.Substring(pG + ("G=").Length, pCommaAfterG - (pG + ("G=").Length));
            int pB = scolor.IndexOf("B=");
            int pBracketAfterB = scolor.IndexOf("]", pB);
            string sB = scolor.Substring(pB + ("B=").Length, pBracketAfterB - (pB + ("B=").Length));
            // Each component must lie between 0 and 255, or Color.FromArgb throws.
            int iR = int.Parse(sR);
            int iG = int.Parse(sG);
            int iB = int.Parse(sB);
            return Color.FromArgb(iR, iG, iB);
        }

        private void SetLang()
        {

            // The configured language names the ini section to read.
            string current_config_lang = Properties.Settings.Default.sLanguage;
            // lang.ini is looked up in the executable's folder, whatever the working directory.
            // If the key is absent, the hint text becomes "-1".
            string currentPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini");
            // This key holds the hint text shown before the first press.
            string resourceText = READ_VALUE(SECTION: current_config_lang, KEY: "IDD_TMP_000008", PATH: currentPath, DEFAULT_VALUE: "-1");
            sExplanationHowToDraw = resourceText;
        }

        public FormFreezeScreenAndDrawOver()
        {
            // InitializeComponent leaves the form minimized, borderless and manually positioned,
            // and wires up the timers and mouse handlers.
            InitializeComponent();
        }

        private void FormFreezeScreenAndDrawOver_Load(object sender, EventArgs e)
        {
            // The hint text is loaded before the window ever becomes visible.
            SetLang();

            // The picture box sits at the origin and takes the monitor's size, so with the default
            // Normal size mode, mouse coordinates in the box match the screenshot's pixel
            // coordinates.
            pictureBox1.Left = 0;
            pictureBox1.Top = 0;
            pictureBox1.Size = new Size(System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width,
                                        System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height);

            // The capture runs on a timer tick, with the default 100 ms interval since the
            // designer sets none. It therefore runs after Load returns, while the window is still
            // minimized.
            timerPaintPictureBox.Enabled = true;
        }

        private void timerPositionWindow_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer is disabled before doing any work.
            timerPositionWindow.Enabled = false;
            // Screen bounds are in virtual-screen coordinates, so a second monitor to the right of
            // a 1920-pixel one gives X = 1920.
            SetWindowPos(this.Handle, 0, System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.X,
                                         System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Y,
                                         System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width,
                                         System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height,
                                         SWP_SHOWWINDOW);



            // The window is maximized only after it has been placed on the target monitor. The
            // hint is then enabled and painted right away.
            WindowState = FormWindowState.Maximized;
            bDrawHowToText = true;
            pictureBox1.Refresh();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes with no unit stored, so the r_ fields keep their defaults.
            Close();
        }

        /// <summary>
        /// Runs while the form is still minimized from the designer, so the screenshot shows the
        /// monitor without this overlay. Only after a successful capture does it start
        /// timerPositionWindow, which moves and maximizes the window. If the capture throws, the
        /// form closes without a shape.
        /// </summary>
        private void timerPaintPictureBox_Tick(object sender, EventArgs e)
        {         

            // One-shot, as with the positioning timer.
            timerPaintPictureBox.Enabled = false;

            // The bitmap matches the monitor's size in pixels.
            Bitmap bmpScreenCapture = new Bitmap(System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width,
                                                 System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height);

            Graphics g = Graphics.FromImage(bmpScreenCapture);
            try
            {
                // The source origin is the monitor's top-left corner in virtual-screen space; the
                // destination is the bitmap's own origin.
                g.CopyFromScreen(System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.X,
                                 System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Y,
                                 0, 0,
                                 System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Size);
            }
            catch
            {
                // On failure, the Graphics and the bitmap are released and the form closes. The
                // positioning timer is never started, so the window stays minimized.
                g.Dispose();
                bmpScreenCapture.Dispose();
                Close();
                return;
            }
            g.Dispose();
            // pictureBox1 now holds the capture, and Dispose releases it through
            // pictureBox1.Image.
            pictureBox1.Image = bmpScreenCapture;

            // for drawing...
            bmpScreen = CloneImage(bmpScreenCapture);
            // End for drawing...

            timerPositionWindow.Enabled = true;

        }

        private Bitmap CloneImage(Bitmap src)
        {
            // Returns a separate Bitmap of the same size, so each of the two can be disposed on
            // its own.
            return new Bitmap(src);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // The first press with any button dismisses the hint for good, even before the image
            // check below.
            if(!bShowedHowToText)
            {
                bDrawHowToText = false;
                bShowedHowToText = true;
            }
            // Until the capture is done there is no image, and presses do nothing more.
            if (pictureBox1.Image == null)
            {
                return;
            }

            // Only the left button starts a shape.
            if (e.Button == MouseButtons.Left)
            {
                bMouseDown = true;

                switch(Properties.Settings.Default.i_current_draw_tool)
                {
                    case 0:
                        {
                            List_Points.Clear();
                            //this color will be translated into another one type of color to be used with pen...
                            var color = ColorFromString(Properties.Settings.Default.color_Draw);
                            // Pen width in pixels is (index + 1) × 4: index 0 gives 4, 1 gives 8,
                            // 2 gives 12.
                            int pen_size = (Properties.Settings.Default.i_line_width_index + 1) * 4; // 4 pixels wide is the minimum...
                            pencil_selectPen = new Pen(color, pen_size);
                            pencil_selectPen.DashStyle = DashStyle.Solid;
                        }
                        break;
                    case 1:
                        {
                            // The rectangle anchor comes from the press point.
                            rect_selectX = e.X; rect_selectY = e.Y;
                            //this color will be translated into another one type of color to be used with pen...
                            var color = ColorFromString(Properties.Settings.Default.color_Draw);
                            int pen_size = (Properties.Settings.Default.i_line_width_index + 1) * 4; // 4 pixels wide is the minimum...
                            rect_selectPen = new Pen(color, pen_size);
                            rect_selectPen.DashStyle = DashStyle.Solid;
                        }
                        break;
                    case 2:
                        {
                            ellipse_selectX = e.X; ellipse_selectY = e.Y;
                            //this color will be translated into another one type of color to be used with pen...
                            var color = ColorFromString(Properties.Settings.Default.color_Draw);
                            int pen_size = (Properties.Settings.Default.i_line_width_index + 1) * 4; // 4 pixels wide is the minimum...
                            ellipse_selectPen = new Pen(color, pen_size);
                            ellipse_selectPen.DashStyle = DashStyle.Solid;
                        }
                        break;
                    case 3:
                        {
                            line_selectX = e.X; line_selectY = e.Y;
                            //this color will be translated into another one type of color to be used with pen...
                            var color = ColorFromString(Properties.Settings.Default.color_Draw);
                            int pen_size = (Properties.Settings.Default.i_line_width_index + 1) * 4; // 4 pixels wide is the minimum...
                            line_selectPen = new Pen(color, pen_size);
                            line_selectPen.DashStyle = DashStyle.Solid;
                        }
                        break;
                    case 4:
                        {
                            // No pen is needed; the text preview in Paint builds its own brush and
                            // font.
                            text_selectX = e.X; text_selectY = e.Y;
                        }
                        break;
                    // Any other tool value sets bMouseDown but creates no pen or anchor.
                    default:
                        {
                        }
                        break;
                }

            }

            // After the first press, this repaint also removes the hint.
            pictureBox1.Refresh();
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // The same guards as MouseUp: hint dismissed, image present, left button held.
            if (!bShowedHowToText)
            {
                return;
            }
            if (pictureBox1.Image == null)
            {

                return;
            }

            if (!bMouseDown)
            {
                return;
            }

            // Repaints the screenshot synchronously before the preview is drawn, which erases the
            // previous rubber band; drawing before this call would lose the preview. The freehand
            // and text previews painted here use the points and the position from before this
            // event's update.
            pictureBox1.Refresh();

            switch (Properties.Settings.Default.i_current_draw_tool)
            {
                case 0:
                    {
                        // The point is appended after the repaint, so it shows from the next drag
                        // event on.
                        List_Points.Add(e.Location);
                    }
                    break;
                case 1:
                    {
                        // Dragging up or to the left gives a negative width or height. The
                        // rectangle is drawn, and stored in the unit, from its top-left corner.
                        rect_selectWidth = e.X - rect_selectX;
                        rect_selectHeight = e.Y - rect_selectY;
                        // Drawn on a temporary Graphics and not kept, so the next Refresh or any
                        // system repaint removes it.
                        using (Graphics g = pictureBox1.CreateGraphics())
                            g.DrawRectangle(rect_selectPen, Math.Min(rect_selectX, e.X), Math.Min(rect_selectY, e.Y),
                                            Math.Abs(rect_selectWidth), Math.Abs(rect_selectHeight));
                    }
                    break;
                case 2:
                    {
                        // Dragging up or to the left leaves these values negative, and they are
                        // passed to DrawEllipse unchanged.
                        ellipse_selectWidth = e.X - ellipse_selectX;
                        ellipse_selectHeight = e.Y - ellipse_selectY;
                        using (Graphics g = pictureBox1.CreateGraphics())
                            g.DrawEllipse(ellipse_selectPen, ellipse_selectX, ellipse_selectY,
                                          ellipse_selectWidth, ellipse_selectHeight);
                    }
                    break;
                case 3:
                    {
                        // Only the end point moves; the start point stays at the press position.
                        line_endX = e.X; line_endY = e.Y;
                        using (Graphics g = pictureBox1.CreateGraphics())
                            g.DrawLine(line_selectPen, line_selectX, line_selectY, line_endX, line_endY);
                    }
                    break;
                case 4:
                    {
                        // The text anchor follows the cursor while the button is held.
                        text_selectX = e.X; text_selectY = e.Y;
                    }
                    break;
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bShowedHowToText)
            {
                return;
            }
            if (pictureBox1.Image == null)
            {
                return;
            }

            if (!bMouseDown)
            {
                return;
            }

            switch (Properties.Settings.Default.i_current_draw_tool)
            {
                case 0:
                    {
                        // Paint uses this pen only while bMouseDown is true, and bMouseDown is
                        // cleared later in this same handler before any repaint is requested.
                        if (pencil_selectPen != null)
                            pencil_selectPen.Dispose();

                        var du = new Drawing_Unit();
                        du.type = 0;
                        // Copies each collected point into the unit's own list, so clearing
                        // List_Points at the next press leaves the unit intact.
                        for (int i=0; i<List_Points.Count; i++)
                        {
                            var p_orig = List_Points.ElementAt(i);
                            var part_p = new Point(p_orig.X, p_orig.Y);
                            du.List_Points.Add(part_p);
                        }
                        // Stores the width index; the (index + 1) × 4 pixel width used for the
                        // preview is not stored.
                        du.pencil_i_thickness_pen_index = Properties.Settings.Default.i_line_width_index;
                        string scolor = Properties.Settings.Default.color_Draw;
                        var color = ColorFromString(scolor);
                        du.pencil_pen_color = color;

                        List_Drawing_Units.AddLast(du);
                    }
                    break;
                case 1:
                    {
                        if (rect_selectPen != null)
                            rect_selectPen.Dispose();

                        var du = new Drawing_Unit();
                        du.type = 1;
                        // Example: a press at (100,80) with the last drag at (60,50) gives a width
                        // of −40 and a height of −30, which is stored as X 60, Y 50, 40 × 30.
                        du.rect_selectX = Math.Min(rect_selectX, rect_selectX + rect_selectWidth); du.rect_selectY = Math.Min(rect_selectY, rect_selectY + rect_selectHeight); du.rect_selectWidth = Math.Abs(rect_selectWidth); du.rect_selectHeight = Math.Abs(rect_selectHeight);
                        du.rect_i_thickness_pen_index = Properties.Settings.Default.i_line_width_index;
                        string scolor = Properties.Settings.Default.color_Draw;
                        var color = ColorFromString(scolor);
                        du.rect_pen_color = color;

                        List_Drawing_Units.AddLast(du);
                    }
                    break;
                case 2:
                    {
                        if (ellipse_selectPen != null)
                            ellipse_selectPen.Dispose();

                        var du = new Drawing_Unit();
                        du.type = 2;
                        // Copied as is, so negative sizes from an upward or leftward drag reach
                        // the unit.
                        du.ellipse_selectX = ellipse_selectX; du.ellipse_selectY = ellipse_selectY; du.ellipse_selectWidth = ellipse_selectWidth; du.ellipse_selectHeight = ellipse_selectHeight;
                        du.ellipse_i_thickness_pen_index = Properties.Settings.Default.i_line_width_index;
                        string scolor = Properties.Settings.Default.color_Draw;
                        var color = ColorFromString(scolor);
                        du.ellipse_pen_color = color;

                        List_Drawing_Units.AddLast(du);
                    }
                    break;
                case 3:
                    {
                        if (line_selectPen != null)
                            line_selectPen.Dispose();

                        var du = new Drawing_Unit();
                        du.type = 3;
                        // Start and end come straight from the press and the last drag event.
                        du.line_selectX = line_selectX; du.line_selectY = line_selectY; du.line_endX = line_endX; du.line_endY = line_endY;
                        du.line_i_thickness_pen_index = Properties.Settings.Default.i_line_width_index;
                        string scolor = Properties.Settings.Default.color_Draw;
                        var color = ColorFromString(scolor);
                        du.line_pen_color = color;

                        List_Drawing_Units.AddLast(du);
                    }
                    break;
                case 4:
                    {
                        // Text, font, size and alignment are read from the settings at release.
                        // The size is stored as set, while the preview uses three times that
                        // value.
                        var du = new Drawing_Unit();
                        du.type = 4;
                        du.text_selectX = text_selectX; du.text_selectY = text_selectY;
                        du.text_string = Properties.Settings.Default.sDrawingText;
                        du.text_font_name = Properties.Settings.Default.sDrawingFont;
                        du.text_font_size = Properties.Settings.Default.iDrawingTextFontSize;
                        du.text_i_alignment = Properties.Settings.Default.iDrawingTextAligment;

                        du.text_i_thickness_pen_index = Properties.Settings.Default.i_line_width_index;
                        string scolor = Properties.Settings.Default.color_Draw;
                        var color = ColorFromString(scolor);
                        du.text_pen_color = color;

                        List_Drawing_Units.AddLast(du);
                    }
                    break;
            }

            // Cleared before the close timer starts, so further drag events are ignored.
            bMouseDown = false;

            // Closing waits for a timer tick, with the default 100 ms interval. A new press and
            // release before that tick append another unit, but only the first unit is returned.
            timerCloseAfterMouseUp.Enabled = true;
        }

        private void timerCloseAfterMouseUp_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the copy and Close run once.
            timerCloseAfterMouseUp.Enabled = false;

            // Takes the oldest stored unit, the one from the first completed release.
            Drawing_Unit du = drawing_unit_generated_by_drawing = List_Drawing_Units.ElementAt(0);
            type = du.type;

            // Every field group is copied regardless of type; the groups the shape does not use
            // carry Drawing_Unit's defaults.
            r_List_Points = du.List_Points;
            r_pencil_i_thickness_pen_index = du.pencil_i_thickness_pen_index;
            r_pencil_pen_color = du.pencil_pen_color;

            r_rect_selectX = du.rect_selectX; r_rect_selectY = du.rect_selectY; r_rect_selectWidth = du.rect_selectWidth; r_rect_selectHeight = du.rect_selectHeight;
            r_rect_i_thickness_pen_index = du.rect_i_thickness_pen_index;
            r_rect_pen_color = du.rect_pen_color;

            r_ellipse_selectX = du.ellipse_selectX; r_ellipse_selectY = du.ellipse_selectY; r_ellipse_selectWidth = du.ellipse_selectWidth; r_ellipse_selectHeight = du.ellipse_selectHeight;
            r_ellipse_i_thickness_pen_index = du.ellipse_i_thickness_pen_index;
            r_ellipse_pen_color = du.ellipse_pen_color;

            r_line_selectX = du.line_selectX; r_line_selectY = du.line_selectY; r_line_endX = du.line_endX; r_line_endY = du.line_endY;
            r_line_i_thickness_pen_index = du.line_i_thickness_pen_index;
            r_line_pen_color = du.line_pen_color;

            r_text_selectX = du.text_selectX; r_text_selectY = du.text_selectY;
            r_text_string = du.text_string;
            r_text_i_thickness_pen_index = du.text_i_thickness_pen_index;
            r_text_font_size = du.text_font_size;
            r_text_font_name = du.text_font_name;
            r_text_pen_color = du.text_pen_color;
            r_text_i_alignment = du.text_i_alignment;

            // Closes only after all the result fields have been set.
            Close();
        }

        private void timerDrawLines_Tick(object sender, EventArgs e)
        {
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // The hint is drawn at (10,10) over a yellow box sized to the measured text. Returning
            // here means no drawing preview can appear at the same time.
            if (bDrawHowToText)
            {
                Color color = Color.Red;
                string txt = sExplanationHowToDraw;
                SolidBrush pincel = new SolidBrush(color);
                FontStyle bold = FontStyle.Bold;
                Font fonte = new Font("Verdana", 12, bold);

          

                // The measured size is truncated to whole pixels for the background box.
                SizeF textSize = e.Graphics.MeasureString(txt, fonte);

                SolidBrush fundoPincel = new SolidBrush(Color.Yellow);
                Rectangle fundoRegiao = new Rectangle(10, 10, (int)textSize.Width, (int)textSize.Height);
                e.Graphics.FillRectangle(fundoPincel, fundoRegiao);

                fundoPincel.Dispose();

                e.Graphics.DrawString(txt, fonte, pincel, 10, 10);

                fonte.Dispose();
                pincel.Dispose();
                return;
            }
            // Only the freehand and text previews are painted here; MouseMove draws the rectangle,
            // ellipse and line directly.
            if (bMouseDown)
            {
                
           // draw section
                switch (Properties.Settings.Default.i_current_draw_tool)
                {
                    case 0:
                        {
                            // DrawLines needs at least two points, and this check waits for three,
                            // so the first two drag events show no stroke.
                            if (List_Points.Count > 2)
                            {
                                Point[] points = List_Points.ToArray();
                                e.Graphics.DrawLines(pencil_selectPen, points);
                            }
                        }
                        break;
                    case 4:
                        {
                            var color = ColorFromString(Properties.Settings.Default.color_Draw);
                            string text = Properties.Settings.Default.sDrawingText;

                            SolidBrush pincel = new SolidBrush(color);

                            FontStyle regular = FontStyle.Regular;
                            // The preview font is three times the size setting: a setting of 10
                            // draws at 30.
                            Font fonte = new Font(Properties.Settings.Default.sDrawingFont, (float)(Properties.Settings.Default.iDrawingTextFontSize*3), regular);

                            // Determinar as dimensões da string
                            SizeF textSize = e.Graphics.MeasureString(text, fonte);

                            StringFormat stringFormat = new StringFormat();

                            // Alignment is relative to the drawing point: Near starts the text
                            // there, Center centers it there, and Far ends it there. Other values
                            // keep StringFormat's default of Near.
                            switch (Properties.Settings.Default.iDrawingTextAligment)
                            {
                                case 0:
                                    stringFormat.Alignment = StringAlignment.Near; break; //Left
                                case 1:
                                    stringFormat.Alignment = StringAlignment.Center; break; //Center
                                case 2:
                                    stringFormat.Alignment = StringAlignment.Far; break; //Right
                            }


                            // Drawn at the current text anchor, which follows the drag.
                            e.Graphics.DrawString(text, fonte, pincel, text_selectX, text_selectY, stringFormat);

                            stringFormat.Dispose();
                            fonte.Dispose();
                            pincel.Dispose();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Has no body; the hint is hidden only by pictureBox1_MouseDown.
        /// </summary>
        private void timerStopHowTo_Tick(object sender, EventArgs e)
        {
        }
    }
}
