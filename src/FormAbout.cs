using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Shows the program's title and version.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_ABOUT");
            label1.Text = Properties.Settings.Default.AppTitleBar;
            label2.Text = ini.Read(sl, "IDD_DIALOGABOUT_VERSION") + " " + Properties.Settings.Default.AppVersion;
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
