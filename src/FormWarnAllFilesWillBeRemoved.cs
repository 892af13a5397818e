using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Warns that every file of the videos folder (itype 0) or pictures folder (itype 1) will be
    /// removed. bok is true only after OK; then "do not warn again" saves the setting of that
    /// folder's warning.
    /// </summary>
    public partial class FormWarnAllFilesWillBeRemoved : Form
    {
        public int itype = 0;
        public bool bok = false;

        public FormWarnAllFilesWillBeRemoved()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP_000070");
            label1.Text = ini.Read(sl, itype == 0 ? "IDD_DIALOGWARNREMOVE_VIDEOS" : "IDD_DIALOGWARNREMOVE_PICTURES");
            checkBox1.Text = ini.Read(sl, "IDD_DIALOGWARNREMOVE_DONTWARN");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormWarnAllFilesWillBeRemoved_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (itype == 0)
                    Properties.Settings.Default.bShowedWarningAboutRemovingAllVideosFiles = true;
                else
                    Properties.Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles = true;
                Properties.Settings.Default.Save();
            }
            bok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bok = false;
            Close();
        }
    }
}
