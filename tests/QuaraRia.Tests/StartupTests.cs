using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    /// <summary>
    /// The startup steps of Form1_Load and timerStartup_Tick that follow the licence check,
    /// called one by one on a Form1 that is never shown (the check refuses here).
    /// </summary>
    public class StartupTests
    {
        static T Control<T>(Form1 form, string name) { return Reach.Get<T>(form, name); }

        [Fact]
        public void SetLangLabelsTheMainWindowFromLangIni()
        {
            Reach.ResetSettings();
            var form = new Form1();
            var login = new FormLogin();
            // Started from another folder: lang.ini is read beside the program.
            Reach.InAnotherFolder(() =>
            {
                Reach.Call(login, "SetLang");
                Reach.Call(form, "SetLang");
            });
            Assert.Equal("Account code", Reach.Get<Label>(login, "label1").Text);
            Assert.Equal("Screen", Control<CheckBox>(form, "checkBoxScreen").Text);
            Assert.Equal("Record", Control<ToolStripButton>(form, "toolStripButton5").Text);
            Assert.Equal("Movie", Control<TabControl>(form, "tabControl1").TabPages[3].Text);
            Assert.Equal("Overlays", Control<ListView>(form, "listView2").Columns[0].Text);
            Assert.Equal("This letter is already used by another hotkey.", Reach.Get<string>(form, "serrorHotkeyAlreadyUsed"));
        }

        [Fact]
        public void VideoDevicesListTheWebcamsWithoutTheVirtualCameraAndTheirResolutions()
        {
            Reach.ResetSettings();
            var form = new Form1();
            Reach.Call(form, "Fill_Array_QuaraRia_Resolutions");
            Reach.Call(form, "Fill_Video_Devices");
            var devices = Control<ComboBox>(form, "comboBoxVideoSource");
            Assert.Equal(new object[] { "Stand-in Webcam" }, devices.Items.Cast<object>());
            devices.SelectedIndex = 0;
            Assert.Equal(new object[] { "640x480", "1280x720" }, Control<ComboBox>(form, "comboBoxWebcamResolutions").Items.Cast<object>());
            Assert.True(Reach.Get<bool>(form, "bWebcamConnected"));
            Assert.Equal("Stand-in Webcam", Properties.Settings.Default.sWebcamToConnect);
            Assert.Equal("640x480", Properties.Settings.Default.sWebcamResolutionToUse);

            // A returning user's webcam, saved at 1280x720, is listed once and reconnects at it.
            Properties.Settings.Default.sWebcamResolutionToUse = "1280x720";
            form = new Form1();
            Reach.Call(form, "Fill_Array_QuaraRia_Resolutions");
            Reach.Call(form, "Fill_Video_Devices");
            Reach.Call(form, "Reconnect_Webcam_According_To_Saved_Settings");
            Assert.Equal(new object[] { "Stand-in Webcam" }, Control<ComboBox>(form, "comboBoxVideoSource").Items.Cast<object>());
            Assert.Equal("1280x720", Properties.Settings.Default.sWebcamResolutionToUse);
            Assert.Equal(1280, Reach.Get<int>(form, "i_current_webcam_capture_w"));
        }

        [Fact]
        public void AudioDevicesListTheMicrophones()
        {
            Reach.ResetSettings();
            var form = new Form1();
            Reach.Call(form, "Fill_Audio_Devices");
            var microphones = Control<ComboBox>(form, "comboBoxAudioDevice");
            Assert.Equal(new object[] { "Stand-in Microphone" }, microphones.Items.Cast<object>());
            Assert.Equal("Stand-in Microphone", Properties.Settings.Default.sRecordAudioDevice);
        }

        [Fact]
        public void OutputResolutionIsTheClosestToTheMonitorAndThePreviewIsRenderedAtIt()
        {
            Reach.ResetSettings();
            string pictures = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(pictures);
            Properties.Settings.Default.s_Pictures_Folder = pictures;
            var form = new Form1();
            Reach.Call(form, "Fill_Array_QuaraRia_Resolutions");
            Reach.Set(form, "bmpSlideshowMatrix", new Bitmap(1, 1));
            Reach.Call(form, "Reconnect_QuaraRia_Closest_Resolution_To_Monitor");
            Rectangle monitor = Screen.AllScreens[0].WorkingArea;
            Assert.Equal(monitor.Width + "x" + monitor.Height, Control<ComboBox>(form, "comboBoxQuaraRiaResolutions").Text);
            Assert.Equal(Control<ComboBox>(form, "comboBoxQuaraRiaResolutions").SelectedIndex, Properties.Settings.Default.iQuaraRiaCameraResolutionIndex);

            Reach.Call(form, "timerMixVideoAndPassToDriver_Tick", null, EventArgs.Empty);
            Reach.Call(form, "On_Take_Picture");
            using (var picture = new Bitmap(Directory.GetFiles(pictures, "*.jpg").Single()))
                Assert.Equal(monitor.Size, picture.Size);
        }

        [Fact]
        public void CancelledDialogsLetThePeriodicLicenceCheckRunAgain()
        {
            // timerCheckLicenseStatusWithServer skips its check while bShowingModalDialog is set.
            using (var form = Reach.MainWindow())
            {
                Reach.WhenOpen<FormRecordWithTimer>(dialog => Reach.Click(dialog, "buttonQuit_Click"));
                Reach.Click(form, "toolStripButton11_Click");
                Assert.True(Properties.Settings.Default.bShowingModalDialog);
                Reach.Click(form, "timerShowRecordWithTimer_Tick");
                Assert.False(Reach.Get<Timer>(form, "timerSecondsBeforeStartingRecording").Enabled);
                Assert.False(Properties.Settings.Default.bShowingModalDialog);
            }
            var toolbar = new FormDrawToolbarDettached();
            Properties.Settings.Default.i_current_draw_tool = 4;
            Reach.WhenOpen<FormEnterTextForDrawing>(dialog => Reach.Click(dialog, "buttonCancel_Click"));
            Reach.Click(toolbar, "timerShowPencilWarning_Tick");
            Assert.False(Properties.Settings.Default.bShowingModalDialog);
            Assert.False(Reach.Get<Timer>(toolbar, "timerHideUIBeforeDrawing").Enabled);
        }

        [Fact]
        public void HotkeyCombosKeepTheSavedLettersAndRefuseALetterAlreadyUsed()
        {
            Reach.ResetSettings();
            var form = new Form1();
            Reach.Call(form, "SetLang");
            string[] names = { "comboBoxHotkeyRecord", "comboBoxHotkeyPause", "comboBoxHotkeyStop", "comboBoxHotkeyRecordAndHide", "comboBoxHotkeyTakePicture" };
            // Form1_Load fills them with A..Z and selects the saved letters.
            foreach (string name in names)
            {
                var combo = Control<ComboBox>(form, name);
                for (char c = 'A'; c <= 'Z'; c++)
                    combo.Items.Add(c.ToString());
                combo.SelectedIndex = ((string)Properties.Settings.Default[name.Replace("comboBox", "")])[0] - 'A';
            }
            var pause = Control<ComboBox>(form, "comboBoxHotkeyPause");
            string shown = null;
            Reach.WhenOpen<Form>(box => { shown = Reach.Get<string>(box, "msgbox_text"); box.Close(); });
            pause.SelectedIndex = Properties.Settings.Default.HotkeyStop[0] - 'A';
            Assert.Equal("This letter is already used by another hotkey.", shown);
            Assert.Equal("P", pause.Text);
            Assert.Equal("P", Properties.Settings.Default.HotkeyPause);

            pause.SelectedIndex = 'Q' - 'A';
            Assert.Equal("Q", Properties.Settings.Default.HotkeyPause);
        }
    }
}
