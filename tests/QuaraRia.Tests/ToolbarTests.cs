using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    public class ToolbarTests
    {
        const int WM_COMMAND = 0x0111;
        static Properties.Settings Settings => Properties.Settings.Default;

        /// <summary>A plain window standing for the main UI: it keeps every WM_COMMAND it gets.</summary>
        class MainWindow : Form
        {
            public List<(int, int)> Got = new List<(int, int)>();

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_COMMAND)
                    Got.Add((m.WParam.ToInt32(), m.LParam.ToInt32()));
                base.WndProc(ref m);
            }

            /// <summary>Waits until exactly these commands have arrived, in this order.</summary>
            public void Expect(params (int, int)[] commands)
            {
                Reach.Until(() => Got.Count >= commands.Length, 3000);
                Reach.Until(() => false, 200);
                Assert.Equal(commands, Got);
            }
        }

        /// <summary>Shows the toolbar as Form1 does, with the settings as the test left them.</summary>
        static FormToolbar Open(MainWindow main)
        {
            var toolbar = new FormToolbar { hWndMainUI = main.Handle.ToInt64(), i_resolution_W = 640, i_resolution_H = 480 };
            toolbar.Show();
            return toolbar;
        }

        static string Status(FormToolbar toolbar) => Reach.Get<object>(toolbar, "recorderStatus").ToString();

        static T Child<T>(FormToolbar toolbar, string field) where T : Form
        {
            T child = null;
            Assert.True(Reach.Until(() => (child = Reach.Get<T>(toolbar, field)) != null && child.Visible));
            return child;
        }

        [Fact]
        public void SourceItemsSwitchTheirSourceOnThenOffAndRecolourTheMenu()
        {
            Reach.ResetSettings();
            var main = new MainWindow();
            var toolbar = Open(main);
            var menu = Reach.Get<ContextMenuStrip>(toolbar, "popupmenuSources");
            Action<int> click = i => Reach.Call(toolbar, "popupmenuSources_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[i]));
            var expected = new List<(int, int)>();
            for (int i = 0; i < 7; i++)
            {
                click(i);
                Assert.Equal(Color.Yellow, menu.Items[i].BackColor);
                click(i);
                Assert.Equal(Color.White, menu.Items[i].BackColor);
                expected.Add((0xFF00 + i, 1));
                expected.Add((0xFF00 + i, 0));
            }
            click(0);
            click(2);
            Assert.Equal(Color.White, menu.Items[0].BackColor);
            Assert.Equal(Color.Yellow, menu.Items[2].BackColor);
            expected.Add((0xFF00, 1));
            expected.Add((0xFF02, 1));
            main.Expect(expected.ToArray());
            toolbar.Close();
        }

        [Fact]
        public void BringToFrontItemsSendTheirCodes()
        {
            Reach.ResetSettings();
            var main = new MainWindow();
            var toolbar = Open(main);
            string[] handlers = { "toolStripMenuItem9_Click_1", "toolStripMenuItem8_Click_1", "toolStripMenuItem10_Click", "toolStripMenuItem14_Click", "toolStripMenuItem15_Click", "toolStripMenuItem16_Click", "toolStripMenuItem17_Click" };
            foreach (string handler in handlers)
                Reach.Click(toolbar, handler);
            main.Expect(Enumerable.Range(0xFF13, 7).Select(code => (code, 0)).ToArray());
            toolbar.Close();
        }

        [Fact]
        public void RecordPauseResumeAndStopMoveTheStatusAndTheCronometer()
        {
            Reach.ResetSettings();
            var toolbar = Open(new MainWindow());
            var clock = Reach.Get<ToolStripLabel>(toolbar, "toolStripTextBox1");
            var cronometer = Reach.Get<Timer>(toolbar, "timerCronometer");

            Reach.Click(toolbar, "btnRecord_Click");
            Assert.Equal("pyRecording", Status(toolbar));
            Assert.True(Reach.Until(() => clock.Text == "00:00:01", 3000));
            Reach.Click(toolbar, "btnPause_Click");
            Assert.Equal("pyPaused", Status(toolbar));
            Assert.False(cronometer.Enabled);
            Reach.Click(toolbar, "btnRecord_Click");
            Assert.Equal("pyRecording", Status(toolbar));
            Assert.True(cronometer.Enabled);
            Reach.Click(toolbar, "btnStop_Click");
            Assert.Equal("pyIdle", Status(toolbar));
            Assert.False(cronometer.Enabled);
            Assert.Equal("00:00:00", clock.Text);
            toolbar.Close();
        }

        [Fact]
        public void ScheduledStartCountsDownEachTickAndRecordsAtZero()
        {
            Reach.ResetSettings();
            var toolbar = Open(new MainWindow());
            var clock = Reach.Get<ToolStripLabel>(toolbar, "toolStripTextBox1");
            Reach.WhenOpen<FormRecordWithTimer>(dialog =>
            {
                Reach.Get<NumericUpDown>(dialog, "numericUpDown1").Value = 2;
                Reach.Click(dialog, "buttonOK_Click");
            });
            Reach.Click(toolbar, "toolStripButton3_Click");
            Assert.Equal(2, Settings.iSecondsBeforeStartingRecording);
            Assert.True(Settings.bCronometerBackwardsOn);

            Assert.True(Reach.Until(() => Settings.iSecondsBeforeStartingRecording == 1, 3000));
            Assert.Equal("00:00:02", clock.Text);
            Assert.Equal("pyIdle", Status(toolbar));
            // Cancel in the dialog leaves the countdown running.
            Reach.WhenOpen<FormRecordWithTimer>(dialog => Reach.Click(dialog, "buttonCancel_Click"));
            Reach.Click(toolbar, "toolStripButton3_Click");
            Assert.True(Reach.Get<Timer>(toolbar, "timerSecondsBeforeStartingRecording").Enabled);
            Assert.True(Reach.Until(() => Status(toolbar) == "pyRecording", 3000));
            Assert.Equal(0, Settings.iSecondsBeforeStartingRecording);
            Assert.False(Settings.bCronometerBackwardsOn);
            Reach.Click(toolbar, "btnStop_Click");
            toolbar.Close();
        }

        [Fact]
        public void CancellingTheScheduledStartStopsTheCountdownForGood()
        {
            Reach.ResetSettings();
            Settings.bCronometerBackwardsOn = true;
            Settings.iSecondsBeforeStartingRecording = 30;
            var toolbar = Open(new MainWindow());
            var countdown = Reach.Get<Timer>(toolbar, "timerSecondsBeforeStartingRecording");
            Assert.True(countdown.Enabled);
            Reach.WhenOpen<FormRecordWithTimer>(dialog => Reach.Click(dialog, "buttonQuit_Click"));
            Reach.Click(toolbar, "toolStripButton3_Click");
            Assert.False(countdown.Enabled);
            Assert.Equal("00:00:00", Reach.Get<ToolStripLabel>(toolbar, "toolStripTextBox1").Text);
            Assert.False(Settings.bCronometerBackwardsOn);
            toolbar.Close();
        }

        [Fact]
        public void ScreenCaptureMenuSavesModeFollowCursorSizeAndTheDraggedRegion()
        {
            Reach.ResetSettings();
            var main = new MainWindow();
            var toolbar = Open(main);
            Reach.Click(toolbar, "followCursorToolStripMenuItem_Click_1");
            Assert.Equal(1, Settings.iScreenCaptureMode);
            Reach.Click(toolbar, "x600ToolStripMenuItem_Click_1");
            Assert.Equal((2, 800, 600), (Settings.iScreenCaptureFollowCursorRectangleSize_Index, Settings.iScreenCaptureFollowCursorW, Settings.iScreenCaptureFollowCursorH));
            Reach.Click(toolbar, "fullScreenToolStripMenuItem_Click_1");
            Assert.Equal(0, Settings.iScreenCaptureMode);

            Reach.WhenOpen<FormScreenCaptureSelectRegion>(region =>
            {
                Reach.Call(region, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0));
                Reach.Call(region, "pictureBox1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 200, 100, 0));
                Reach.Call(region, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
            });
            Reach.Click(toolbar, "selectARegionToolStripMenuItem_Click_1");
            Assert.Equal(2, Settings.iScreenCaptureMode);
            Assert.False(toolbar.Visible);
            Assert.True(Reach.Until(() => toolbar.Visible));
            Assert.Equal((100, 50, 200, 150), (Settings.iScreenCaptureRegionRectangleX, Settings.iScreenCaptureRegionRectangleY, Settings.iScreenCaptureRegionRectangleW, Settings.iScreenCaptureRegionRectangleH));
            main.Expect((0xFF0C, 0), (0xFF0D, 0));
            toolbar.Close();
        }

        [Fact]
        public void RegionIsTheWholeMonitorUntilADragAndStaysInsideIt()
        {
            Reach.ResetSettings();
            Size monitor = Screen.AllScreens[Settings.i_index_monitor_being_captured].Bounds.Size;
            var region = new FormScreenCaptureSelectRegion();
            Reach.WhenOpen<FormScreenCaptureSelectRegion>(r => Reach.Call(r, "FormScreenCaptureSelectRegion_KeyDown", r, new KeyEventArgs(Keys.Escape)));
            region.ShowDialog();
            Assert.Equal((0, 0, monitor.Width, monitor.Height), (region.rect_selectX, region.rect_selectY, region.rect_selectWidth, region.rect_selectHeight));

            region = new FormScreenCaptureSelectRegion();
            Reach.WhenOpen<FormScreenCaptureSelectRegion>(r =>
            {
                Reach.Call(r, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Reach.Call(r, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Assert.True(r.Visible);
                Reach.Call(r, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, monitor.Width - 50, monitor.Height - 40, 0));
                Reach.Call(r, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, monitor.Width + 100, monitor.Height + 100, 0));
            });
            Assert.Equal(DialogResult.OK, region.ShowDialog());
            Assert.Equal((monitor.Width - 50, monitor.Height - 40, 50, 40), (region.rect_selectX, region.rect_selectY, region.rect_selectWidth, region.rect_selectHeight));
        }

        [Fact]
        public void FrameRateToolbarShowsTheSavedRateAndSendsTheChosenOne()
        {
            Reach.ResetSettings();
            Settings.iScreenCaptureFPS = 15;
            var main = new MainWindow();
            var toolbar = Open(main);
            Reach.Click(toolbar, "captureFramerateToolStripMenuItem_Click_1");
            var fps = Child<FormScreenCaptureFPSToolbar>(toolbar, "frmScreenCaptureFPSToolbar");
            var combo = Reach.Get<ComboBox>(fps, "comboBox1");
            Assert.Equal("15", combo.Text);
            combo.SelectedIndex = 24;
            Reach.Call(fps, "comboBox1_SelectionChangeCommitted", combo, EventArgs.Empty);
            main.Expect((0xFF1A, 25));
            toolbar.Close();
        }

        [Fact]
        public void WebcamToolbarShowsTheSavedPlaceAndSendsPositionAndSize()
        {
            Reach.ResetSettings();
            Settings.ipositionwebcam = 4;
            Settings.isizewebcam = 1;
            var main = new MainWindow();
            var toolbar = Open(main);
            Reach.Click(toolbar, "toolStripButton11_Click");
            var webcam = Child<FormWebcamToolbar>(toolbar, "frmWebcamToolbar");
            Assert.True(Reach.Get<RadioButton>(webcam, "radioButtonPosition4").Checked);
            Assert.True(Reach.Get<RadioButton>(webcam, "radioButtonSize1").Checked);
            Reach.Get<RadioButton>(webcam, "radioButtonPosition8").PerformClick();
            Reach.Get<RadioButton>(webcam, "radioButtonSize2").PerformClick();
            main.Expect((0xFF1B, 8), (0xFF1C, 2));
            toolbar.Close();
        }

        [Fact]
        public void MovieToolbarSendsPlayPauseStopAndPositionAndItsBarFollowsTheMovie()
        {
            Reach.ResetSettings();
            Settings.bMovieButtonPlayEnabled = true;
            var main = new MainWindow();
            var toolbar = Open(main);
            Reach.Click(toolbar, "toolStripButton10_Click");
            var movie = Child<FormMovieToolbar>(toolbar, "frmMovieToolbar");
            Func<string, Button> button = name => Reach.Get<Button>(movie, name);
            Assert.False(button("buttonPause").Enabled);
            foreach (string name in new[] { "buttonPlay", "buttonStop", "buttonPlay", "buttonPause" })
                button(name).PerformClick();
            var bar = Reach.Get<TrackBar>(movie, "trackBar1");
            bar.Value = 30;
            Reach.Call(movie, "trackBar1_Scroll", bar, EventArgs.Empty);
            // Opening, it tells the main window where to post the playing position.
            main.Expect((0xFF24, movie.Handle.ToInt32()), (0xFF1D, 0), (0xFF1F, 0), (0xFF1D, 0), (0xFF1E, 0), (0xFF20, 30));

            FormToolbar.SendMessage(movie.Handle, WM_COMMAND, 0xFF21, 40);
            Assert.True(Reach.Until(() => bar.Value == 40));
            Reach.Until(() => false, 300);
            Assert.Equal(6, main.Got.Count);
            toolbar.Close();
        }

        [Fact]
        public void SlideshowToolbarShowsTheSavedSecondsAndSendsSecondsAndPlayPause()
        {
            Reach.ResetSettings();
            Settings.isecondsforeachimageinslideshow = 7;
            var main = new MainWindow();
            var toolbar = Open(main);
            Reach.Click(toolbar, "toolStripButton14_Click");
            var slideshow = Child<FormSlideshowSecondsIntervalToolbar>(toolbar, "frmSlideshowSecondsIntervalToolbar");
            var seconds = Reach.Get<NumericUpDown>(slideshow, "numericUpDown1");
            Assert.Equal(7, seconds.Value);
            seconds.Value = 9;
            Reach.Get<Button>(slideshow, "buttonPlayPause").PerformClick();
            main.Expect((0xFF22, 9), (0xFF23, 0));
            toolbar.Close();
        }
    }
}
