using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    /// <summary>
    /// Lists the images of the ImageLibrary folder beside the program. The clicked one is shown
    /// in the caller's picBox; OK returns its full path in spicture with bok true. Otherwise
    /// picBox gets back the image it had.
    /// </summary>
    public partial class FormImageLibrary : Form
    {
        public PictureBox picBox;
        public string spicture = "";
        public bool bok = false;
        Image imageBefore;

        public FormImageLibrary()
        {
            InitializeComponent();
        }

        void SetLang()
        {
            string sl = Properties.Settings.Default.sLanguage;
            IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini"));
            this.Text = ini.Read(sl, "IDD_DIALOGIMAGELIBRARY");
            buttonOK.Text = ini.Read(sl, "IDD_STR_OK");
            buttonCancel.Text = ini.Read(sl, "IDD_STR_CANCEL");
        }

        private void FormImageLibrary_Load(object sender, EventArgs e)
        {
            SetLang();
            imageBefore = picBox.Image;
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageLibrary")))
            {
                if (Array.IndexOf(new string[] { ".jpg", ".png", ".bmp", ".gif", ".tiff" }, Path.GetExtension(f).ToLower()) < 0)
                    continue;
                using (Image img = Image.FromFile(f))
                    imageList1.Images.Add(new Bitmap(img, imageList1.ImageSize));
                listView1.Items.Add(new ListViewItem(Path.GetFileName(f), imageList1.Images.Count - 1) { Tag = f });
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            picBox.Image = Image.FromFile((string)listView1.SelectedItems[0].Tag, true);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;
            spicture = (string)listView1.SelectedItems[0].Tag;
            bok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            bok = false;
            Close();
        }

        private void FormImageLibrary_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bok)
                picBox.Image = imageBefore;
        }
    }
}
