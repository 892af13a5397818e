using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Floating toolbar with the seconds each slideshow picture stays and a play/pause button,
    /// both sent to the main window (numericUpDown2 and buttonPlaySlideshow there).
    /// </summary>
    public partial class FormSlideshowSecondsIntervalToolbar : Form
    {
        /// <summary>
        /// Target of the commands; set before Show.
        /// </summary>
        public long hWndMainUI = 0;

        const int WM_COMMAND = 0x0111;
        const int WM_COMMAND_SLIDESHOW_SECONDS = 0xFF22;
        const int WM_COMMAND_SLIDESHOW_PLAY_PAUSE = 0xFF23;

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public FormSlideshowSecondsIntervalToolbar()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP_000021");
            label1.Text = ini.Read(sl, "IDD_TMP_000047");
            buttonPlayPause.Text = ini.Read(sl, "IDD_SLIDESHOWTOOLBAR_PLAYPAUSE");
        }

        /// <summary>
        /// The handler is added after the saved value is shown, so opening sends nothing.
        /// </summary>
        private void FormSlideshowSecondsIntervalToolbar_Load(object sender, EventArgs e)
        {
            SetLang();
            numericUpDown1.Value = Properties.Settings.Default.isecondsforeachimageinslideshow;
            numericUpDown1.ValueChanged += new EventHandler(numericUpDown1_ValueChanged);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SLIDESHOW_SECONDS, (int)numericUpDown1.Value);
        }

        private void buttonPlayPause_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SLIDESHOW_PLAY_PAUSE, 0);
        }
    }
}
