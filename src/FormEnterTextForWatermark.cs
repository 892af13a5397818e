using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Edits the text of a text overlay: shows sTextEntered and returns it changed after OK,
    /// when bok is true.
    /// </summary>
    public partial class FormEnterTextForWatermark : Form
    {
        public string sTextEntered = "";
        public bool bok = false;

        public FormEnterTextForWatermark()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP00016");
            label1.Text = ini.Read(sl, "IDD_TMP00016");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormEnterTextForWatermark_Load(object sender, EventArgs e)
        {
            SetLang();
            textBox1.Text = sTextEntered;
        }

        /// <summary>
        /// The overlay needs at least one character: OK does nothing while the box is empty.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Length == 0)
                return;
            sTextEntered = textBox1.Text;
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
