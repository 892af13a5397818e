using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// A window that shows the mixed output. Update_Image takes the frame it is given and
    /// disposes the one it showed before.
    /// </summary>
    public partial class FormCameraDettached : Form
    {
        public FormCameraDettached()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "YOUTUBEREADYTOGOCAM00064");
        }

        private void FormCameraDettached_Load(object sender, EventArgs e)
        {
            SetLang();
        }

        public void Update_Image(Bitmap bmp)
        {
            Image old = pictureBox1.Image;
            pictureBox1.Image = bmp;
            if (old != null)
                old.Dispose();
        }
    }
}
