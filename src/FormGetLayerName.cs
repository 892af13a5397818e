using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Asks for the name of a new overlay layer. sLayerName stays "" unless OK is pressed, and
    /// bok is true only after OK.
    /// </summary>
    public partial class FormGetLayerName : Form
    {
        public string sLayerName = "";
        public bool bok = false;

        public FormGetLayerName()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP_000054");
            label1.Text = ini.Read(sl, "IDD_DIALOGLAYERNAME");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormGetLayerName_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            sLayerName = textBox1.Text;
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
