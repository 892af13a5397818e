using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Floating toolbar with the webcam picture-in-picture position (0 top left to 8 bottom right,
    /// row by row) and size (0 a quarter of the width, 1 a third, 2 whole). A click sends the
    /// choice to the main window, which checks its matching radio button.
    /// </summary>
    public partial class FormWebcamToolbar : Form
    {
        /// <summary>
        /// Target of the commands; set before Show.
        /// </summary>
        public long hWndMainUI = 0;

        const int WM_COMMAND = 0x0111;
        const int WM_COMMAND_WEBCAM_POSITION = 0xFF1B;
        const int WM_COMMAND_WEBCAM_SIZE = 0xFF1C;

        [DllImport("user32.dll")]
        static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// In the order of ipositionwebcam and isizewebcam.
        /// </summary>
        RadioButton[] radioButtonsPosition;
        RadioButton[] radioButtonsSize;

        public FormWebcamToolbar()
        {
            InitializeComponent();
            radioButtonsPosition = new RadioButton[] { radioButtonPosition0, radioButtonPosition1, radioButtonPosition2, radioButtonPosition3, radioButtonPosition4, radioButtonPosition5, radioButtonPosition6, radioButtonPosition7, radioButtonPosition8 };
            radioButtonsSize = new RadioButton[] { radioButtonSize0, radioButtonSize1, radioButtonSize2 };
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_WEBCAMTOOLBAR_TITLE");
            groupBox1.Text = ini.Read(sl, "IDD_TMP_000003");
            groupBox2.Text = ini.Read(sl, "IDD_TMP_000004");
            radioButtonSize0.Text = ini.Read(sl, "IDD_WEBCAMTOOLBAR_SMALL");
            radioButtonSize1.Text = ini.Read(sl, "IDD_WEBCAMTOOLBAR_MEDIUM");
            radioButtonSize2.Text = ini.Read(sl, "IDD_WEBCAMTOOLBAR_WHOLE");
        }

        private void FormWebcamToolbar_Load(object sender, EventArgs e)
        {
            SetLang();
            radioButtonsPosition[Properties.Settings.Default.ipositionwebcam].Checked = true;
            radioButtonsSize[Properties.Settings.Default.isizewebcam].Checked = true;
        }

        private void radioButtonPosition_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_POSITION, Array.IndexOf(radioButtonsPosition, sender));
        }

        private void radioButtonSize_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_SIZE, Array.IndexOf(radioButtonsSize, sender));
        }
    }
}
