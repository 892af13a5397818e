using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Floating toolbar that plays, pauses and stops the movie source and moves its position
    /// (0 to 100 percent) through the main window. The main window posts the playing position back
    /// as WM_COMMAND_INFORM_POSITION_MOVIE, and the bar follows it.
    /// </summary>
    public partial class FormMovieToolbar : Form
    {
        /// <summary>
        /// Target of the commands; set before Show.
        /// </summary>
        public long hWndMainUI = 0;

        const int WM_COMMAND = 0x0111;
        const int WM_COMMAND_MOVIE_PLAY = 0xFF1D;
        const int WM_COMMAND_MOVIE_PAUSE = 0xFF1E;
        const int WM_COMMAND_MOVIE_STOP = 0xFF1F;
        const int WM_COMMAND_MOVIE_POSITION = 0xFF20;
        const int WM_COMMAND_INFORM_POSITION_MOVIE = 0xFF21;
        const int WM_COMMAND_MOVIE_TOOLBAR_HANDLE = 0xFF24;

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public FormMovieToolbar()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP_000028");
            buttonPlay.Text = ini.Read(sl, "IDD_MOVIETOOLBAR_PLAY");
            buttonPause.Text = ini.Read(sl, "IDD_DIALOGRECQUALITY_IDC_STATIC7");
            buttonStop.Text = ini.Read(sl, "IDD_DIALOGRECQUALITY_IDC_STATIC8");
        }

        /// <summary>
        /// The same states the main window saves in bMovieButton*Enabled for each command.
        /// </summary>
        void Set_Movie_Buttons(bool bplay, bool bpause, bool bstop)
        {
            buttonPlay.Enabled = bplay;
            buttonPause.Enabled = bpause;
            buttonStop.Enabled = bstop;
        }

        /// <summary>
        /// Tells the main window where to post the playing position, whichever window opened the
        /// bar; 0 when it closes.
        /// </summary>
        private void FormMovieToolbar_Load(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_HANDLE, Handle.ToInt32());
            SetLang();
            Set_Movie_Buttons(Properties.Settings.Default.bMovieButtonPlayEnabled, Properties.Settings.Default.bMovieButtonPauseEnabled, Properties.Settings.Default.bMovieButtonStopEnabled);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_HANDLE, 0);
            base.OnFormClosed(e);
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_PLAY, 0);
            Set_Movie_Buttons(false, true, true);
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_PAUSE, 0);
            Set_Movie_Buttons(true, false, false);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_STOP, 0);
            Set_Movie_Buttons(true, false, false);
        }

        /// <summary>
        /// Scroll comes from the user only, so the position the main window posts back is not
        /// sent again.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_POSITION, trackBar1.Value);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COMMAND && m.WParam.ToInt32() == WM_COMMAND_INFORM_POSITION_MOVIE)
            {
                trackBar1.Value = m.LParam.ToInt32();
                return;
            }
            base.WndProc(ref m);
        }
    }
}
