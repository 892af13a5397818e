using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Tells what credits are and opens the purchase page of the product site in the default
    /// browser. Nothing is bought or unlocked here: the licence server keeps the credits.
    /// </summary>
    public partial class FormPurchaseCredits : Form
    {
        public FormPurchaseCredits()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "YOUTUBEREADYTOGOCAM00046");
            label1.Text = ini.Read(sl, "IDD_DIALOGCREDITS_TEXT");
            buttonBuy.Text = ini.Read(sl, "YOUTUBEREADYTOGOCAM00046");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
        }

        private void FormPurchaseCredits_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void buttonBuy_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = "https://www.dralanex.com/" + "quararia" + "/" + "purchase-credits.asp";
            myProcess.Start();
            myProcess.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
