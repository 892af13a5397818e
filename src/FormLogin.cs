using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// The licence gate of Form1_Load. It asks for the account code, keeps it in sHF and checks
    /// it with the licence server by the request of timerStartup_Tick. bLoginOK is true only when
    /// the reply has "2;" at index 7; Cancel leaves it false.
    /// </summary>
    public partial class FormLogin : Form
    {
        public bool bLoginOK = false;
        string sauxconnfailed;
        string sauxservercommfailed;

        public FormLogin()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_DIALOGLOGIN");
            label1.Text = ini.Read(sl, "IDD_DIALOGLOGIN_CODE");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
            sauxconnfailed = ini.Read(sl, "YOUTUBEREADYTOGOCAM00013");
            sauxservercommfailed = ini.Read(sl, "YOUTUBEREADYTOGOCAM00024");
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            SetLang();
            textBox1.Text = Properties.Settings.Default.sHF;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.sHF = textBox1.Text;
            Properties.Settings.Default.Save();

            string sa = classhttpparams.EnCrypt("PCW-0001");
            string sa2 = classhttpparams.EnCrypt(Properties.Settings.Default.sHF);
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("http://www.dralanex.com/login-control-dialog-form1.asp?DEE2D384-ECF7-4823-8035-D9FD3EA19762={0}&9F47B8A2-4CBA-4495-8C35-1D2B3FF47196={1}", sa, sa2));
            httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip;
            string value;
            try
            {
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                    value = streamReader.ReadToEnd();
            }
            catch
            {
                MessageBox.Show(sauxconnfailed);
                Close();
                return;
            }
            if (value.Length < 9 || value.Substring(7, 2) != "2;")
                MessageBox.Show(sauxservercommfailed);
            else
                bLoginOK = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
