using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Asks on the first run whether to pick the webcam now. bYes is true only after Yes.
    /// </summary>
    public partial class FormConnectToFacialWebcamYesNo : Form
    {
        public bool bYes = false;

        public FormConnectToFacialWebcamYesNo()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_DIALOGFACIALWEBCAM");
            label1.Text = ini.Read(sl, "IDD_DIALOGFACIALWEBCAM_TEXT");
            buttonYes.Text = ini.Read(sl, "IDD_STR_YES");
            buttonNo.Text = ini.Read(sl, "IDD_STR_NO");
        }

        private void FormConnectToFacialWebcamYesNo_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            bYes = true;
            Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            bYes = false;
            Close();
        }
    }
}
