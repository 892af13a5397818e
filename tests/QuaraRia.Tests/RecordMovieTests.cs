using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    /// <summary>
    /// Form1's recording, picture, folder, movie and slideshow jobs, through its own handlers on a
    /// window that is never shown (its Load is the licence check), with stubs/bin on PATH.
    /// </summary>
    public class RecordMovieTests : IDisposable
    {
        static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
        readonly string path = Environment.GetEnvironmentVariable("PATH");

        public RecordMovieTests() { Environment.SetEnvironmentVariable("PATH", Bin + Path.PathSeparator + path); }

        public void Dispose() { Environment.SetEnvironmentVariable("PATH", path); }

        /// <summary>Takes the show/hide requests instead of putting the window on screen.</summary>
        public class Unshown : Form1
        {
            public bool ShowRequested;
            protected override void SetVisibleCore(bool value) { ShowRequested = value; }
        }

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string Status(Form1 form) { return Reach.Get<object>(form, "recorderStatus").ToString(); }

        /// <summary>The mixed frame as TakePicture saves it.</summary>
        static Bitmap Picture(Form1 form)
        {
            string folder = NewFolder();
            Properties.Settings.Default.s_Pictures_Folder = folder;
            Reach.Call(form, "timerMixVideoAndPassToDriver_Tick", null, EventArgs.Empty);
            Reach.Call(form, "On_Take_Picture");
            return new Bitmap(Directory.GetFiles(folder, "*.jpg").Single());
        }

        static T Field<T>(object o, Type declaring, string name)
        {
            return (T)declaring.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void RecordPauseResumeStopCountdownAndRecordAndHideToTheTray()
        {
            string videos = NewFolder();
            using (var form = Reach.MainWindow<Unshown>())
            {
                Properties.Settings.Default.s_Videos_Folder = videos;
                Reach.Call(form, "Fill_Audio_Devices");
                Reach.Get<CheckBox>(form, "checkBoxAudioSource").Checked = true;
                Reach.Get<ComboBox>(form, "comboBoxQuaraRiaResolutions").SelectedIndex = 6;

                string log = Reach.Output(2, "RecordMP4", () => Reach.Click(form, "toolStripButton5_Click"));
                Assert.Contains("DXLib RecordMP4 1 Stand-in Microphone 1280 720 " + videos + " ", log);
                Assert.Equal("pyRecording", Status(form));
                Assert.Contains("PauseGraphMP4", Reach.Output(2, "Pause", () => Reach.Click(form, "toolStripButton6_Click")));
                Assert.Equal("pyPaused", Status(form));
                Assert.Contains("ResumeGraphMP4", Reach.Output(2, "Resume", () => Reach.Click(form, "toolStripButton5_Click")));
                Assert.Equal("pyRecording", Status(form));
                log = Reach.Output(2, "Render_Video", () => Reach.Click(form, "toolStripButton9_Click"));
                Assert.Contains("ReleaseRecordGraphMP4", log);
                Assert.Contains(" 1280 720 720 ", log);
                Assert.Equal("pyIdle", Status(form));

                // Countdown of 2 s chosen in FormRecordWithTimer; recording starts at 0.
                Reach.WhenOpen<FormRecordWithTimer>(dialog =>
                {
                    Reach.Get<NumericUpDown>(dialog, "numericUpDown1").Value = 2;
                    Reach.Click(dialog, "buttonOK_Click");
                });
                Reach.Click(form, "toolStripButton11_Click");
                var countdown = Reach.Get<Timer>(form, "timerSecondsBeforeStartingRecording");
                Assert.True(Reach.Until(() => countdown.Enabled, 3000));
                // Cancel in the dialog leaves the countdown running.
                Reach.WhenOpen<FormRecordWithTimer>(dialog => Reach.Click(dialog, "buttonCancel_Click"));
                Reach.Click(form, "toolStripButton11_Click");
                Assert.True(Reach.Until(() => countdown.Enabled, 3000));
                Assert.True(Reach.Until(() => Status(form) == "pyRecording", 5000));
                Assert.Equal(0, Properties.Settings.Default.iSecondsBeforeStartingRecording);
                Assert.False(Properties.Settings.Default.bCronometerBackwardsOn);
                Reach.Click(form, "toolStripButton9_Click");

                Reach.Click(form, "btnRecordAndHide_Click");
                Assert.Equal("pyRecording", Status(form));
                Assert.True(Reach.Get<NotifyIcon>(form, "notifyIcon1").Visible);
                Assert.True(Reach.Get<bool>(form, "bHiddenInSystemTray"));
                Assert.True(Reach.Until(() => Reach.Get<NotifyIcon>(form, "notifyIcon1").Text.EndsWith("Record -> 00:00:01"), 3000));
                Reach.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(form.ShowRequested);
                Assert.False(Reach.Get<NotifyIcon>(form, "notifyIcon1").Visible);
                Assert.Equal("pyIdle", Status(form));
            }
        }

        [Fact]
        public void PictureIsTakenAndTheFoldersOpenAfter()
        {
            string videos = NewFolder();
            using (var form = Reach.MainWindow())
            {
                var browse = Reach.Get<FolderBrowserDialog>(form, "folderBrowserDialog1");
                Reach.WhenOpen<Form>(dialog =>
                {
                    browse.SelectedPath = videos.TrimEnd('/');
                    Field<Button>(browse, typeof(FolderBrowserDialog), "okButton").PerformClick();
                });
                Reach.Click(form, "button6_Click");
                // Stored with this platform's separator at the end, explorer.exe can be started on it.
                Assert.Equal(videos, Properties.Settings.Default.s_Videos_Folder);
                Reach.Get<CheckBox>(form, "checkBoxOpenFolderImagesAfterImageIsCaptured").Checked = true;
                Reach.Get<CheckBox>(form, "checkBoxOpenVideosFolderAfterRecording").Checked = true;
                Bitmap picture = null;
                string opened = Reach.Output(1, "explorer.exe " + videos, () =>
                {
                    picture = Picture(form);
                    Reach.Click(form, "toolStripButton5_Click");
                    Reach.Click(form, "toolStripButton9_Click");
                });
                Assert.Equal(new Size(640, 480), picture.Size);
                Assert.Contains("explorer.exe " + Properties.Settings.Default.s_Pictures_Folder + "\n", opened);
                Assert.Contains("explorer.exe " + videos + "\n", opened);
            }
        }

        [Fact]
        public void DeleteAllVideosAfterTheWarningAndAllPicturesWithoutIt()
        {
            string videos = NewFolder(), pictures = NewFolder();
            File.WriteAllText(videos + "a.mp4", "");
            File.WriteAllText(videos + "b.mp4", "");
            File.WriteAllText(pictures + "c.jpg", "");
            using (var form = Reach.MainWindow())
            {
                Properties.Settings.Default.s_Videos_Folder = videos;
                Properties.Settings.Default.s_Pictures_Folder = pictures;
                Reach.WhenOpen<FormWarnAllFilesWillBeRemoved>(warning => Reach.Click(warning, "buttonCancel_Click"));
                Reach.Click(form, "button25_Click");
                Assert.Equal(2, Directory.GetFiles(videos).Length);

                Reach.WhenOpen<FormWarnAllFilesWillBeRemoved>(warning =>
                {
                    Reach.Get<CheckBox>(warning, "checkBox1").Checked = true;
                    Reach.Click(warning, "buttonOK_Click");
                });
                Reach.Click(form, "button25_Click");
                Assert.Empty(Directory.GetFiles(videos));
                Assert.True(Properties.Settings.Default.bShowedWarningAboutRemovingAllVideosFiles);

                Properties.Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles = true;
                Reach.Click(form, "button26_Click");
                Assert.Empty(Directory.GetFiles(pictures));
            }
        }

        [Fact]
        public void MovieLoadsMutedPlaysPausesSeeksStopsAndItsFrameEntersTheMix()
        {
            // Over 214 s, so that a seek near the end passes int.MaxValue in 100 ns units.
            string movie = NewFolder() + "in.mp4";
            using (Process p = Process.Start("ffmpeg", "-v error -f lavfi -i color=red:size=160x120:rate=1:duration=250 -f lavfi -i sine=duration=250 -shortest " + movie))
                p.WaitForExit();
            using (var form = Reach.MainWindow())
            {
                Reach.Get<CheckBox>(form, "checkBoxMuteMovieAudio").Checked = true;
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { movie }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                Reach.Call(form, "pictureBoxDropMovie_DragDrop", null, drop);
                var trackBar = Reach.Get<TrackBar>(form, "trackBarVideoPosition");
                var playback = Reach.Get<Sonic.Playback>(form, "m_Playback");
                Assert.Equal(250, trackBar.Maximum);
                Assert.Equal(Reach.Get<string>(form, "s_Temp_Path"), Path.GetDirectoryName(playback.FileName) + "/");
                Reach.Call(form, "GetMediaFileDuration", playback.FileName);
                string log = File.ReadAllText(Reach.Get<string>(form, "s_Settings_File"));
                Assert.Contains("Video:", log);
                Assert.DoesNotContain("Audio:", log);

                Reach.Click(form, "buttonPlay_Click");
                Assert.True(Reach.Until(() => playback.Position > 1000000, 2000));
                // Playing from the start leaves the bar at 0; the user's first move still seeks.
                trackBar.Value = 100;
                Assert.InRange(playback.Position, 1000000000L, 1010000000L);
                Reach.Click(form, "buttonPause_Click");
                long paused = playback.Position;
                System.Threading.Thread.Sleep(200);
                Assert.Equal(paused, playback.Position);
                Reach.Click(form, "buttonPlay_Click");
                Assert.InRange(playback.Position, paused, paused + 10000000);
                Reach.Call(form, "Position_Movie_0_to_100_Percentage", 90);
                Assert.InRange(playback.Position, 2250000000L, 2260000000L);
                Reach.Call(form, "timerCheckVideoPlayingTime_Tick", null, EventArgs.Empty);
                Assert.Equal(225, trackBar.Value);
                // A tick that leaves the bar where it is lets the next move seek too.
                Reach.Call(form, "timerCheckVideoPlayingTime_Tick", null, EventArgs.Empty);
                trackBar.Value = 240;
                Assert.InRange(playback.Position, 2400000000L, 2410000000L);
                Reach.Click(form, "buttonStopReproduction_Click");
                Assert.Equal(0, playback.Position);

                // Checking the movie source plays it; two grabs later the newest frame is mixed.
                Reach.Get<CheckBox>(form, "checkBoxMovie").Checked = true;
                Reach.Call(form, "timerGetMovieBitmap_Tick", null, EventArgs.Empty);
                Reach.Call(form, "timerGetMovieBitmap_Tick", null, EventArgs.Empty);
                using (Bitmap picture = Picture(form))
                {
                    Color c = picture.GetPixel(320, 240);
                    Assert.True(c.R > 200 && c.G < 50 && c.B < 50, c.ToString());
                }
            }
            Directory.Delete(Path.GetDirectoryName(movie), true);
        }

        [Fact]
        public void SlideshowAddsFilesAndAFolderRemovesClearsAndStartsAtTheChosenSeconds()
        {
            string files = NewFolder(), folder = NewFolder();
            foreach (string image in new[] { files + "a.png", files + "b.png", folder + "c.png", folder + "d.png" })
                using (var b = new Bitmap(4, 4))
                    b.Save(image);
            File.WriteAllText(folder + "notes.txt", "");
            using (var form = Reach.MainWindow())
            {
                var view = Reach.Get<Manina.Windows.Forms.ImageListView>(form, "imageListView1");
                var browse = Reach.Get<FolderBrowserDialog>(form, "folderBrowserDialog1");
                Func<string[]> names = () => view.Items.Select(i => Path.GetFileName(i.FileName)).OrderBy(n => n).ToArray();

                Reach.AnswerFileDialog("\"" + files + "a.png\" \"" + files + "b.png\"");
                Reach.Click(form, "toolStripButton3_Click");
                Assert.Equal(new[] { "a.png", "b.png" }, names());
                Assert.True(Reach.Get<CheckBox>(form, "checkBoxSlideshow").Enabled);

                Reach.WhenOpen<Form>(dialog =>
                {
                    browse.SelectedPath = folder.TrimEnd('/');
                    Field<Button>(browse, typeof(FolderBrowserDialog), "okButton").PerformClick();
                });
                Reach.Click(form, "toolStripButton4_Click");
                Assert.Equal(new[] { "a.png", "b.png", "c.png", "d.png" }, names());

                Reach.Click(form, "toolStripButton7_Click");
                Assert.Equal(new[] { "b.png", "c.png", "d.png" }, names());
                Reach.Click(form, "toolStripButton10_Click");
                Assert.Empty(names());
                Assert.False(Reach.Get<CheckBox>(form, "checkBoxSlideshow").Enabled);

                // The folder dialog reopens at the last folder chosen.
                Reach.WhenOpen<Form>(dialog => Field<Button>(browse, typeof(FolderBrowserDialog), "okButton").PerformClick());
                Reach.Click(form, "toolStripButton4_Click");
                Assert.Equal(new[] { "c.png", "d.png" }, names());

                // Leaving the slideshow tab hands the list to the slideshow, which the box starts.
                var tabs = Reach.Get<TabControl>(form, "tabControl1");
                Assert.NotEqual(IntPtr.Zero, tabs.Handle); // tabs raise their change event once they have a window
                tabs.SelectedIndex = 4;
                tabs.SelectedIndex = 0;
                Assert.Equal(new[] { folder + "c.png", folder + "d.png" }, Reach.Get<System.Collections.Generic.LinkedList<string>>(form, "List_Images_Slideshow").OrderBy(n => n));
                Reach.Get<NumericUpDown>(form, "numericUpDown2").Value = 3;
                Assert.Equal(3, Properties.Settings.Default.isecondsforeachimageinslideshow);
                Reach.Get<CheckBox>(form, "checkBoxSlideshow").Checked = true;
                var update = Reach.Get<Timer>(form, "timerUpdateSlideshowImage");
                Assert.True(Reach.Until(() => update.Enabled && update.Interval == 3000 && !Reach.Get<bool>(form, "bSlideshowFirstImage"), 5000));

                Reach.Click(form, "buttonPlaySlideshow_Click");
                Assert.False(update.Enabled);
                Reach.Click(form, "buttonPlaySlideshow_Click");
                Assert.True(update.Enabled);
            }
        }
    }
}
