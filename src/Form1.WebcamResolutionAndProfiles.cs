using System;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Management;
using Sonic;
using System.Linq;

using System.Drawing.Imaging;
using Gma.System.MouseKeyHook;
using FontCombo;
using Microsoft.Win32;

namespace QuaraRia
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Render_Webcam_According_To_Chosen_Resolution()
        {
            // The mix timer stays off on every path through this method. Every exit enables
            // timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure instead.
            timerMixVideoAndPassToDriver.Enabled = false;

            // "1280x720" splits at the first "x" into "1280" and "720". Text without an "x" makes
            // Substring throw ArgumentOutOfRangeException, and non-numeric parts make int.Parse
            // throw FormatException.
            string ss = comboBoxWebcamResolutions.Text;

            int i_index_x = ss.IndexOf("x");
            string ws = ss.Substring(0, i_index_x);
            string hs = ss.Substring(i_index_x + 1, ss.Length - (i_index_x + 1));

            int w = int.Parse(ws);
            int h = int.Parse(hs);

            // Stored before the zero check, so a "0x0" entry still replaces the current capture
            // size.
            i_current_webcam_capture_w = w;
            i_current_webcam_capture_h = h;

            if ((w == 0) || (h == 0))
            {
                MessageBox.Show(this.serrorInvalidResolution);
                Properties.Settings.Default.bincludewebcam = false;
                checkBoxWebcam.Enabled = false;
                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;
                checkBoxWebcam.Checked = false;
                this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
                return;
            }

            this.bWebcamConnected = Render_Webcam(comboBoxVideoSource.Text, pictureBoxWebcam.Handle.ToInt64(), w, w, h, h);

            if (bWebcamConnected == false)
            {
                MessageBox.Show(this.serrorFailedToConnect);
                Properties.Settings.Default.bincludewebcam = false;
                checkBoxWebcam.Enabled = false;
                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;
                checkBoxWebcam.Checked = false;
            }
            else
            {
                Properties.Settings.Default.bincludewebcam = true;
                checkBoxWebcam.Enabled = true;
                btnDisconnectWebcam.Enabled = true;
                buttonCameraProperties.Enabled = true;
                checkBoxWebcam.Checked = true;

                // Sources are reordered only after a successful connect.
                Re_Order_Video_Sources(1);
            }

            this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
        }

        private void Render_Webcam_According_To_Saved_Settings()
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            // Same parsing and checks as Render_Webcam_According_To_Chosen_Resolution, applied to
            // the saved setting and saved device name.
            string ss = Properties.Settings.Default.sWebcamResolutionToUse;

            int i_index_x = ss.IndexOf("x");
            string ws = ss.Substring(0, i_index_x);
            string hs = ss.Substring(i_index_x + 1, ss.Length - (i_index_x + 1));

            int w = int.Parse(ws);
            int h = int.Parse(hs);

            i_current_webcam_capture_w = w;
            i_current_webcam_capture_h = h;
            
            if ((w == 0) || (h == 0))
            {
                MessageBox.Show(this.serrorInvalidResolution);
                Properties.Settings.Default.bincludewebcam = false;
                checkBoxWebcam.Enabled = false;
                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;
                checkBoxWebcam.Checked = false;
                this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
                return;
            }

            this.bWebcamConnected = Render_Webcam(Properties.Settings.Default.sWebcamToConnect, pictureBoxWebcam.Handle.ToInt64(), w, w, h, h);

            if (bWebcamConnected == false)
            {
                MessageBox.Show(this.serrorFailedToConnect);
                Properties.Settings.Default.bincludewebcam = false;
                checkBoxWebcam.Enabled = false;
                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;
                checkBoxWebcam.Checked = false;
            }
            else
            {
                Properties.Settings.Default.bincludewebcam = true;
                checkBoxWebcam.Enabled = true;
                btnDisconnectWebcam.Enabled = true;
                buttonCameraProperties.Enabled = true;
                checkBoxWebcam.Checked = true;

                Re_Order_Video_Sources(1);
            }

            this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
           

        }



        private void comboBoxWebcamResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saved before the connect attempt, so the choice is kept even when connecting fails.
            Properties.Settings.Default.sWebcamResolutionToUse = comboBoxWebcamResolutions.Text;
            Properties.Settings.Default.Save();
             Render_Webcam_According_To_Chosen_Resolution();
        }

        private void timerWebcamCaptureBitmapFromMemoryMappedFile_Tick(object sender, EventArgs e)
        {
            timerWebcamCaptureBitmapFromMemoryMappedFile.Enabled = false;
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void listView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }



        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag marks that a modal dialog is showing. The dialog itself is opened on the
            // timer's tick, not here.
            Properties.Settings.Default.bShowingModalDialog = true;
            this.timerShowModalDialogAboutBox.Enabled = true;


        }

        private void updatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.bShowingModalDialog = true;
            Properties.Settings.Default.Save();
            this.timerShowModalDialogUpdates.Enabled = true;
        }

        void Webcam_Disconnect()
        {
            StopWebCamCapture();

            checkBoxWebcam.Checked = false;
            btnDisconnectWebcam.Enabled = false;
            buttonCameraProperties.Enabled = false;
            Properties.Settings.Default.bincludewebcam = false;
            Properties.Settings.Default.Save();

            // A black frame at the current quararia size replaces the webcam preview. g and
            // the brush are disposed here, but bmp stays in use by the picture box.
            Bitmap bmp = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            Graphics g = Graphics.FromImage(bmp);

            Rectangle r = new Rectangle(0, 0, arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);
            SolidBrush sbBlackColor = new SolidBrush(Color.Black);
            g.FillRectangle(sbBlackColor, r);

            sbBlackColor.Dispose();
            g.Dispose();

            pbDriverVideoOnWebcamTab.Image = bmp;
        }

        private void btnDisconnectWebcam_Click(object sender, EventArgs e)
        {
            Webcam_Disconnect();

            checkBoxWebcam.Enabled = false;
            // Both lists are emptied so the refill starts from nothing.
            comboBoxVideoSource.Items.Clear();
            comboBoxWebcamResolutions.Items.Clear();

            Fill_Video_Devices_Without_Selecting_And_Rendering();
        }




        private void button1_Click_2(object sender, EventArgs e)
        {
            WatermarkItem wi = (WatermarkItem)this.WatermarkList[this.iCurrentWatermarkIndex];

            FormEnterTextForWatermark frmEnterText = new FormEnterTextForWatermark();

            frmEnterText.sTextEntered = textBox2.Text;

            frmEnterText.ShowDialog();

            if (frmEnterText.bok == false)
                return;

            // The dialog is seeded from textBox2. Cancelling it leaves the overlay text unchanged.
            wi.m_sText = frmEnterText.sTextEntered;
            textBox2.Text = wi.m_sText;

            
        }

        private void pictureBoxDropMovie_DragDrop(object sender, DragEventArgs e)
        {
            
           
            string[] tmp = (string[])(e.Data.GetData(DataFormats.FileDrop));

            // Only the first dropped file is used. A file rejected by the extension check leaves
            // the current movie unchanged.
            if (Is_Valid_Video_Extension(tmp[0]) == false)
            {
                return;
            }


            s_Media_File = tmp[0];


            if (Properties.Settings.Default.bMuteMovieAudio == true)
            {


                string source = s_Media_File;
                
                // "hh" is the 12-hour clock. The date and milliseconds in the name keep successive
                // outputs apart.
                string stemp = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff");

                string output = String.Format("{0}{1}.avi", s_Temp_Path, stemp);

                string sff = "\"";
                sff += "ffmpeg.exe";
                sff += " -i ";

                sff += "#";
                sff += source;
                sff += "#";
                // "-c copy" copies the streams without re-encoding, and "-an" drops the audio.
                sff += " -c copy -an ";
                sff += "#";
                sff += output;
                sff += "#";
                sff += "\"";

                ExecuteFFmpegToLogFile(sff);

                // If ffmpeg produced no output file, the original file is played with its audio.
                if (System.IO.File.Exists(output) == true)
                {

                    s_Media_File = output;
                }
            }




            Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            Properties.Settings.Default.bMovieButtonStopEnabled = false;
            Properties.Settings.Default.Save();

            Set_Movie_Buttons_According_To_Settings_Variables();

            m_Playback.FileName = s_Media_File;
            m_Playback.Stop();

            bVideoLoaded = true;

            checkBoxMovie.Enabled = true;



            sduration = GetMediaFileDuration(s_Media_File);

            idurationinseconds = Return_Seconds_From_Duration_Str(sduration);

            // The trackbar runs in whole seconds of the movie's duration.
            trackBarVideoPosition.Maximum = idurationinseconds;

        }

        private void pictureBoxDropMovie_DragEnter(object sender, DragEventArgs e)
        {
            // if the data is a file display the copy cursor
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void comboBoxQuaraRiaResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Programmatic selections set this flag first so that this handler skips one rebuild.
            // The first change event that follows consumes the flag.
            if (bForcedComboboxQuaraRiaResolutionsSelect == true)
            {
                bForcedComboboxQuaraRiaResolutionsSelect = false;
                return;
            }

            // Mixing is paused while the slideshow bitmap and the camera graph are replaced, and
            // it resumes at the end.
            timerMixVideoAndPassToDriver.Enabled = false;

            string scameraname = "QuaraRia Video Camera";

            i_index_closest_resolution = this.comboBoxQuaraRiaResolutions.SelectedIndex;

            Properties.Settings.Default.iQuaraRiaCameraResolutionIndex = i_index_closest_resolution;
            Properties.Settings.Default.Save();

            // The old bitmap is disposed before its replacement is created at the new camera size.
            this.bmpSlideshowMatrix.Dispose();

            this.bmpSlideshowMatrix = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            Render_Video(scameraname, pbPreview.Handle.ToInt64(), arrayQuaraRiaResolutions[i_index_closest_resolution].X,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;

            
        }

        void Reconnect_QuaraRia_Closest_Resolution_To_Monitor()
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            string scameraname = "QuaraRia Video Camera";

            // Set before SelectedIndex so the change handler does not rebuild the graph a second
            // time. SelectedIndexChanged is raised only when the index actually differs, so the
            // flag is cleared after the selection.
            bForcedComboboxQuaraRiaResolutionsSelect = true;
            // The saved monitor index must be below the number of screens, or ElementAt throws.
            // Find_Closest_Resolution's result is read back from i_index_closest_resolution below.
            Find_Closest_Resolution(Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Width,
                Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Height);

            Properties.Settings.Default.iQuaraRiaCameraResolutionIndex = i_index_closest_resolution;
            Properties.Settings.Default.Save();

            comboBoxQuaraRiaResolutions.SelectedIndex = i_index_closest_resolution;
            bForcedComboboxQuaraRiaResolutionsSelect = false;

            this.bmpSlideshowMatrix.Dispose();

            this.bmpSlideshowMatrix = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            Render_Video(scameraname, pbPreview.Handle.ToInt64(), arrayQuaraRiaResolutions[i_index_closest_resolution].X,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        void Reconnect_QuaraRia()
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            string scameraname = "QuaraRia Video Camera";

             // Same guard as in Reconnect_QuaraRia_Closest_Resolution_To_Monitor. It uses the
             // existing i_index_closest_resolution instead of searching again.
             bForcedComboboxQuaraRiaResolutionsSelect = true;

            comboBoxQuaraRiaResolutions.SelectedIndex = i_index_closest_resolution;
            bForcedComboboxQuaraRiaResolutionsSelect = false;

            this.bmpSlideshowMatrix.Dispose();

            this.bmpSlideshowMatrix = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            Render_Video(scameraname, pbPreview.Handle.ToInt64(), arrayQuaraRiaResolutions[i_index_closest_resolution].X,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y,
            pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;


        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            Reconnect_QuaraRia_Closest_Resolution_To_Monitor();
        }



        void Record_Start_And_Hide()
        {
            // Each toolbar form may not exist yet, so each one is hidden only when it exists.
            if (this.frmWebcamToolbar != null)
                frmWebcamToolbar.Hide();

            if (this.frmMovieToolbar != null)
                frmMovieToolbar.Hide();

            if (this.frmScreenCaptureFPSToolbar != null)
               this.frmScreenCaptureFPSToolbar.Hide();

            if (this.frmSlideshowSecondsIntervalToolbar != null)
                this.frmSlideshowSecondsIntervalToolbar.Hide();

            Hide();

            // Notification that capture is in progress
            notifyIcon1.Visible = true;

            bHiddenInSystemTray = true;

            Record_Start();
        }

        void Record_Start_And_Hide_Hotkey()
        {
            if (this.frmWebcamToolbar != null)
                frmWebcamToolbar.Hide();

            if (this.frmMovieToolbar != null)
                frmMovieToolbar.Hide();

            if (this.frmScreenCaptureFPSToolbar != null)
                this.frmScreenCaptureFPSToolbar.Hide();

            if (this.frmSlideshowSecondsIntervalToolbar != null)
                this.frmSlideshowSecondsIntervalToolbar.Hide();

            Hide();

            // Notification that capture is in progress
            notifyIcon1.Visible = true;

            bHiddenInSystemTray = true;

            Record_Start();
        }

        private void btnRecordAndHide_Click(object sender, EventArgs e)
        {
            Record_Start_And_Hide();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        private void checkBoxShuffle_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void numericUpDown1_ValueChanged_1(object sender, EventArgs e)
        {
    }

        private void timerRefreshOverlaysAfterControlChange_Tick(object sender, EventArgs e)
        {
            
        }

        private void timerRefreshOverlaysAfterControlChangeStep2_Tick(object sender, EventArgs e)
        {
           

        }



        private void trackBar1_Scroll_1(object sender, EventArgs e)
        {
           
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // A tray click stops recording only when the window was hidden by recording, not by
            // the Hide button.
            if (this.bHiddenByButtonHide == false)
            {
                if (this.recorderStatus != RecordingStatus.pyIdle)
                    Record_Stop();
            }

            Show();

             bHiddenByButtonHide = false;

            // Restores the window state remembered in bMaximized.
            if (this.bMaximized == true)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;

            notifyIcon1.Visible = false;
        }

        private void timerDisposeScreenCaptureBitmaps_Tick(object sender, EventArgs e)
        {
            timerDisposeScreenCaptureBitmaps.Enabled = false;

            
        }

        private void timerDisposeWebcamBitmaps_Tick(object sender, EventArgs e)
        {
           
        }

        private void timerDisposeMovieBitmaps_Tick(object sender, EventArgs e)
        {

            if (Properties.Settings.Default.bincludemovie == false)
                return;

            // With the movie excluded or fewer than 20 entries, this returns with the timer still
            // running.
            if (this.List_Movie_Captured_Images.Count < 20)
                return;

            timerDisposeMovieBitmaps.Enabled = false;

            // Trims the list to 20 entries, removing from the tail. With 27 entries, 7 files are
            // deleted and 7 entries removed.
            int ibmpcount = (this.List_Movie_Captured_Images.Count - 20);

            for (int j = 0; j < ibmpcount; ++j)
            {
                string sname =  List_Movie_Captured_Images.ElementAt(List_Movie_Captured_Images.Count - 1);

                // A file that cannot be deleted is still dropped from the list.
                try
                {
                    File.Delete(sname);
                }
                catch
                { }

                List_Movie_Captured_Images.RemoveLast();

            }

            timerDisposeMovieBitmaps.Enabled = true;
        }

        private void timerDisposeSlideshowBitmaps_Tick(object sender, EventArgs e)
        {
            timerDisposeSlideshowBitmaps.Enabled = false;
        }

        private void timerDisposeBitmapSentToDriver_Tick(object sender, EventArgs e)
        {
            timerDisposeBitmapSentToDriver.Enabled = false;
        }

        private void timerStartSlideShow_Tick(object sender, EventArgs e)
        {
            timerStartSlideShow.Enabled = false;

            Start_Slideshow();
        }

        private void comboBoxHotkeyRecordAndHide_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to 'A', so index 3 is 'D'. A letter already used by any of the other
            // four hotkeys is rejected.
            string s = Char.ConvertFromUtf32(comboBoxHotkeyRecordAndHide.SelectedIndex + 'A');

            if ((s == Properties.Settings.Default.HotkeyPause) || (s == Properties.Settings.Default.HotkeyTakePicture) || (s == Properties.Settings.Default.HotkeyStop) || (s == Properties.Settings.Default.HotkeyRecord))
            {
                MessageBox.Show(this.serrorHotkeyAlreadyUsed);

                int ihotkey = (int)Properties.Settings.Default.HotkeyRecordAndHide[0];
                // Setting SelectedIndex raises this handler again with the saved letter, which is
                // saved again if it passes the check.
                comboBoxHotkeyRecordAndHide.SelectedIndex = ihotkey - 'A';
                return;
            }


            Properties.Settings.Default.HotkeyRecordAndHide = Char.ConvertFromUtf32(comboBoxHotkeyRecordAndHide.SelectedIndex + 'A');
            Properties.Settings.Default.Save();
        }

        private void checkBoxScreenCaptureIncludeMouseCursor_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.bScreenCaptureIncluseMouseCursor = checkBoxScreenCaptureIncludeMouseCursor.Checked;
            Properties.Settings.Default.Save();
        }

        private void timerSetKeyboardHook_Tick(object sender, EventArgs e)
        {
            // One-shot. The hook is installed once, using the saved bHotkeys setting.
            timerSetKeyboardHook.Enabled = false;
            SetKeyboardHook(Properties.Settings.Default.bHotkeys);


        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // A TabControl still lets a disabled TabPage be selected, so the selection is
            // cancelled here.
            if (e.TabPage.Enabled == false)
                e.Cancel = true;
        }

        /// <summary>
        /// Writes every overlay as an INI-style block of "key=value" lines that READ_VALUE can read
        /// back. Image and text overlays are numbered separately, so two images and one text give
        /// [image0], [image1] and [text0]. An empty list returns before the save dialog opens.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (WatermarkList.Count == 0)
                return;



            string sout = "";
            int iu = 0;
            int ie = 0;
            string f = "";
            Color c;

            foreach (WatermarkItem wi in WatermarkList)
            {
                switch (wi.m_type)
                {
                    case WatermarkType.WTImage:
                        f = String.Format("[image{0}]", iu);
                        f += "\n";
                        iu++;
                        sout += f;

                        f = String.Format("m_sName={0}", wi.m_sName);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_sImagePath={0}", wi.m_sImagePath);
                        f += "\n";
                        sout += f;

                        // Position is stored as its integer value, not as a name.
                        f = String.Format("m_Position={0}", (int)wi.m_Position);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_X_Offset={0}", wi.m_X_Offset);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Y_Offset={0}", wi.m_Y_Offset);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Size={0}", wi.m_Size);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Transparency={0}", wi.m_Transparency);
                        f += "\n";
                        sout += f;

                        f = String.Format("I_Width_Percent={0}", wi.I_Width_Percent);
                        f += "\n";
                        sout += f;






                        break;

                    case WatermarkType.WTText:
                        f = String.Format("[text{0}]", ie);
                        f += "\n";
                        ie++;
                        sout += f;

                        f = String.Format("m_sName={0}", wi.m_sName);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_sText={0}", wi.m_sText);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Bold={0}", wi.m_b_Text_Bold);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Italic={0}", wi.m_b_Text_Italic);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Underline={0}", wi.m_b_Text_Underline);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Strikeout={0}", wi.m_b_Text_Strikeout);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Background={0}", wi.m_b_Text_Background);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Stroke={0}", wi.m_b_Text_Stroke);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_b_Text_Border={0}", wi.m_b_Text_Border);
                        f += "\n";
                        sout += f;

                        // Rebuilt from R, G and B only, so alpha is always written as 255 whatever
                        // the overlay color held. Color.ToString on such a color gives the "Color
                        // [A=255, R=.., G=.., B=..]" form, which is what a loader has to read
                        // back.
                        c = Color.FromArgb(wi.m_color_Text_Face.R, wi.m_color_Text_Face.G,
                            wi.m_color_Text_Face.B);

                        f = String.Format("m_color_Text_Face={0}", c.ToString());
                        f += "\n";
                        sout += f;

                        c = Color.FromArgb(wi.m_color_Text_Background.R, wi.m_color_Text_Background.G,
                            wi.m_color_Text_Background.B);

                        f = String.Format("m_color_Text_Background={0}", c.ToString());
                        f += "\n";
                        sout += f;

                        c = Color.FromArgb(wi.m_color_Text_Stroke.R, wi.m_color_Text_Stroke.G,
                            wi.m_color_Text_Stroke.B);

                        f = String.Format("m_color_Text_Stroke={0}", c.ToString());
                        f += "\n";
                        sout += f;

                        c = Color.FromArgb(wi.m_color_Text_Border.R, wi.m_color_Text_Border.G,
                            wi.m_color_Text_Border.B);

                        f = String.Format("m_color_Text_Border={0}", c.ToString());
                        f += "\n";
                        sout += f;

                        f = String.Format("m_font_index={0}", wi.m_font_index);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_rotation_angle={0}", wi.m_rotation_angle);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Position={0}", (int)wi.m_Position);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_X_Offset={0}", wi.m_X_Offset);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Y_Offset={0}", wi.m_Y_Offset);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Size={0}", wi.m_Size);
                        f += "\n";
                        sout += f;

                        f = String.Format("m_Transparency={0}", wi.m_Transparency);
                        f += "\n";
                        sout += f;

                        f = String.Format("I_Width_Percent={0}", wi.I_Width_Percent);
                        f += "\n";
                        sout += f;




                        break;
                }


            }

            SaveFileDialog saveFileDialog1;
            saveFileDialog1 = new SaveFileDialog();

            string sprofile = sstampprofile;

            string sChangeTitleExt;
            // The default name is the profile stamp with spaces turned into dashes: "Overlay
            // Profile" becomes "Overlay-Profile.txt".
            sChangeTitleExt = (sprofile).Replace(" ", "-");

            saveFileDialog1.FileName = sChangeTitleExt + ".txt";

            saveFileDialog1.Filter = "Txt files (*.txt)|*.txt";

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // File.Create truncates an existing file of the same name.
            FileStream stream = System.IO.File.Create(saveFileDialog1.FileName);

            using (StreamWriter w = new StreamWriter(stream))
            {
                w.Write(sout);

                w.Close();
            }

            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
        }

        private void button19_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1;
            openFileDialog1 = new OpenFileDialog();

            string sprofile = sstampprofile;
            string sChangeTitleExt;
            sChangeTitleExt = (sprofile).Replace(" ", "-");

            openFileDialog1.FileName = sChangeTitleExt + ".txt";

            openFileDialog1.Filter = "Txt files (*.txt)|*.txt";

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            // Overlays are cleared only after the user confirms a file, so cancelling keeps the
            // current set. The file is read later, on the tick of timerOpenOverlayProfileIniFile,
            // from the path stored here.
            Clear_All_Watermarks();           

            string s_ini_path = openFileDialog1.FileName;

            this.sfileinitoopenofoverlayprofile = s_ini_path;
            this.timerOpenOverlayProfileIniFile.Enabled = true;
        }

        private void timerShowDrawToolbarStep1_Tick(object sender, EventArgs e)
        {
            timerShowDrawToolbarStep1.Enabled = false;

            // The current TopMost is remembered and then forced on for one timer step to bring the
            // toolbar to the front. Step 2 turns it off again only if it was not already on.
            this.bfrmDrawToolbarDettachedTopMostBeforeCallToShow = this.frmDrawToolbarDettached.TopMost;

            this.frmDrawToolbarDettached.TopMost = true;

            this.timerShowDrawToolbarStep2.Enabled = true;
        }

        private void timerShowDrawToolbarStep2_Tick(object sender, EventArgs e)
        {
            timerShowDrawToolbarStep2.Enabled = false;

            if (this.bfrmDrawToolbarDettachedTopMostBeforeCallToShow == true)
            {
                this.bfrmDrawToolbarDettachedTopMostBeforeCallToShow = false;
                return;
            }

            try
            {
                this.frmDrawToolbarDettached.TopMost = false;
            }
            catch
            {
            }
        }

        private void timerfrmCameraDettachedShowAfterCallStep1_Tick(object sender, EventArgs e)
        {
            timerfrmCameraDettachedShowAfterCallStep1.Enabled = false;

            // Same two-step TopMost handling as the draw toolbar, applied to frmCameraDettached.
            this.bfrmCameraDettachedTopMostBeforeCallToShow = this.frmCameraDettached.TopMost;

            this.frmCameraDettached.TopMost = true;

            this.timerfrmCameraDettachedShowAfterCallStep2.Enabled = true;
        }

        private void timerfrmCameraDettachedShowAfterCallStep2_Tick(object sender, EventArgs e)
        {
            timerfrmCameraDettachedShowAfterCallStep2.Enabled = false;

            if (this.bfrmCameraDettachedTopMostBeforeCallToShow == true)
            {
                this.bfrmCameraDettachedTopMostBeforeCallToShow = false;
                return;
            }

            try
            {
                this.frmCameraDettached.TopMost = false;
            }
            catch
            {
            }
        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up KEY inside [SECTION] of an overlay profile in the format button18_Click writes.
        /// The whole file is read on every call, so loading N keys reads it N times. Header and key
        /// lines are matched exactly and case-sensitively, with no trimming. A missing file makes
        /// File.ReadAllLines throw.
        /// </summary>
        public string READ_VALUE(string SECTION, string KEY, string PATH, string DEFAULT_VALUE ="")
        {
            string[] l = File.ReadAllLines(PATH);
            string section = "";
            foreach (string s in l)
            {
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    // Any bracketed line switches the current section, so a key is only searched
                    // between its own header and the next header.
                    section = s;
                }
                else if (section.Equals("[" + SECTION + "]"))
                {
                    // Splitting at the first '=' only keeps later '=' characters in the value:
                    // "m_sText=a=b" gives "a=b".
                    string[] kv = s.Split(new char[] { '=' }, 2);
                    if (kv.Length >= 1 && kv[0] == KEY)
                    {
                        // A matching key line with no '=' counts as present but empty and yields
                        // DEFAULT_VALUE. The first match in the section wins.
                        if (kv.Length < 2)
                            return DEFAULT_VALUE;
                        return kv[1];
                    }
                }
            }
            return DEFAULT_VALUE;
        }

    }
}
