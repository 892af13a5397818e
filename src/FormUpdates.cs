using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Shows the installed version and the product site, where newer versions are published.
    /// A click on the site opens it in the default browser.
    /// </summary>
    public partial class FormUpdates : Form
    {
        public FormUpdates()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP3058");
            label1.Text = ini.Read(sl, "IDD_DIALOGUPDATES_INSTALLED") + " " + Properties.Settings.Default.AppVersion;
            label2.Text = ini.Read(sl, "IDD_DIALOGUPDATES_SITE");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
        }

        private void FormUpdates_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = linkLabel1.Text;
            myProcess.Start();
            myProcess.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
