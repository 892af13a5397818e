using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Asks for the text of a text drawing, its font, size and alignment (0 left, 1 center,
    /// 2 right). bok is true only after OK.
    /// </summary>
    public partial class FormEnterTextForDrawing : Form
    {
        public string sTextEntered = "";
        public string sFontName;
        public int ifontSize;
        public int iAlignment;
        public bool bok = false;

        public FormEnterTextForDrawing()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_TMP00016");
            label1.Text = ini.Read(sl, "IDD_TMP00016");
            label2.Text = ini.Read(sl, "IDD_STR_FONT");
            label3.Text = ini.Read(sl, "IDD_TMP00026");
            radioButtonLeft.Text = ini.Read(sl, "IDD_STR_ALIGNLEFT");
            radioButtonCenter.Text = ini.Read(sl, "IDD_STR_ALIGNCENTER");
            radioButtonRight.Text = ini.Read(sl, "IDD_STR_ALIGNRIGHT");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormEnterTextForDrawing_Load(object sender, EventArgs e)
        {
            SetLang();
            textBox1.Text = sTextEntered;
            foreach (FontFamily ff in FontFamily.Families)
                comboBoxFont.Items.Add(ff.Name);
            comboBoxFont.Text = Properties.Settings.Default.sDrawingFont;
            if (comboBoxFont.SelectedIndex < 0 && comboBoxFont.Items.Count > 0)
                comboBoxFont.SelectedIndex = 0;
            numericUpDown1.Value = Properties.Settings.Default.iDrawingTextFontSize;
            switch (Properties.Settings.Default.iDrawingTextAligment)
            {
                case 1:
                    radioButtonCenter.Checked = true;
                    break;
                case 2:
                    radioButtonRight.Checked = true;
                    break;
                default:
                    radioButtonLeft.Checked = true;
                    break;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            sTextEntered = textBox1.Text;
            sFontName = comboBoxFont.Text;
            ifontSize = (int)numericUpDown1.Value;
            iAlignment = radioButtonCenter.Checked ? 1 : (radioButtonRight.Checked ? 2 : 0);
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
