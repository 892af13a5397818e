using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Floating toolbar with the screen-capture frame rate, 1 to 30. A choice is sent to the main
    /// window, which selects it in comboBoxScreenCaptureFPS and saves it.
    /// </summary>
    public partial class FormScreenCaptureFPSToolbar : Form
    {
        /// <summary>
        /// Target of the commands; set before Show.
        /// </summary>
        public long hWndMainUI = 0;

        const int WM_COMMAND = 0x0111;
        const int WM_COMMAND_SCREEN_CAPTURE_FPS = 0xFF1A;

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public FormScreenCaptureFPSToolbar()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_CHROMACAM_DIALOG_IDC_STATIC001");
            label1.Text = ini.Read(sl, "IDD_TMP_000001");
        }

        private void FormScreenCaptureFPSToolbar_Load(object sender, EventArgs e)
        {
            SetLang();
            // Items hold 1 to 30, so an index is the frame rate minus 1, as in the main window.
            comboBox1.SelectedIndex = Properties.Settings.Default.iScreenCaptureFPS - 1;
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SCREEN_CAPTURE_FPS, comboBox1.SelectedIndex + 1);
        }
    }
}
