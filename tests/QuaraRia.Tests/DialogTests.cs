using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    public class DialogTests
    {
        [Fact]
        public void LoginWithACodeIsRefusedByTheLicenceStandIn()
        {
            Reach.ResetSettings();
            var login = new FormLogin();
            Reach.Click(login, "FormLogin_Load");
            Reach.Get<TextBox>(login, "textBox1").Text = "ACCOUNT 42";
            string shown = null;
            Reach.WhenOpen<Form>(box =>
            {
                shown = Reach.Get<string>(box, "msgbox_text");
                box.Close();
            });
            Reach.Click(login, "buttonOK_Click");
            Assert.False(login.bLoginOK);
            Assert.Equal("The server refused the request.", shown);
            Assert.Equal("ACCOUNT 42", Properties.Settings.Default.sHF);
        }

        [Fact]
        public void DoNotWarnAgainSavesTheSettingOfItsFolder()
        {
            Reach.ResetSettings();
            var warn = new FormWarnAllFilesWillBeRemoved { itype = 1 };
            string text = null;
            Reach.WhenOpen<FormWarnAllFilesWillBeRemoved>(f =>
            {
                text = Reach.Get<Label>(f, "label1").Text;
                Reach.Get<CheckBox>(f, "checkBox1").Checked = true;
                Reach.Click(f, "buttonOK_Click");
            });
            warn.ShowDialog();
            Properties.Settings.Default.Reload();
            Assert.True(warn.bok);
            Assert.Equal("All files in the pictures folder will be removed.", text);
            Assert.True(Properties.Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles);
            Assert.False(Properties.Settings.Default.bShowedWarningAboutRemovingAllVideosFiles);
        }

        [Fact]
        public void ImageChosenFromTheLibraryIsShownAndReturned()
        {
            Reach.ResetSettings();
            var picBox = new PictureBox();
            var library = new FormImageLibrary { picBox = picBox };
            Reach.WhenOpen<FormImageLibrary>(f =>
            {
                Reach.Get<ListView>(f, "listView1").Items[0].Selected = true;
                Reach.Click(f, "buttonOK_Click");
            });
            library.ShowDialog();
            Assert.True(library.bok);
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageLibrary", "blank.png"), library.spicture);
            Assert.NotNull(picBox.Image);
        }

        [Fact]
        public void DetachedCameraWindowShowsTheLastFrameAndDisposesThePrevious()
        {
            Reach.ResetSettings();
            var camera = new FormCameraDettached();
            camera.Show();
            var first = new Bitmap(4, 4);
            var frame = new Bitmap(8, 6);
            camera.Update_Image(first);
            camera.Update_Image(frame);
            Application.DoEvents();
            Assert.Same(frame, Reach.Get<PictureBox>(camera, "pictureBox1").Image);
            Assert.Throws<ArgumentException>(() => first.Width);
            camera.Close();
        }
    }
}
