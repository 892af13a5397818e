using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        private void timerShowRecordWithTimer_Tick(object sender, EventArgs e)
        {
            // Disable first so the tick fires once; ShowDialog runs its own message loop, where an
            // enabled timer would tick again.
            this.timerShowRecordWithTimer.Enabled = false;
            FormRecordWithTimer formRecordWithTimer = new FormRecordWithTimer();
            formRecordWithTimer.ShowDialog();
            if (formRecordWithTimer.bok)
            {
                if (formRecordWithTimer.bquitscheduledstartrecording)
                {
                    // Cancelling a scheduled start stops the countdown and resets the display.
                    this.timerSecondsBeforeStartingRecording.Enabled = false;
                    this.labelCronometer.Text = "00:00:00";
                }
                else
                {
                    // Saved so the cronometer counts down from the configured seconds.
                    QuaraRia.Properties.Settings.Default.bCronometerBackwardsOn = true;
                    QuaraRia.Properties.Settings.Default.Save();
                    this.isecondsbeforestartrecording = (int)QuaraRia.Properties.Settings.Default.iSecondsBeforeStartingRecording;
                    this.timerSecondsBeforeStartingRecording.Enabled = true;
                }
            }
            else if (QuaraRia.Properties.Settings.Default.bCronometerBackwardsOn)
            {
                // Cancel changes nothing: a scheduled countdown goes on.
                this.timerSecondsBeforeStartingRecording.Enabled = true;
            }
            // Reached however the dialog ended.
            QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
            QuaraRia.Properties.Settings.Default.Save();
        }

        private void timerShowScreenCaptureFPS_Tick(object sender, EventArgs e)
        {
            this.timerShowScreenCaptureFPS.Enabled = false;
            // The main window handle is set before Show, so the toolbar has it when it appears.
            this.frmScreenCaptureFPSToolbar.hWndMainUI = (long)base.Handle;
            this.frmScreenCaptureFPSToolbar.Show();
            // Toolbar codes used by the bring-to-front timer: 0 slideshow, 1 FPS, 2 movie, 3
            // webcam.
            this.itypefloatingtoolbartobringtofront = 1;
            this.timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        private void timerShowWebcamControl_Tick(object sender, EventArgs e)
        {
            this.timerShowWebcamControl.Enabled = false;
            this.frmWebcamToolbar.hWndMainUI = (long)base.Handle;
            this.frmWebcamToolbar.Show();
            this.itypefloatingtoolbartobringtofront = 3;
            this.timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        private void timerShowMovieControl_Tick(object sender, EventArgs e)
        {
            this.timerShowMovieControl.Enabled = false;
            this.frmMovieToolbar.hWndMainUI = (long)base.Handle;
            this.frmMovieToolbar.Show();
            this.itypefloatingtoolbartobringtofront = 2;
            this.timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        private void timerSlideshowControl_Tick(object sender, EventArgs e)
        {
            this.timerSlideshowControl.Enabled = false;
            this.frmSlideshowSecondsIntervalToolbar.hWndMainUI = (long)base.Handle;
            this.frmSlideshowSecondsIntervalToolbar.Show();
            this.itypefloatingtoolbartobringtofront = 0;
            this.timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        private void timerShowColorDialog_Tick(object sender, EventArgs e)
        {
            this.timerShowColorDialog.Enabled = false;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.button10.BackColor = this.colorDialog1.Color;
                // Rebuilt from R, G and B only, so alpha is dropped and the saved text has the
                // form "Color [A=255, R=10, G=20, B=30]".
                Color color = Color.FromArgb((int)this.colorDialog1.Color.R, (int)this.colorDialog1.Color.G, (int)this.colorDialog1.Color.B);
                QuaraRia.Properties.Settings.Default.color_BG = color.ToString();
                QuaraRia.Properties.Settings.Default.Save();
            }
            QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
        }

        private void purchaseCreditsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is saved before the timer opens the purchase dialog.
            QuaraRia.Properties.Settings.Default.bShowingModalDialog = true;
            QuaraRia.Properties.Settings.Default.Save();
            this.timerShowModalDialogPurchaseCredits.Enabled = true;
        }

        private void watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClassOpenHowLiveStreamOnYouTubeGIF classOpenHowLiveStreamOnYouTubeGIF = new ClassOpenHowLiveStreamOnYouTubeGIF();
            classOpenHowLiveStreamOnYouTubeGIF.OpenInDefaultBrowserWithGIFVideo();
        }

        private void timerAppExit_Tick(object sender, EventArgs e)
        {
            this.timerAppExit.Enabled = false;
            // Ends the process at once; FormClosing handlers do not run.
            Environment.Exit(0);
        }

        private void timerFirstRunConnectToWebcam_Tick(object sender, EventArgs e)
        {
            this.timerFirstRunConnectToWebcam.Enabled = false;
            if (QuaraRia.Properties.Settings.Default.bShowWantToSelectFacialWebcamNow)
            {
                FormConnectToFacialWebcamYesNo formConnectToFacialWebcamYesNo = new FormConnectToFacialWebcamYesNo();
                formConnectToFacialWebcamYesNo.ShowDialog();
                if (formConnectToFacialWebcamYesNo.bYes)
                {
                    // Switches to the third tab.
                    this.tabControl1.SelectedIndex = 2;
                }
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            // Restores every setting to its default value.
            QuaraRia.Properties.Settings.Default.Reset();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IContainer icontainer = this.components;
                if (icontainer != null)
                {
                    icontainer.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
