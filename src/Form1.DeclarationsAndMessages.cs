using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Gma.System.MouseKeyHook;
using Sonic;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        const int WM_COMMAND = 0x0111;
        const int WM_COMMAND_SHOW_DRAW_TOOLBAR = 0xFF08;
        const int WM_COMMAND_INFORM_POSITION_MOVIE = 0xFF21;

        enum RecordingStatus { pyIdle = 0, pyRecording = 1, pyPaused = 2 }
        enum PlayingStatus { pyIdle = 0, pyPlaying, pyPaused }
        enum WatermarkType { WTImage, WTText }
        enum WatermarkPosition { WIPCenter, WIP0, WIP45, WIP90, WIP135, WIP180, WIP225, WIP270, WIP315 }

        /// <summary>
        /// One overlay layer: an image or a text, with its place, size (percent of the frame width)
        /// and transparency (0..100), as the editor and the mix read them.
        /// </summary>
        class WatermarkItem
        {
            public string m_sName, m_sText, m_sImagePath;
            public WatermarkType m_type;
            public WatermarkPosition m_Position;
            public int m_Size, m_Transparency, m_X_Offset, m_Y_Offset, m_font_index, m_rotation_angle, I_Width_Percent;
            public bool m_b_Text_Bold, m_b_Text_Italic, m_b_Text_Underline, m_b_Text_Strikeout, m_b_Text_Background, m_b_Text_Stroke, m_b_Text_Border;
            public Color m_color_Text_Face, m_color_Text_Background, m_color_Text_Stroke, m_color_Text_Border;
        }

        [DllImport("DXLib.dll")]
        static extern bool InitializeDriver();
        [DllImport("DXLib.dll")]
        static extern void Inform_Main_UI_HWND(long hwnd);
        [DllImport("DXLib.dll")]
        static extern void ReleaseDriver();
        [DllImport("DXLib.dll")]
        static extern int Get_List_Of_Video_Devices(StringBuilder sbDevices, int iSize);
        [DllImport("DXLib.dll")]
        static extern int Get_List_Of_Audio_Devices(StringBuilder sbDevices, int iSize);
        [DllImport("DXLib.dll")]
        static extern int Enumerate_Webcam_Resolutions(string sDevice, StringBuilder sbResolutions, int iSize);
        [DllImport("DXLib.dll")]
        static extern void ShowWebcamSettingsDialog(long hwndParent);
        [DllImport("DXLib.dll")]
        static extern bool Render_Video(string sCamera, long hwnd, int w, int h, int h2, int pw, int ph, int ph2);
        [DllImport("DXLib.dll")]
        static extern bool Render_Webcam(string sDevice, long hwnd, int w, int w2, int h, int h2);
        [DllImport("DXLib.dll")]
        static extern void StopWebCamCapture();
        [DllImport("DXLib.dll")]
        static extern bool DrawBitmapToDriver(IntPtr hBitmap, bool bflag);
        [DllImport("DXLib.dll")]
        static extern void Take_Picture_Webcam();
        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        string sremove, sremoveall, sstampprofile, stext, sauxconnfailed, sauxservercommfailed;
        string serrorFailedOpenDriver, serrorHotkeyAlreadyUsed, serrorInvalidResolution, serrorFailedToConnect;
        string appPath, s_Temp_Path, s_Proxyffmpeg_File, s_Settings_File, s_Media_File, sduration, sfileinitoopenofoverlayprofile;
        int idurationinseconds, i_current_webcam_capture_w, i_current_webcam_capture_h, itypefloatingtoolbartobringtofront;
        int iTotalTimeinMinutesTheAppHasBeingRunning, i_current_frame_within_second, i_current_index_image_slideshow;
        bool bWebcamConnected, bVideoLoaded, bSlideshowLoaded, bForcedComboboxQuaraRiaResolutionsSelect, bHiddenInSystemTray, bHiddenByButtonHide, bMaximized;
        bool bfrmDrawToolbarDettachedTopMostBeforeCallToShow, bfrmCameraDettachedTopMostBeforeCallToShow, bSlideshowFirstImage, bForcedTrackBarVideoPositionValueChange;
        bool bFirstTimeGetBitmapMovie, bCaptureScreenFrame, bCaptureMovieFrame, bInvertVideoSentToDriver, bOverlaysStateBeforeOverlaysTabSelect;
        long hWndMovieToolbar;
        int[] arrayOrderVideoSources;
        Bitmap bmpVideoMixed, bmpScreenCapture, bmpScreenCaptureLast, bmpWebcamLiveCapture24bits, bmpSlideshow, bmpMovie, bmpMovieLast, bmpSlideshowMatrix;
        LinkedList<string> List_Images_Slideshow, List_Movie_Captured_Images;
        Playback m_Playback;
        PlayingStatus audioPlayerStatus;
        FormToolbar frmToolbar;
        FormCameraDettached frmCameraDettached;
        FormDrawToolbarDettached frmDrawToolbarDettached;
        FormMovieToolbar frmMovieToolbar;
        FormWebcamToolbar frmWebcamToolbar;
        FormScreenCaptureFPSToolbar frmScreenCaptureFPSToolbar;
        FormSlideshowSecondsIntervalToolbar frmSlideshowSecondsIntervalToolbar;
        IKeyboardMouseEvents m_GlobalHook;
        Form[] formsHiddenForDrawing = new Form[0];

        public Form1()
        {
            InitializeComponent();
            WatermarkList = new ArrayList();
            arrayOrderVideoSources = new int[7];
            List_Images_Slideshow = new LinkedList<string>();
            List_Movie_Captured_Images = new LinkedList<string>();
            m_Playback = new Playback();
            appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            // The ffmpeg proxy writes its log to the same file in the same temp folder.
            s_Temp_Path = Path.Combine(Path.GetTempPath(), "QuaraRia") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(s_Temp_Path);
            s_Proxyffmpeg_File = appPath + "\\ProxyFFmpeg.exe";
            s_Settings_File = s_Temp_Path + "ffmpeg.log";
        }

        /// <summary>
        /// The output sizes of the virtual camera, in the same order in the array and the combo.
        /// </summary>
        private void Fill_Array_QuaraRia_Resolutions()
        {
            arrayQuaraRiaResolutions = new Point[] { new Point(320, 240), new Point(640, 360), new Point(640, 480), new Point(800, 600),
                new Point(1024, 576), new Point(1024, 768), new Point(1280, 720), new Point(1280, 1024), new Point(1366, 768),
                new Point(1600, 900), new Point(1920, 1080) };
            foreach (Point p in arrayQuaraRiaResolutions)
                comboBoxQuaraRiaResolutions.Items.Add(p.X + "x" + p.Y);
        }

        private void Find_Closest_Resolution(int w, int h)
        {
            int ibest = int.MaxValue;
            for (int i = 0; i < arrayQuaraRiaResolutions.Length; i++)
            {
                int idistance = Math.Abs(arrayQuaraRiaResolutions[i].X - w) + Math.Abs(arrayQuaraRiaResolutions[i].Y - h);
                if (idistance < ibest)
                {
                    ibest = idistance;
                    i_index_closest_resolution = i;
                }
            }
        }

        private void Fill_List_Of_Monitors()
        {
            foreach (Screen screen in Screen.AllScreens)
                comboBoxListOfMonitors.Items.Add(screen.DeviceName);
            comboBoxListOfMonitors.SelectedIndex = Properties.Settings.Default.i_index_monitor_being_captured;
        }

        /// <summary>
        /// Moves the source (0 screen .. 6 drawing) to slot 0, the top layer; the others keep their
        /// order below it.
        /// </summary>
        private void Re_Order_Video_Sources(int isource)
        {
            int i = Array.IndexOf(arrayOrderVideoSources, isource);
            for (; i > 0; i--)
                arrayOrderVideoSources[i] = arrayOrderVideoSources[i - 1];
            arrayOrderVideoSources[0] = isource;
        }

        private Color ColorFromString(string scolor)
        {
            return FormToolbar.ColorFromString(scolor);
        }

        private void RemoveAllFilesInAFolder(string sfolder)
        {
            foreach (string sfile in Directory.GetFiles(sfolder))
                File.Delete(sfile);
        }

        /// <summary>
        /// The webcam frame the grabber leaves in the named map: w*h*3 bytes, R,G,B, rows top-down.
        /// </summary>
        private byte[] ReadMemoryMappedFile(string sname)
        {
            int isize = i_current_webcam_capture_w * i_current_webcam_capture_h * 3;
            byte[] bytes = new byte[isize];
            using (MemoryMappedFile mmf = MemoryMappedFile.CreateOrOpen(sname, isize))
            using (MemoryMappedViewAccessor accessor = mmf.CreateViewAccessor(0, isize))
                accessor.ReadArray(0, bytes, 0, isize);
            return bytes;
        }

        /// <summary>
        /// The commands that the toolbars send with WM_COMMAND (wParam the code, lParam its value).
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_COMMAND || m.WParam.ToInt32() < 0xFF00 || m.WParam.ToInt32() > 0xFF24)
            {
                base.WndProc(ref m);
                return;
            }
            int icode = m.WParam.ToInt32();
            int iparam = m.LParam.ToInt32();
            CheckBox[] sources = { checkBoxScreen, checkBoxWebcam, checkBoxMovie, checkBoxSlideshow, checkBoxColor, checkBoxOverlays, checkBox2 };
            if (icode <= 0xFF06)
                sources[icode - 0xFF00].Checked = iparam == 1;
            else if (icode >= 0xFF13 && icode <= 0xFF19)
                Re_Order_Video_Sources(icode - 0xFF13);
            switch (icode)
            {
                case WM_COMMAND_SHOW_DRAW_TOOLBAR:
                    if (frmDrawToolbarDettached == null)
                    {
                        frmDrawToolbarDettached = new FormDrawToolbarDettached();
                        frmDrawToolbarDettached.hWndMainUI = Handle.ToInt64();
                        frmDrawToolbarDettached.FormClosed += new FormClosedEventHandler(frmDrawToolbarDettached_FormClosed);
                    }
                    frmDrawToolbarDettached.Show();
                    timerShowDrawToolbarStep1.Enabled = true;
                    break;
                case 0xFF09:
                    if (frmCameraDettached == null)
                    {
                        frmCameraDettached = new FormCameraDettached();
                        frmCameraDettached.FormClosed += new FormClosedEventHandler(frmCameraDettached_FormClosed);
                    }
                    frmCameraDettached.Show();
                    timerfrmCameraDettachedShowAfterCallStep1.Enabled = true;
                    break;
                case 0xFF0A:
                case 0xFF0B:
                    foreach (Form f in new Form[] { frmCameraDettached, frmDrawToolbarDettached })
                        if (f != null)
                            f.Visible = icode == 0xFF0B;
                    break;
                case 0xFF0C:
                case 0xFF0D:
                    timerCaptureScreen.Enabled = icode == 0xFF0D;
                    break;
                case 0xFF11:
                    formsHiddenForDrawing = new Form[] { this, frmToolbar, frmCameraDettached, frmDrawToolbarDettached }.Where(f => f != null && f.Visible).ToArray();
                    foreach (Form f in formsHiddenForDrawing)
                        f.Hide();
                    break;
                case 0xFF12:
                    foreach (Form f in formsHiddenForDrawing)
                        f.Show();
                    break;
                case 0xFF1A:
                    comboBoxScreenCaptureFPS.SelectedIndex = iparam - 1;
                    break;
                case 0xFF1B:
                    new RadioButton[] { radioButton27, radioButton26, radioButton25, radioButton24, radioButton23, radioButton22, radioButton21, radioButton11, radioButton10 }[iparam].Checked = true;
                    break;
                case 0xFF1C:
                    new RadioButton[] { radioButton36, radioButton33, radioButton30 }[iparam].Checked = true;
                    break;
                case 0xFF1D:
                    Play_Movie();
                    break;
                case 0xFF1E:
                    Pause_Movie();
                    break;
                case 0xFF1F:
                    Stop_Movie();
                    break;
                case 0xFF20:
                    Position_Movie_0_to_100_Percentage(iparam);
                    break;
                case 0xFF22:
                    numericUpDown2.Value = iparam;
                    break;
                case 0xFF23:
                    buttonPlaySlideshow_Click(this, EventArgs.Empty);
                    break;
                case 0xFF24:
                    hWndMovieToolbar = iparam;
                    break;
            }
        }

        private void SetKeyboardHook(bool bset)
        {
            if (bset && m_GlobalHook == null)
            {
                m_GlobalHook = Hook.GlobalEvents();
                m_GlobalHook.KeyDown += m_GlobalHook_KeyDown;
            }
            else if (!bset && m_GlobalHook != null)
            {
                m_GlobalHook.KeyDown -= m_GlobalHook_KeyDown;
                m_GlobalHook.Dispose();
                m_GlobalHook = null;
            }
        }

        /// <summary>
        /// Ctrl+Shift+letter runs the action of the saved letter, through the toolbar while
        /// toolbar mode is on.
        /// </summary>
        private void m_GlobalHook_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control || !e.Shift)
                return;
            string skey = e.KeyCode.ToString();
            if (skey == Properties.Settings.Default.HotkeyRecord)
            {
                if (frmToolbar != null) frmToolbar.Record_Start(); else Record_Start();
            }
            else if (skey == Properties.Settings.Default.HotkeyPause)
            {
                if (frmToolbar != null) frmToolbar.Record_Pause(); else Record_Pause();
            }
            else if (skey == Properties.Settings.Default.HotkeyStop)
            {
                if (frmToolbar != null) frmToolbar.Record_Stop(); else Record_Stop();
            }
            else if (skey == Properties.Settings.Default.HotkeyRecordAndHide)
            {
                if (frmToolbar != null) frmToolbar.Record_Start_And_Hide_Hotkey(); else Record_Start_And_Hide_Hotkey();
            }
            else if (skey == Properties.Settings.Default.HotkeyTakePicture)
            {
                On_Take_Picture();
            }
        }
    }
}
