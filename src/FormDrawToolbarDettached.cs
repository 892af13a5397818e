/*
 * A floating drawing toolbar whose buttons store the chosen tool, color and line-width index in
 * application settings, while a drawing session runs as a chain of one-shot timers that send
 * WM_COMMAND messages to the window in hWndMainUI. The current-tool button starts the chain: an
 * optional text-entry dialog, a message to minimize the main UI, a modal
 * FormFreezeScreenAndDrawOver, a message to show the UI again, and finally a copy of that form's
 * result into a Drawing_Unit appended to List_Drawing_Units. None of the timers sets an Interval,
 * so each fires after the Windows Forms default of 100 ms. Create_Bitmap_Drawing replays the list,
 * in order, onto a bitmap the size of the monitor chosen in settings, and the erase button empties
 * the list. Labels come from lang.ini through SetLang and READ_VALUE, and closing the window only
 * hides it, so the list survives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaraRia.Properties;
using System.Runtime.InteropServices;

namespace QuaraRia
{
    public partial class FormDrawToolbarDettached : Form
    {
        /// <summary>
        /// Shapes in the order their freeze sessions ended. Create_Bitmap_Drawing paints them in
        /// this order, so later units cover earlier ones; only the erase button clears the list.
        /// </summary>
        LinkedList<Drawing_Unit> List_Drawing_Units = new LinkedList<Drawing_Unit>();
        /// <summary>
        /// Target of every SendMessage here, wrapped as an IntPtr on each send. This class only
        /// reads it, so it must hold the main window's handle before the current-tool button starts
        /// a session.
        /// </summary>
        public long hWndMainUI = 0;

        /// <summary>
        /// 273 is the Win32 WM_COMMAND message; the constants below travel in its wParam, with
        /// lParam always 0.
        /// </summary>
        const int WM_COMMAND = 273;
        const int WM_COMMAND_MINIMIZE_FOR_DRAWING = (0xff10 + 1);
        const int WM_COMMAND_SHOW_AFTER_FOR_DRAWING = (0xff11 + 1);
        const int WM_COMMAND_BRING_TO_FRONT_DRAWINGS = (0xff18 + 1);

        public bool bMinimizedForDrawing = false;

        /// <summary>
        /// SendMessage blocks until the target window has processed the message, so the main UI is
        /// minimized or shown again before the next step in this class runs.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        /// <summary>
        /// Reset to false once the freeze dialog returns; this class never reads it.
        /// </summary>
        public bool bDrawOver = false;


        /// <summary>
        /// Set in timerHideUIBeforeDrawing_Tick and read in timerHideUIAfterDrawing_Tick. A form
        /// shown with ShowDialog is not disposed when it closes, so its result fields can still be
        /// read there, and that second tick disposes it.
        /// </summary>
        FormFreezeScreenAndDrawOver frmFreezeScreenAndDrawOver = null;

        public FormDrawToolbarDettached()
        {
            InitializeComponent();
        }

        private Bitmap CloneImage(Bitmap src)
        {
            return new Bitmap(src);
        }

        /// <summary>
        /// Opens the tool menu at the mouse: the screen cursor position is turned into client
        /// coordinates of this form, as Show(Control, Point) expects.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            contextMenuDrawTools.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Returns a new bitmap that the caller owns and must dispose, sized to the bounds of the
        /// Screen.AllScreens entry at i_index_monitor_being_captured. An index at or above the
        /// screen count makes ElementAt throw. With no units, the blank bitmap is returned at once.
        /// </summary>
        public Bitmap Create_Bitmap_Drawing()
        {
            if (List_Drawing_Units.Count == 0)
            {
                Bitmap crTmp = new Bitmap(Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                Graphics gr2 = Graphics.FromImage(crTmp);
                Rectangle rect2 = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                SolidBrush brush2 = new SolidBrush(Color.Transparent);
                gr2.FillRectangle(brush2, rect2);
                brush2.Dispose();
                gr2.Dispose();
                return crTmp;
            }

            Bitmap newbitmap = new Bitmap(Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
            Graphics gr = Graphics.FromImage(newbitmap);
            Rectangle rect = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
            SolidBrush brush = new SolidBrush(Color.Transparent);
            gr.FillRectangle(brush, rect);
            brush.Dispose();
            // Each unit is drawn with (0,0) at the bitmap's top-left. A type outside 0 to 4
            // matches no case and is skipped.
            for (int i = 0; i < List_Drawing_Units.Count; i++)
            {

                Drawing_Unit du = List_Drawing_Units.ElementAt(i);

                switch (du.type)
                {
                    case 0: // pencil
                        {
                            // Pen width is four times the one-based thickness index: index 0 gives
                            // 4 pixels and index 5 gives 24. The rectangle, ellipse and line cases
                            // use the same rule.
                            int width = (du.pencil_i_thickness_pen_index + 1) * 4;
                            Pen pn = new Pen(du.pencil_pen_color, width);
                            // A stroke with two or fewer points draws nothing.
                            if (du.List_Points.Count > 2)
                            {
                                Point[] points = du.List_Points.ToArray();
                                gr.DrawLines(pn, points);
                            }
                            pn.Dispose();

                            break;
                        }

                    case 1: // rectangle
                        {
                            int width = (du.rect_i_thickness_pen_index + 1) * 4;
                            Pen pn = new Pen(du.rect_pen_color, width);
                            gr.DrawRectangle(pn, du.rect_selectX, du.rect_selectY, du.rect_selectWidth, du.rect_selectHeight);
                            pn.Dispose();
                            break;
                        }
                    case 2: // ellipse
                        {
                            int width = (du.ellipse_i_thickness_pen_index + 1) * 4;
                            Pen pn = new Pen(du.ellipse_pen_color, width);
                            gr.DrawEllipse(pn, du.ellipse_selectX, du.ellipse_selectY, du.ellipse_selectWidth, du.ellipse_selectHeight);
                            pn.Dispose();
                            break;
                        }
                    case 3: // line
                        {
                            int width = (du.line_i_thickness_pen_index + 1) * 4;
                            Pen pn = new Pen(du.line_pen_color, width);
                            gr.DrawLine(pn, du.line_selectX, du.line_selectY, du.line_endX, du.line_endY);
                            pn.Dispose();
                            break;
                        }
                    case 4: // text
                        {
                            Color clr = du.text_pen_color;
                            string sText = du.text_string;
                            SolidBrush br = new SolidBrush(clr);
                            FontStyle fs = FontStyle.Regular;
                            // Font size is tripled, so a stored size of 12 renders at 36, and the
                            // style is always regular.
                            Font f = new Font(du.text_font_name, du.text_font_size * 3, fs);
                            StringFormat alignment = new StringFormat();
                            // Values outside 0 to 2 keep the StringFormat default, Near. With a
                            // point origin, Center centers each line on text_selectX and Far ends
                            // each line there.
                            switch (du.text_i_alignment)
                            {
                                case 0:
                                    alignment.Alignment = StringAlignment.Near;
                                    break;
                                case 1:
                                    alignment.Alignment = StringAlignment.Center;
                                    break;
                                case 2:
                                    alignment.Alignment = StringAlignment.Far;
                                    break;
                            }

                            gr.DrawString(sText, f, br, du.text_selectX, du.text_selectY, alignment);
                            alignment.Dispose();
                            f.Dispose();
                            br.Dispose();
                            break;
                        }



                }

            }
            gr.Dispose();
            return newbitmap;
        }

        /// <summary>
        /// Tool indexes 0 to 4 (pencil, rectangle, ellipse, line, text) match the numbering Load
        /// uses to pick the icon and the one the timers check for the text tool. Each menu handler
        /// saves the index at once and swaps the current-tool icon.
        /// </summary>
        private void pencilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.i_current_draw_tool = 0;
            Settings.Default.Save();
            toolStripButton16.Image = Resources.pencil;
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.i_current_draw_tool = 1;
            Settings.Default.Save();
            toolStripButton16.Image = Resources.square1;
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.i_current_draw_tool = 2;
            Settings.Default.Save();
            toolStripButton16.Image = Resources.circle;
        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.i_current_draw_tool = 3;
            Settings.Default.Save();
            toolStripButton16.Image = Resources.line;
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // The dialog opens on the saved color.
            Color currColor = ColorFromString(Settings.Default.color_Draw);
            colorDialog1.Color = currColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Rebuilding from R, G and B gives an opaque, unnamed Color whose ToString has the
                // numeric form "Color [A=255, R=.., G=.., B=..]" that ColorFromString parses. A
                // named color would print as its name instead.
                Color newColor = Color.FromArgb(colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
                Settings.Default.color_Draw = newColor.ToString();
                Settings.Default.Save();
                toolStripButton14.BackColor = newColor;
            }
        }

        /// <summary>
        /// Checks one of the six width buttons for the saved index: 0 to 5 map to buttons 21, 20,
        /// 19, 18, 13 and 15, the same pairing their click handlers save. Any other index leaves
        /// the check marks as they were.
        /// </summary>
        void Update_Line_Width_Checked_Button()
        {

            switch (Settings.Default.i_line_width_index)
            {
                case 0:

                    toolStripButton21.Checked = true;

                    toolStripButton20.Checked = false;
                    toolStripButton19.Checked = false;
                    toolStripButton18.Checked = false;
                    toolStripButton13.Checked = false;
                    toolStripButton15.Checked = false;
                    break;
                case 1:

                    toolStripButton21.Checked = false;

                    toolStripButton20.Checked = true;
                    toolStripButton19.Checked = false;
                    toolStripButton18.Checked = false;
                    toolStripButton13.Checked = false;
                    toolStripButton15.Checked = false;
                    break;
                case 2:

                    toolStripButton21.Checked = false;

                    toolStripButton20.Checked = false;
                    toolStripButton19.Checked = true;
                    toolStripButton18.Checked = false;
                    toolStripButton13.Checked = false;
                    toolStripButton15.Checked = false;
                    break;
                case 3:

                    toolStripButton21.Checked = false;

                    toolStripButton20.Checked = false;
                    toolStripButton19.Checked = false;
                    toolStripButton18.Checked = true;
                    toolStripButton13.Checked = false;
                    toolStripButton15.Checked = false;
                    break;
                case 4:

                    toolStripButton21.Checked = false;

                    toolStripButton20.Checked = false;
                    toolStripButton19.Checked = false;
                    toolStripButton18.Checked = false;
                    toolStripButton13.Checked = true;
                    toolStripButton15.Checked = false;
                    break;
                case 5:

                    toolStripButton21.Checked = false;

                    toolStripButton20.Checked = false;
                    toolStripButton19.Checked = false;
                    toolStripButton18.Checked = false;
                    toolStripButton13.Checked = false;
                    toolStripButton15.Checked = true;
                    break;

            }
        }
        /// <summary>
        /// Parses Color.ToString output. For "Color [A=255, R=10, G=20, B=30]", R runs from after
        /// "R=" to the next comma (10), G does the same (20), and B runs up to the closing bracket
        /// (30). Alpha is dropped, so the result is opaque.
        /// </summary>
        private Color ColorFromString(string scolor)
        {
            // If a string lacks these markers, IndexOf returns -1 and the next IndexOf or
            // Substring throws. A non-numeric part makes Int32.Parse throw FormatException.
            int spos = scolor.IndexOf("R=");
            int epos = scolor.IndexOf(",", spos);

            string sR = scolor.Substring(spos + 2, epos - (spos + 2));

            spos = scolor.IndexOf("G=");
            epos = scolor.IndexOf(",", spos);
            string sG = scolor.Substring(spos + 2, epos - (spos + 2));

            spos = scolor.IndexOf("B=");
            epos = scolor.IndexOf("]", spos);
            string sB = scolor.Substring(spos + 2, epos - (spos + 2));

            int iR = Int32.Parse(sR);
            int iG = Int32.Parse(sG);
            int iB = Int32.Parse(sB);
            return Color.FromArgb(iR, iG, iB);


        }

        /// <summary>
        /// Sets every visible label from the lang.ini section named by sLanguage.
        /// </summary>
        void SetLang()
        {
            string sl = Settings.Default.sLanguage;
            // lang.ini is looked up in the folder of the executable, not the current working
            // directory. A missing key shows up as "-1" in the label.
            string cp = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini");


            var sv = READ_VALUE(sl, "IDD_TMP_000029", cp, "-1");
            this.Text = sv; //Draw

            sv = READ_VALUE(sl, "IDD_TMP_000020", cp, "-1");
            toolStripButton17.Text = sv; // Tools

            sv = READ_VALUE(sl, "IDD_TMP_000022", cp, "-1");
            toolStripButton16.Text = sv; // CURRENT TOOL

            sv = READ_VALUE(sl, "IDD_TMP_000023", cp, "-1");
            toolStripButton14.Text = sv; //  Color
            sv = READ_VALUE(sl, "IDD_TMP_000024", cp, "-1");
            toolStripButton22.Text = sv; //cLEAR

            // The six width buttons share one key and differ only by the number appended, 1 to 6.
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton21.Text = sv + " 1";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton20.Text = sv + " 2";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton19.Text = sv + " 3";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton18.Text = sv + " 4";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton13.Text = sv + " 5";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000025", cp, "-1");
            toolStripButton15.Text = sv + " 6";  // Line Width
            sv = READ_VALUE(sl, "IDD_TMP_000026", cp, "-1");
            toolStripButton1.Text = sv; // Pin



            sv = READ_VALUE(sl, "IDD_STR_PENCIL", cp, "-1");
            pencilToolStripMenuItem.Text = sv; // pencil
            sv = READ_VALUE(sl, "IDD_STR_SQUARE", cp, "-1");
            rectangleToolStripMenuItem.Text = sv; // square
            sv = READ_VALUE(sl, "IDD_STR_CIRCLE", cp, "-1");
            ellipseToolStripMenuItem.Text = sv; // circle
            sv = READ_VALUE(sl, "IDD_STR_LINE", cp, "-1");
            lineToolStripMenuItem.Text = sv; // line
            sv = READ_VALUE(sl, "IDD_TMP00016", cp, "-1");
            textToolStripMenuItem.Text = sv;
        }

        /// <summary>
        /// Restores the saved state when the form first loads: translated labels, the checked
        /// width, enabled buttons, the current-tool icon and the color swatch. A tool index outside
        /// 0 to 4 leaves the designer's pencil icon.
        /// </summary>
        private void FormDrawToolbarDettached_Load(object sender, EventArgs e)
        {

            SetLang();
            Update_Line_Width_Checked_Button();
            Enable_Draw_Toolbar(true);
            switch (Settings.Default.i_current_draw_tool)
            {
                case 0:
                    toolStripButton16.Image = Resources.pencil;
                    break;
                case 1:
                    toolStripButton16.Image = Resources.square1;
                    break;
                case 2:
                    toolStripButton16.Image = Resources.circle;
                    break;
                case 3:
                    toolStripButton16.Image = Resources.line;
                    break;
                case 4:
                    toolStripButton16.Image = Resources.text_x_bibtex_icon;
                    break;
            }

            // The swatch is the color button's BackColor. ColorFromString throws if color_Draw is
            // not in the numeric form.
            Color cl = ColorFromString(Settings.Default.color_Draw);
            toolStripButton14.BackColor = cl;
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 0;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 1;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 2;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 3;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 4;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        /// <summary>
        /// Toggles every button except the pin, which stays usable whatever bstate is.
        /// </summary>
        void Enable_Draw_Toolbar(bool bstate)
        {
            toolStripButton17.Enabled = bstate;
            toolStripButton16.Enabled = bstate;
            toolStripButton14.Enabled = bstate;
            toolStripButton22.Enabled = bstate;
            toolStripButton21.Enabled = bstate;
            toolStripButton20.Enabled = bstate;
            toolStripButton19.Enabled = bstate;
            toolStripButton18.Enabled = bstate;
            toolStripButton13.Enabled = bstate;
            toolStripButton15.Enabled = bstate;
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            Settings.Default.i_line_width_index = 5;
            Settings.Default.Save();
            Update_Line_Width_Checked_Button();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a session. It sets bincludedrawing and then lets timerShowPencilWarning run the
        /// next step on its first tick, after this click handler has returned.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            Settings.Default.bincludedrawing = true;
            Settings.Default.Save();
            timerShowPencilWarning.Enabled = true;
        }

        /// <summary>
        /// Pin toggle. Turning it on paints the button green and defers TopMost = true to
        /// timerSetTopMost's first tick. Turning it off clears both at once.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (TopMost == false)
            {
                toolStripButton1.BackColor = Color.LightGreen;
                timerSetTopMost.Enabled = true;
            }
            else
            {
                toolStripButton1.BackColor = Color.Transparent;
                TopMost = false;
            }
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // Drops all stored units, so the next Create_Bitmap_Drawing returns a blank bitmap.
            // Nothing here repaints.
            List_Drawing_Units.Clear();
        }
        /// <summary>
        /// read value
        /// </summary>
        public string READ_VALUE(string SECTION, string KEY, string PATH, string DEFAULT_VALUE = "")
        {
            // The whole file is read on each call, so the 17 lookups in SetLang read it 17 times.
            // A missing file makes ReadAllLines throw instead of returning DEFAULT_VALUE.
            string[] lines = System.IO.File.ReadAllLines(PATH);

            string currentSection = "";
            foreach (var line in lines)
            {
                // A header must fill the whole line with no surrounding spaces, and its text is
                // kept with the brackets for comparison with "[" + SECTION + "]". Lines before the
                // first header never match.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    //Start of a new section.
                    currentSection = line;
                }
                else if (currentSection.Equals("[" + SECTION + "]"))
                {
                    //Line is any of the options in the current section
                    string[] split = line.Split(new char[] { '=' }, 2);
                    // The key must equal the text before the first '=' exactly, spaces included,
                    // and the first match in the section wins.
                    if (split.Length >= 1 && split[0] == KEY)
                    {

                        // A line that holds only the key, with no '=', yields the default.
                        if (split.Length < 2)
                        {
                            return DEFAULT_VALUE;
                        }

                        // The value is everything after the first '=', untrimmed, so "a=b=c" gives
                        // "b=c".
                        return split[1];
                    }
                }
            }

            return DEFAULT_VALUE;
        }

        /// <summary>
        /// Closing only hides the form and cancels the close, so the instance and its
        /// List_Drawing_Units survive for the next show.
        /// </summary>
        private void FormDrawToolbarDettached_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;

        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.i_current_draw_tool = 4;
            Settings.Default.Save();
            toolStripButton16.Image = Resources.text_x_bibtex_icon;
        }

        /// <summary>
        /// Third step of a session. Disabling the timer first makes it fire once. ShowDialog blocks
        /// here until the freeze form closes; then a synchronous message shows the main UI again,
        /// and the shape is read on the next timer's tick.
        /// </summary>
        private void timerHideUIBeforeDrawing_Tick(object sender, EventArgs e)
        {
            timerHideUIBeforeDrawing.Enabled = false;
            frmFreezeScreenAndDrawOver = new FormFreezeScreenAndDrawOver();
            frmFreezeScreenAndDrawOver.ShowDialog();
            bDrawOver = false;

            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_AFTER_FOR_DRAWING, 0);

            timerHideUIAfterDrawing.Enabled = true;
        }

        /// <summary>
        /// Copies every field the freeze form returned, whatever its type. Create_Bitmap_Drawing
        /// later picks the fields by type. One unit is appended per freeze session, and the freeze
        /// form is disposed once read.
        /// </summary>
        private void timerHideUIAfterDrawing_Tick(object sender, EventArgs e)
        {
            timerHideUIAfterDrawing.Enabled = false;
            Drawing_Unit du = new Drawing_Unit();
            // type follows the 0 to 4 tool numbering that Create_Bitmap_Drawing switches on.
            du.type = frmFreezeScreenAndDrawOver.type;

            du.List_Points = frmFreezeScreenAndDrawOver.r_List_Points;
            du.pencil_i_thickness_pen_index = frmFreezeScreenAndDrawOver.r_pencil_i_thickness_pen_index;
            du.pencil_pen_color = frmFreezeScreenAndDrawOver.r_pencil_pen_color;

            du.rect_selectX = frmFreezeScreenAndDrawOver.r_rect_selectX;
            du.rect_selectY = frmFreezeScreenAndDrawOver.r_rect_selectY;
            du.rect_selectWidth = frmFreezeScreenAndDrawOver.r_rect_selectWidth;
            du.rect_selectHeight = frmFreezeScreenAndDrawOver.r_rect_selectHeight;
            du.rect_i_thickness_pen_index = frmFreezeScreenAndDrawOver.r_rect_i_thickness_pen_index;
            du.rect_pen_color = frmFreezeScreenAndDrawOver.r_rect_pen_color;

            du.ellipse_selectX = frmFreezeScreenAndDrawOver.r_ellipse_selectX;
            du.ellipse_selectY = frmFreezeScreenAndDrawOver.r_ellipse_selectY;
            du.ellipse_selectWidth = frmFreezeScreenAndDrawOver.r_ellipse_selectWidth;
            du.ellipse_selectHeight = frmFreezeScreenAndDrawOver.r_ellipse_selectHeight;
            du.ellipse_i_thickness_pen_index = frmFreezeScreenAndDrawOver.r_ellipse_i_thickness_pen_index;
            du.ellipse_pen_color = frmFreezeScreenAndDrawOver.r_ellipse_pen_color;
            du.line_selectX = frmFreezeScreenAndDrawOver.r_line_selectX;
            du.line_selectY = frmFreezeScreenAndDrawOver.r_line_selectY;
            du.line_endX = frmFreezeScreenAndDrawOver.r_line_endX;
            du.line_endY = frmFreezeScreenAndDrawOver.r_line_endY;
            du.line_i_thickness_pen_index = frmFreezeScreenAndDrawOver.r_line_i_thickness_pen_index;
            du.line_pen_color = frmFreezeScreenAndDrawOver.r_line_pen_color;
            du.text_selectX = frmFreezeScreenAndDrawOver.r_text_selectX;
            du.text_selectY = frmFreezeScreenAndDrawOver.r_text_selectY;
            du.text_string = frmFreezeScreenAndDrawOver.r_text_string;
            du.text_i_thickness_pen_index = frmFreezeScreenAndDrawOver.r_text_i_thickness_pen_index;
            du.text_font_size = frmFreezeScreenAndDrawOver.r_text_font_size;
            du.text_font_name = frmFreezeScreenAndDrawOver.r_text_font_name;
            du.text_pen_color = frmFreezeScreenAndDrawOver.r_text_pen_color;
            du.text_i_alignment = frmFreezeScreenAndDrawOver.r_text_i_alignment;
            List_Drawing_Units.AddLast(du);
            frmFreezeScreenAndDrawOver.Dispose();
        }

        /// <summary>
        /// Second half of the pin toggle; like the other timers, it disables itself so it fires
        /// once.
        /// </summary>
        private void timerSetTopMost_Tick(object sender, EventArgs e)
        {

            timerSetTopMost.Enabled = false;
            TopMost = true;
        }

        /// <summary>
        /// Second step of a session. It first asks the main window to bring its drawings to the
        /// front. Only for the text tool, it then asks for the text in a modal dialog, with
        /// bShowingModalDialog set while that dialog is open.
        /// </summary>
        private void timerShowPencilWarning_Tick(object sender, EventArgs e)
        {
            timerShowPencilWarning.Enabled = false;
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_DRAWINGS, 0);
            if (Settings.Default.i_current_draw_tool == 4)
            {
                Settings.Default.bShowingModalDialog = true;
                FormEnterTextForDrawing frmEnterTextForDrawing = new FormEnterTextForDrawing();
                frmEnterTextForDrawing.sTextEntered = Settings.Default.sDrawingText;
                frmEnterTextForDrawing.ShowDialog();
                // On cancel this returns before the minimize message and the drawing timer, so no
                // freeze session starts.
                if (frmEnterTextForDrawing.bok == false) // cancel
                {
                    frmEnterTextForDrawing.Dispose();
                    Settings.Default.bShowingModalDialog = false;
                    return;
                }
                // On OK, the text, font name, size and alignment are saved, and
                // bShowingModalDialog stays true until timerStopShowingPencilWarning clears it one
                // tick later.
                Settings.Default.sDrawingText = frmEnterTextForDrawing.sTextEntered;
                Settings.Default.sDrawingFont = frmEnterTextForDrawing.sFontName;
                Settings.Default.iDrawingTextFontSize = frmEnterTextForDrawing.ifontSize;
                Settings.Default.iDrawingTextAligment = frmEnterTextForDrawing.iAlignment;
                frmEnterTextForDrawing.Dispose();
                Settings.Default.Save();
                timerStopShowingPencilWarning.Enabled = true;
            }
            // Every path that reaches here minimizes the main UI synchronously and then arms the
            // freeze step.
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MINIMIZE_FOR_DRAWING, 0);
            this.timerHideUIBeforeDrawing.Enabled = true;
        }

        /// <summary>
        /// Clears bShowingModalDialog one tick after a confirmed text dialog; only that path arms
        /// this timer.
        /// </summary>
        private void timerStopShowingPencilWarning_Tick(object sender, EventArgs e)
        {
            timerStopShowingPencilWarning.Enabled = false;
            Settings.Default.bShowingModalDialog = false;
        }
    }
}
