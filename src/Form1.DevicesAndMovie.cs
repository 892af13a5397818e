/*
 * Runs the main form's device lists, movie playback, slideshow image list, output folders, hotkeys
 * and source checkboxes. Native calls return video device, webcam resolution and audio device
 * names as semicolon-terminated strings in a 4000-character buffer, and the code splits them into
 * combo boxes. A chosen movie may have its audio stripped by an external helper first. Its
 * duration is then parsed into whole seconds to size trackBarVideoPosition, and playback state
 * lives in audioPlayerStatus. Timers move the track bar, post percentage positions to a toolbar
 * window and stop the movie near its end. Most choices are saved at once through
 * Properties.Settings.Default, and checking the screen or movie source unchecks the others while
 * timerMixVideoAndPassToDriver is paused.
 */
namespace QuaraRia
{
    using Manina.Windows.Forms;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void Fill_Video_Devices()
        {
            // 0xfa0 is 4000 characters; the capacity is passed along so the native call knows how
            // much text it may write into the buffer.
            StringBuilder Buffer = new StringBuilder(0xfa0);
            Get_List_Of_Video_Devices(Buffer, Buffer.Capacity);
            string sDevices = Buffer.ToString();
            if (sDevices.Length > 0)
            {
                string sDevice;
                int startIndex = 0;
                int iSemicolon = 0;
                // Each name must end with a semicolon. For "Cam A;Cam B;" the loop adds "Cam A"
                // and "Cam B", then breaks when IndexOf returns -1; any text after the last
                // semicolon is dropped.
                while (iSemicolon >= 0)
                {
                    iSemicolon = sDevices.IndexOf(";", startIndex);
                    if (iSemicolon == -1)
                    {
                        break;
                    }
                    sDevice = sDevices.Substring(startIndex, iSemicolon - startIndex);
                    // The device named exactly "QuaraRia Video Camera" is kept out of the list;
                    // every other name is added.
                    if (sDevice != "QuaraRia Video Camera")
                    {
                        this.comboBoxVideoSource.Items.Add(sDevice);
                    }
                    startIndex = iSemicolon + 1;
                }
                // Rendering starts only if the resolution combo already holds entries. Selecting
                // index 0 raises comboBoxVideoSource_SelectedIndexChanged when the index actually
                // changes, which refills the resolutions and saves the device before rendering.
                if (this.comboBoxWebcamResolutions.Items.Count > 0)
                {
                    this.comboBoxVideoSource.SelectedIndex = 0;
                    this.Render_Webcam_According_To_Chosen_Resolution();
                }
            }
        }


        /// <summary>
        /// Uses the same parsing and filtering as Fill_Video_Devices but stops once the list is
        /// filled. No index is selected, so no selection event fires and no rendering starts.
        /// </summary>
        private void Fill_Video_Devices_Without_Selecting_And_Rendering()
        {
            StringBuilder Buffer = new StringBuilder(0xfa0);
            Get_List_Of_Video_Devices(Buffer, Buffer.Capacity);
            string sDevices = Buffer.ToString();
            if (sDevices.Length > 0)
            {
                string sDevice;
                int startIndex = 0;
                int iSemicolon = 0;
                while (iSemicolon >= 0)
                {
                    iSemicolon = sDevices.IndexOf(";", startIndex);
                    if (iSemicolon == -1)
                    {
                        break;
                    }
                    sDevice = sDevices.Substring(startIndex, iSemicolon - startIndex);
                    if (sDevice != "QuaraRia Video Camera")
                    {
                        this.comboBoxVideoSource.Items.Add(sDevice);
                    }
                    startIndex = iSemicolon + 1;
                }
            }
        }


        private void Fill_Audio_Devices()
        {
            StringBuilder Buffer = new StringBuilder(0xfa0);
            // The audio list uses the same semicolon-terminated format as the video list, but no
            // name is filtered out.
            Get_List_Of_Audio_Devices(Buffer, Buffer.Capacity);
            string sDevices = Buffer.ToString();
            if (sDevices.Length > 0)
            {
                string item;
                int startIndex = 0;
                int iSemicolon = 0;
                while (iSemicolon >= 0)
                {
                    iSemicolon = sDevices.IndexOf(";", startIndex);
                    if (iSemicolon == -1)
                    {
                        break;
                    }
                    item = sDevices.Substring(startIndex, iSemicolon - startIndex);
                    this.comboBoxAudioDevice.Items.Add(item);
                    startIndex = iSemicolon + 1;
                }
                // Picks the first audio device. The combo has entries only if the returned string
                // held at least one semicolon.
                this.comboBoxAudioDevice.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Returns a new 24-bit RGB bitmap that the caller owns and must dispose; the source image
        /// is neither changed nor disposed. Drawing into a rectangle of the source's pixel size
        /// keeps the copy at the same pixel dimensions, whatever resolution the source image
        /// reports.
        /// </summary>
        public static Bitmap ConvertTo24bpp(Image img)
        {
            Bitmap image = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));
            }
            return image;
        }


        private void timerCaptureScreen_Tick(object sender, EventArgs e)
        {
            // Disabling and re-enabling the timer restarts its interval. The tick only raises
            // bCaptureScreenFrame, which the capture code elsewhere reads and acts on.
            this.timerCaptureScreen.Enabled = false;

            this.bCaptureScreenFrame = true;

            this.timerCaptureScreen.Enabled = true;
        }


        /// <summary>
        /// Returns a new copy stretched to size, without keeping the aspect ratio, that the caller
        /// must dispose.
        /// </summary>
        public static Bitmap stretchImage(Bitmap imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }


        private void timerFailedToOpenDriver_Tick(object sender, EventArgs e)
        {
            // Acts as a one-shot: the timer is stopped before the form closes, so it cannot fire a
            // second time.
            this.timerFailedToOpenDriver.Enabled = false;
            this.Close();
        }


        private void comboBoxRecordingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Switches to the first tab, then hands the next step to timerShowToolbarStep2 instead
            // of running it here.
            this.tabControl1.SelectedIndex = 0;
            this.timerShowToolbarStep2.Enabled = true;
        }


        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The driver is released before the toolbar forms close. The null checks skip any
            // toolbar that was never created.
            ReleaseDriver();

            if (frmMovieToolbar != null)
                frmMovieToolbar.Close();
            if (frmWebcamToolbar != null)
                frmWebcamToolbar.Close();
            if (frmScreenCaptureFPSToolbar != null)
                frmScreenCaptureFPSToolbar.Close();
            if (frmSlideshowSecondsIntervalToolbar != null)
                frmSlideshowSecondsIntervalToolbar.Close();

            // The webcam checkbox state is stored as the integer 0 or 1, not as a bool, and saved
            // together with the other settings.
            QuaraRia.Properties.Settings.Default.iWasWebcamCheckedOnClose = 0;
            if (checkBoxWebcam.Checked)
                QuaraRia.Properties.Settings.Default.iWasWebcamCheckedOnClose = 1;
            QuaraRia.Properties.Settings.Default.Save();

            // Closing is never cancelled here, whatever state the form is in.
            e.Cancel = false;
        }


        private void comboBoxVideoSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder Buffer = new StringBuilder(0xfa0);
            // Resolutions for the device named by the combo's current text come back
            // semicolon-terminated, like the device list. The resolution combo is cleared first so
            // entries from the previous device do not remain.
            Enumerate_Webcam_Resolutions(this.comboBoxVideoSource.Text, Buffer, Buffer.Capacity);
            this.comboBoxWebcamResolutions.Items.Clear();
            string sResolutions = Buffer.ToString();
            int startIndex = 0;
            // 10000 only needs to differ from -1 so that the loop body runs at least once.
            int i = 10000;
            while (i != -1)
            {
                i = sResolutions.IndexOf(";", startIndex);
                if (i == -1)
                {
                    break;
                }
                string item = sResolutions.Substring(startIndex, i - startIndex);
                this.comboBoxWebcamResolutions.Items.Add(item);
                startIndex = i + 1;
            }
            // The first resolution is selected, and then the device and resolution are saved
            // together so the stored pair always matches what is shown.
            this.comboBoxWebcamResolutions.SelectedIndex = 0;

            QuaraRia.Properties.Settings.Default.sWebcamToConnect = comboBoxVideoSource.Text;
            QuaraRia.Properties.Settings.Default.sWebcamResolutionToUse = comboBoxWebcamResolutions.Text;
            QuaraRia.Properties.Settings.Default.Save();
        }


        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void buttonCameraProperties_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a webcam is connected. The form's window handle is passed as
            // a long to the native settings dialog call.
            if (!this.bWebcamConnected)
            {
                return;
            }
            ShowWebcamSettingsDialog((long)this.Handle);
        }


        private void buttonVideoProperties_Click(object sender, EventArgs e)
        {
        }


        public bool Is_Valid_Image_Extension(string sfile)
        {
            bool bValid = false;

            // Walks back from the last character to the final dot, counting in k the characters
            // after it. For "C:\pics\a.Png" this gives "PNG"; a name with no dot returns false.
            int i = sfile.Length - 1;
            int k = 0;
            while (sfile.Substring(i, 1) != ".")
            {
                // Gets extension in reverse order
                i -= 1;
                if (i == -1)
                {
                    return false;
                }
                k += 1;
            }

            string sExtSearch1 = sfile.Substring(i + 1, k).ToUpper();
            string sExtArraySettings = ";JPG;PNG;GIF;BMP;TIF;TIFF;";
            // Wrapping the extension in semicolons allows only whole-entry matches, so "IF" does
            // not match inside ";GIF;" and "TIF" matches only its own entry, not ";TIFF;".
            string sExtSearch2 = ";" + sExtSearch1 + ";";
            i = sExtArraySettings.IndexOf(sExtSearch2);
            if (i >= 0)
            {
                bValid = true;
            }

            return bValid;
        }


        public bool Is_Valid_Video_Extension(string sfile)
        {
            bool bValid = false;

            // Same reverse scan as Is_Valid_Image_Extension; a name without a dot returns false.
            int i = sfile.Length - 1;
            int k = 0;
            while (sfile.Substring(i, 1) != ".")
            {
                // Gets extension in reverse order
                i -= 1;
                if (i == -1)
                {
                    return false;
                }
                k += 1;
            }

            string sExtSearch1 = sfile.Substring(i + 1, k).ToUpper();
            // This list holds the same extensions as the "All Supported" filter built in
            // button3_Click.
            string sExtArraySettings = ";WMV;MOV;MPG;MPEG;MPE;AVI;ASF;ASX;QT;MP4;MPEG-4;FLV;TS;3GP;FLI;M1V;M2V;MJPG;";
            string sExtSearch2 = ";" + sExtSearch1 + ";";
            i = sExtArraySettings.IndexOf(sExtSearch2);
            if (i >= 0)
            {
                bValid = true;
            }

            return bValid;
        }


        public void ExecuteFFmpegToLogFile(string sCmd)
        {
            // Runs the program named by s_Proxyffmpeg_File without a window, with sCmd as its
            // arguments. It waits for that program to exit, so the calling UI thread is blocked
            // for the whole run.
            string FileName = s_Proxyffmpeg_File;
            Process process = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    FileName = FileName,
                    Arguments = sCmd
                }
            };

            process.Start();
            process.WaitForExit();
            int iExitCode = process.ExitCode;
            process.Dispose();
        }


        public string GetMediaFileDuration(string sfile)
        {
            // The whole ffmpeg command line is wrapped in double quotes, with the input path
            // enclosed between '#' marks, and the result is handed to the helper as its argument
            // string.
            string sCmd = "\"";
            sCmd += ("ffmpeg.exe");
            sCmd += (" -i ");
            sCmd += ("#");
            sCmd += (sfile);
            sCmd += ("#");
            sCmd += ("\"");

            ExecuteFFmpegToLogFile(sCmd);

            string sreturn;
            // After the helper exits, the text of s_Settings_File is searched for "Duration:".
            // Adding 10 skips "Duration: " including its space, and the next 11 characters, such
            // as "00:01:30.50", are returned.
            string sResult = System.IO.File.ReadAllText(s_Settings_File);
            int i = sResult.IndexOf("Duration:");
            i += 10;
            int k = 11;
            sreturn = sResult.Substring(i, k);

            return sreturn;
        }


        /// <summary>
        /// Reads fixed positions hh:mm:ss and ignores the fractional part. "00:01:30.50" gives
        /// 0*3600 + 1*60 + 30 = 90 seconds; digits that fail to parse return -1.
        /// </summary>
        public int Return_Seconds_From_Duration_Str(string sduration)
        {
            int idurationinseconds;

            string shours = sduration.Substring(0, 2);
            string sminutes = sduration.Substring(3, 2);
            string sseconds = sduration.Substring(6, 2);
            try
            {
                int ihours = int.Parse(shours);
                int iminutes = int.Parse(sminutes);
                int iseconds = int.Parse(sseconds);
                idurationinseconds = ihours * 60 * 60 + iminutes * 60 + iseconds;
            }
            catch
            {
                idurationinseconds = -1;
            }

            return idurationinseconds;

        }


        private void button3_Click(object sender, EventArgs e)
        {
            // The filter pairs a label with its patterns, separated by '|'. The first pair covers
            // every supported extension, and the rest offer one extension each.
            string sExt1 = "All Supported ( *.WMV;*.MOV;*.MPG;*.MPEG;*.MPE;*.AVI;*.ASF;";
            sExt1 += "*.ASX;*.QT;*.MP4;*.MPEG-4;*.FLV;*.TS;*.3GP;*.FLI;*.M1V;*.M2V;*.MJPG )|*.WMV;*.MOV;*.MPG;";
            sExt1 += "*.MPEG;*.MPE;*.AVI;*.ASF;*.ASX;*.QT;*.MP4;*.MPEG-4;*.FLV;*.TS;*.3GP;*.FLI;*.M1V;*.M2V;";
            sExt1 += "*.MJPG|Windows Media Video ( *.WMV )|*.WMV|QuickTime ( *.MOV )|*.MOV|MPEG Video ( *.MPG )|*.MPG|";
            sExt1 += "MPEG Video ( *.MPEG )|*.MPEG|MPEG Video ( *.MPE )|*.MPE|Windows Video ( *.AVI )|*.AVI|ASF Video ( *.ASF )|*.ASF|ASX Video";
            sExt1 += "( *.ASX )|*.ASX|QT ( *.QT )|*.QT|MP4 ( *.MP4 )|*.MP4|MPEG-4 ( *.MPEG-4 )|*.MPEG-4|FLV ( *.FLV )|*.FLV|";
            sExt1 += "TS ( *.TS )|*.TS|3GP ( *.3GP )|*.3GP|FLI ( *.FLI )|*.FLI|M1V ( *.M1V )|*.M1V|M2V ( *.M2V )|*.M2V|MJPG ( *.MJPG )|*.MJPG||";

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = sExt1;
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {


                // With Multiselect off, FileNames holds the single chosen file, so only index 0 is
                // read and checked.
                string[] sChosenFiles = openFileDialog1.FileNames;
                int idimchosenfiles = sChosenFiles.Length;

                // This is because multiselect set to false, so only one variable has info in it
                int i = 0;
                if (!Is_Valid_Video_Extension(sChosenFiles[i]))
                {
                    return;
                }
                s_Media_File = sChosenFiles[i];

                if (QuaraRia.Properties.Settings.Default.bMuteMovieAudio)
                {
                    string stmp1 = s_Media_File;
                    // The muted copy gets a timestamp-based .avi name inside s_Temp_Path, so each
                    // load writes to a new file.
                    string stmp2 = System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff");
                    String stmp3 = string.Format("{0}{1}.avi", s_Temp_Path, stmp2);
                    string sCmd = "\"";
                    sCmd += ("ffmpeg.exe");
                    sCmd += (" -i ");
                    sCmd += ("#");
                    sCmd += (stmp1);
                    sCmd += ("#");

                    // For ffmpeg, "-c copy" copies the streams without re-encoding and "-an" drops
                    // the audio.
                    sCmd += " -c copy -an ";

                    sCmd += ("#");
                    sCmd += (stmp3);
                    sCmd += ("#");
                    sCmd += ("\"");

                    ExecuteFFmpegToLogFile(sCmd);

                    // this means if was successfull to create the video with no audio, to use this
                    if (File.Exists(stmp3))
                    {
                        s_Media_File = stmp3;
                    }
                }

                // Set movie buttons and settings accordingly
                QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled = true;
                // After a load only Play is enabled; Pause and Stop stay off until playback
                // starts.
                QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled = false;
                QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled = false;
                QuaraRia.Properties.Settings.Default.Save();
                Set_Movie_Buttons_According_To_Settings_Variables();

                // The file is assigned and playback stopped, so the movie sits loaded and idle
                // until Play is pressed.
                this.m_Playback.FileName = s_Media_File;
                this.m_Playback.Stop();

                this.bVideoLoaded = true;
                this.checkBoxMovie.Enabled = true;

                // The duration in whole seconds becomes the track bar maximum, so one track bar
                // step is one second of video.
                sduration = GetMediaFileDuration(s_Media_File);
                idurationinseconds = Return_Seconds_From_Duration_Str(sduration);
                this.trackBarVideoPosition.Maximum = idurationinseconds;

            }
        }


        private void Set_Movie_Buttons_According_To_Settings_Variables()
        {
            this.buttonPlay.Enabled = QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled;
            this.buttonPause.Enabled = QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled;
            this.buttonStopReproduction.Enabled = QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled;
        }


        private void Play_Movie()
        {
            // Always 0, so playing from idle or after a stop begins at the start of the movie.
            long iforcedposition1 = 0;

            // The track bar is reset only from idle. The flag makes
            // trackBarVideoPosition_ValueChanged ignore this move instead of seeking.
            if (audioPlayerStatus == PlayingStatus.pyIdle)
            {
                bForcedTrackBarVideoPositionValueChange = true;
                this.trackBarVideoPosition.Value = (int)iforcedposition1;
                bForcedTrackBarVideoPositionValueChange = false;
            }
            this.m_Playback.Start();

            // Resuming from pause skips the seek, so playback continues where it was paused.
            // Position uses 10,000,000 units per second, so seconds are multiplied by that factor.
            if (audioPlayerStatus != PlayingStatus.pyPaused)
            {
                this.m_Playback.Position = iforcedposition1 * 10000000;
            }

            this.audioPlayerStatus = PlayingStatus.pyPlaying;

            // Set movie buttons and settings accordingly
            QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled = false;
            QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled = true;
            QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled = true;
            QuaraRia.Properties.Settings.Default.Save();
            Set_Movie_Buttons_According_To_Settings_Variables();

            // timerCheckVideoPlayingTime drives the track bar and the end-of-movie check while
            // playing.
            this.timerCheckVideoPlayingTime.Enabled = true;

            // The bitmap timer is set to 2000 ms and bFirstTimeGetBitmapMovie is raised again
            // before each start of playback.
            this.timerGetMovieBitmap.Interval = 2000;
            bFirstTimeGetBitmapMovie = true;
            this.timerGetMovieBitmap.Enabled = true;

            this.timerDisposeMovieBitmaps.Enabled = true;
        }


        private void buttonPlay_Click(object sender, EventArgs e)
        {
            Play_Movie();
        }


        /// <summary>
        /// Lower-level stop: it halts playback, marks the player idle and stops position polling.
        /// Stop_Movie wraps it and also stops the bitmap timers and resets the buttons.
        /// </summary>
        private void StopMovie()
        {
            this.m_Playback.Stop();
            this.audioPlayerStatus = PlayingStatus.pyIdle;
            this.timerCheckVideoPlayingTime.Enabled = false;
        }


        private void trackBarVideoPosition_ValueChanged(object sender, EventArgs e)
        {
            // The flag is raised by code that moves the bar itself. This handler clears it, and
            // callers also clear it after assigning, because ValueChanged does not fire when the
            // value is unchanged; a flag left set would swallow the next user drag.
            if (bForcedTrackBarVideoPositionValueChange)
            {
                bForcedTrackBarVideoPositionValueChange = false;
                return;
            }

            // User drags seek only while playing. A bar value in seconds, for example 30, becomes
            // 300,000,000 position units.
            if (audioPlayerStatus != PlayingStatus.pyPlaying) { return; }

            long ipos = this.trackBarVideoPosition.Value;
            ipos *= 10000000;
            this.m_Playback.Position = ipos;
        }


        private void timerCheckVideoPlayingTime_Tick(object sender, EventArgs e)
        {
            if (audioPlayerStatus != PlayingStatus.pyPlaying)
            {
                return;
            }

            // Converts the player position to whole seconds, the same unit as the track bar.
            long i = this.m_Playback.Position / 10000000L;

            // last 4 percent of the movie, stop it
            if (i > trackBarVideoPosition.Maximum - (trackBarVideoPosition.Maximum / 100 * 4))
            {
                Stop_Movie();

                // Start all over again? Control loop movie
                if (QuaraRia.Properties.Settings.Default.bLoopMovie)
                    timerLoopMovie.Enabled = true;

                return;
            }

            // The bar follows playback without triggering a seek back into the player.
            this.bForcedTrackBarVideoPositionValueChange = true;
            this.trackBarVideoPosition.Value = (int)i;
            this.bForcedTrackBarVideoPositionValueChange = false;
            // Positions are sent only when a movie toolbar window handle is known.
            if (hWndMovieToolbar != 0)
                Send_Position_Movie_0_to_100_Percentage_Back_To_Movie_Toolbar();
        }


        private void Pause_Movie()
        {
            // While paused, timerCheckVideoPlayingTime keeps running, but its tick returns early
            // because the status is no longer playing.
            this.timerGetMovieBitmap.Enabled = false;
            this.timerDisposeMovieBitmaps.Enabled = false;

            this.m_Playback.Pause();

            this.audioPlayerStatus = Form1.PlayingStatus.pyPaused;

            // Set movie buttons and settings accordingly
            QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            // During a pause only Play is enabled, which resumes from the paused position in
            // Play_Movie.
            QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled = false;
            QuaraRia.Properties.Settings.Default.Save();
            Set_Movie_Buttons_According_To_Settings_Variables();
        }


        private void buttonPause_Click(object sender, EventArgs e)
        {
            Pause_Movie();
        }


        private void Stop_Movie()
        {
            // The bitmap timers stop before playback itself does, and afterward the buttons return
            // to the loaded state with only Play enabled.
            this.timerGetMovieBitmap.Enabled = false;
            this.timerDisposeMovieBitmaps.Enabled = false;

            StopMovie();

            // Set movie buttons and settings accordingly
            QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled = false;
            QuaraRia.Properties.Settings.Default.Save();
            Set_Movie_Buttons_According_To_Settings_Variables();

        }


        private void Position_Movie_0_to_100_Percentage(int iperc)
        {
            if (audioPlayerStatus != PlayingStatus.pyPlaying) { return; }

            // Turns a percentage into seconds of the track bar range: a Maximum of 120 and iperc
            // 25 give 30 seconds, or 300,000,000 position units.
            long iSecPos = this.trackBarVideoPosition.Maximum * iperc / 100;
            iSecPos *= 10000000;
            this.m_Playback.Position = iSecPos;
        }


        private void Send_Position_Movie_0_to_100_Percentage_Back_To_Movie_Toolbar()
        {
            if (audioPlayerStatus != PlayingStatus.pyPlaying) { return; }

            // Turns the bar position into a percentage by integer division: a Value of 30 and a
            // Maximum of 120 give 25.
            int iPercentagePosition = this.trackBarVideoPosition.Value * 100 / this.trackBarVideoPosition.Maximum;

            // PostMessage queues the message and returns without waiting for the toolbar window to
            // handle it.
            PostMessage(new IntPtr(hWndMovieToolbar), WM_COMMAND, WM_COMMAND_INFORM_POSITION_MOVIE, iPercentagePosition);
        }


        private void buttonStopReproduction_Click(object sender, EventArgs e)
        {
            Stop_Movie();
        }


        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Chosen files are appended to whatever the list already holds. The first item is
            // selected, and the slideshow checkbox is enabled once the list has any item.
            openFileDialog1.Multiselect = true;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Image files (*.jpg;*.png;*.bmp;*.gif;*.tiff)|*.jpg;*.png;*.bmp;*.gif;*.tiff|jpg (*.jpg)|*.jpg|png (*.png)|*.png|bmp (*.bmp)|*.bmp|gif (*.gif)|*.gif|tiff (*.tiff)|*.tiff";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                imageListView1.Items.AddRange(openFileDialog1.FileNames);
                if (imageListView1.Items.Count() > 0)
                {
                    imageListView1.Items[0].Selected = true;

                    checkBoxSlideshow.Enabled = true;
                    bSlideshowLoaded = true;
                }
            }
        }


        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The dialog opens at the last folder the user chose, when one has been stored.
            if (QuaraRia.Properties.Settings.Default.Last_Folder_Chosen_By_User.Length > 0)
                folderBrowserDialog1.SelectedPath = QuaraRia.Properties.Settings.Default.Last_Folder_Chosen_By_User;

            string sFolderSelected;
            DialogResult enumDialogResult1 = this.folderBrowserDialog1.ShowDialog();
            if (enumDialogResult1 == DialogResult.OK)
            {
                sFolderSelected = this.folderBrowserDialog1.SelectedPath;
                QuaraRia.Properties.Settings.Default.Last_Folder_Chosen_By_User = sFolderSelected;
                QuaraRia.Properties.Settings.Default.Save();
            }
            else
            {
                return;
            }

            // sfilelist contains all the files chosen by the user, but only has those that contain extensions supported
            string[] sfilelist = Directory.GetFiles(sFolderSelected);
            int idim1 = sfilelist.Length;

            // no se hacer esto de otra manera, porque redim es muerte...
            string[] temp = new string[idim1];

            // counter
            int i = 0;

            // counter real, number of elements in the array
            int k = 0;

            // Files with a supported image extension are copied to the front of temp, and k counts
            // them. For 5 files with 3 images, temp[0..2] are filled and k is 3.
            while (i < idim1)
            {
                // if file does not have supported extension, continue with the next file
                if (!Is_Valid_Image_Extension(sfilelist[i]))
                {
                    i += 1;
                    continue;
                }

                temp[k] = sfilelist[i];

                // counter real for temp
                k += 1;

                i += 1;
            }

            // Luego hago esto eliminando null elements para que cada variable tenga file name, porque si no veo
            // el temp en el depurador XD
            i = 0;
            // The count stops when reading temp[i] throws, either on the first null slot or past
            // the end of the array. That exception is swallowed, so i ends equal to the number of
            // images kept.
            try
            {
                while (temp[i].Length > 0)
                {
                    i += 1;
                }
            }
            catch
            {

            }

            string[] sfilelist2 = new string[i];

            idim1 = 0;
            while (idim1 < i)
            {
                sfilelist2[idim1] = temp[idim1];
                idim1 += 1;
            }

            // The images are appended to the existing list, and the first item is then selected as
            // in the file picker.
            this.imageListView1.Items.AddRange(sfilelist2);

            if (this.imageListView1.Items.Count() > 0)
            {
                this.imageListView1.Items[0].Selected = true;

                this.checkBoxSlideshow.Enabled = true;
                this.bSlideshowLoaded = true;
            }

        }


        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Removes every selected item with layout suspended, and turns the slideshow off once
            // the list is empty.
            this.imageListView1.SuspendLayout();
            foreach (ImageListViewItem i in imageListView1.SelectedItems)
            {
                imageListView1.Items.Remove(i);
            }
            this.imageListView1.ResumeLayout(true);

            if (this.imageListView1.Items.Count == 0)
            {
                this.checkBoxSlideshow.Enabled = false;
                this.bSlideshowLoaded = false;
            }
        }


        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Clears the whole list with layout suspended, repaints it, and marks the slideshow as
            // not loaded.
            this.imageListView1.SuspendLayout();
            this.imageListView1.Items.Clear();
            this.imageListView1.ResumeLayout(true);
            this.imageListView1.Invalidate();
            this.checkBoxSlideshow.Enabled = false;
            this.bSlideshowLoaded = false;
        }


        private void trackBar4_ValueChanged(object sender, EventArgs e)
        {
        }


        private void trackBar1_Scroll(object sender, EventArgs e)
        {
        }


        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
        }


        private void button12_Click(object sender, EventArgs e)
        {
        }


        private void button11_Click(object sender, EventArgs e)
        {
        }


        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
        }


        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
        }


        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void button10_Click(object sender, EventArgs e)
        {
        }


        private void trackBar3_ValueChanged_1(object sender, EventArgs e)
        {

        }


        private void button17_Click(object sender, EventArgs e)
        {

        }


        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void button16_Click(object sender, EventArgs e)
        {

        }


        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void button15_Click(object sender, EventArgs e)
        {

        }


        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void button14_Click(object sender, EventArgs e)
        {

        }


        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }


        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {

        }


        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {

        }


        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {

        }


        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {

        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void fontComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void Open_Videos_Folder()
        {
            // Opens Explorer on the stored videos folder. Dispose only releases this Process
            // object; the Explorer window stays open.
            Process process1 = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    FileName = "explorer.exe",
                    Arguments = QuaraRia.Properties.Settings.Default.s_Videos_Folder
                }
            };
            process1.Start();
            process1.Dispose();
        }


        private void Open_Pictures_Folder()
        {
            // Same as Open_Videos_Folder, but for the stored pictures folder.
            Process process1 = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    FileName = "explorer.exe",
                    Arguments = QuaraRia.Properties.Settings.Default.s_Pictures_Folder
                }
            };
            process1.Start();
            process1.Dispose();
        }


        private void button8_Click(object sender, EventArgs e)
        {
            this.Open_Videos_Folder();
        }


        private void button9_Click(object sender, EventArgs e)
        {
            this.Open_Pictures_Folder();
        }


        private void button6_Click(object sender, EventArgs e)
        {

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string sfolder1 = folderBrowserDialog1.SelectedPath;
                // The stored folder always ends with a directory separator (a backslash on Windows).
                sfolder1 = sfolder1 + Path.DirectorySeparatorChar;

                QuaraRia.Properties.Settings.Default.s_Videos_Folder = sfolder1;
                QuaraRia.Properties.Settings.Default.Save();
                textBoxVideosFolder.Text = sfolder1;
            }
        }


        private void button7_Click(object sender, EventArgs e)
        {

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string sfolder1 = folderBrowserDialog1.SelectedPath;
                // A directory separator is appended here too, so the stored pictures path ends
                // with one, like the videos folder.
                sfolder1 = sfolder1 + Path.DirectorySeparatorChar;

                QuaraRia.Properties.Settings.Default.s_Pictures_Folder = sfolder1;
                QuaraRia.Properties.Settings.Default.Save();
                textBoxPicturesFolder.Text = sfolder1;
            }
        }


        private void button10_Click_1(object sender, EventArgs e)
        {

        }


        private void checkBoxHotkeys_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved right away; the hook itself is set or cleared when
            // timerSetKeyboardHook fires.
            QuaraRia.Properties.Settings.Default.bHotkeys = this.checkBoxHotkeys.Checked;
            QuaraRia.Properties.Settings.Default.Save();

            this.timerSetKeyboardHook.Enabled = true;
        }


        private void comboBoxHotkeyRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo index 0 maps to "A" (65) and 25 to "Z". A letter already used by Pause,
            // TakePicture, Stop or RecordAndHide is refused.
            string sHotKey = char.ConvertFromUtf32(comboBoxHotkeyRecord.SelectedIndex + 65);
            if (sHotKey == QuaraRia.Properties.Settings.Default.HotkeyPause ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyTakePicture ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyStop ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyRecordAndHide)
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                // Restores the stored key, for example "C" gives 67 - 65 = 2. Setting
                // SelectedIndex raises this handler again, which then saves the restored key
                // unless it clashes too.
                int iy = QuaraRia.Properties.Settings.Default.HotkeyRecord[0];
                this.comboBoxHotkeyRecord.SelectedIndex = iy - 65;

                return;
            }

            QuaraRia.Properties.Settings.Default.HotkeyRecord = char.ConvertFromUtf32(comboBoxHotkeyRecord.SelectedIndex + 65);
            QuaraRia.Properties.Settings.Default.Save();
        }


        private void comboBoxHotkeyPause_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same letter mapping and clash check as the record hotkey, compared against Record,
            // TakePicture, Stop and RecordAndHide.
            string sHotKey = char.ConvertFromUtf32(comboBoxHotkeyPause.SelectedIndex + 65);
            if (sHotKey == QuaraRia.Properties.Settings.Default.HotkeyRecord ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyTakePicture ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyStop ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyRecordAndHide)
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                int iy = QuaraRia.Properties.Settings.Default.HotkeyPause[0];
                this.comboBoxHotkeyPause.SelectedIndex = iy - 65;

                return;
            }

            QuaraRia.Properties.Settings.Default.HotkeyPause = char.ConvertFromUtf32(comboBoxHotkeyPause.SelectedIndex + 65);
            QuaraRia.Properties.Settings.Default.Save();
        }


        private void comboBoxHotkeyStop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same letter mapping and clash check, compared against Pause, TakePicture, Record and
            // RecordAndHide.
            string sHotKey = char.ConvertFromUtf32(comboBoxHotkeyStop.SelectedIndex + 65);
            if (sHotKey == QuaraRia.Properties.Settings.Default.HotkeyPause ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyTakePicture ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyRecord ||
                sHotKey == QuaraRia.Properties.Settings.Default.HotkeyRecordAndHide)
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                int iy = QuaraRia.Properties.Settings.Default.HotkeyStop[0];
                this.comboBoxHotkeyStop.SelectedIndex = iy - 65;

                return;
            }

            QuaraRia.Properties.Settings.Default.HotkeyStop = char.ConvertFromUtf32(comboBoxHotkeyStop.SelectedIndex + 65);
            QuaraRia.Properties.Settings.Default.Save();
        }


        private void checkBoxScreen_CheckedChanged(object sender, EventArgs e)
        {
            // Mixing is paused while the sources change and is turned back on at the end of this
            // method.
            this.timerMixVideoAndPassToDriver.Enabled = false;

            QuaraRia.Properties.Settings.Default.bincludescreen = this.checkBoxScreen.Checked;
            QuaraRia.Properties.Settings.Default.Save();

            this.button20.Enabled = this.checkBoxScreen.Checked;
            this.btnBringToFrontScreen.Enabled = this.checkBoxScreen.Checked;
            if (this.checkBoxScreen.Checked)
            {
                // Unchecking another box raises its own CheckedChanged handler if its state
                // actually changes. The movie handler stops the movie and re-enables
                // timerMixVideoAndPassToDriver when it returns, so mixing may resume before this
                // method ends.
                this.checkBoxMovie.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludemovie = this.checkBoxMovie.Checked;
                this.checkBoxSlideshow.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludeslideshow = this.checkBoxSlideshow.Checked;
                this.checkBoxColor.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludecolor = this.checkBoxColor.Checked;
                QuaraRia.Properties.Settings.Default.Save();

                // Re-order array so screen capture is the first element and does not occupy space with repeated bitmaps
                Re_Order_Video_Sources(0);

                if (QuaraRia.Properties.Settings.Default.bAppInStartupToStartScreenCapture)
                {
                    // don't start immediately, because when app starts marks all checkboxes again and starts again, more trouble than good
                    this.timerTurnTimerScreenCaptureOnOnStartup.Enabled = true;
                }
                else
                {
                    this.timerCaptureScreen.Enabled = true;
                }
            }
            else // screen is unchecked
            {
                // no se si tengo que hacer dispose a un timer pero anyway should be
                // for correctness still keep it, does not use resources
                this.timerCaptureScreen.Enabled = false;
            }

            this.timerMixVideoAndPassToDriver.Enabled = true;
        }


        private void checkBoxMovie_CheckedChanged(object sender, EventArgs e)
        {
            // Mixing is paused while the sources change and is turned back on at the end of this
            // method.
            this.timerMixVideoAndPassToDriver.Enabled = false;

            QuaraRia.Properties.Settings.Default.bincludemovie = this.checkBoxMovie.Checked;
            QuaraRia.Properties.Settings.Default.Save();

            this.button22.Enabled = this.checkBoxMovie.Checked;
            this.btnBringToFrontMovie.Enabled = this.checkBoxMovie.Checked;
            if (this.checkBoxMovie.Checked)
            {
                // Unchecking the screen box raises its handler, which stops timerCaptureScreen and
                // turns mixing back on before this method continues.
                this.checkBoxScreen.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludescreen = this.checkBoxScreen.Checked;
                this.checkBoxSlideshow.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludeslideshow = this.checkBoxSlideshow.Checked;
                this.checkBoxColor.Checked = false;
                QuaraRia.Properties.Settings.Default.bincludecolor = this.checkBoxColor.Checked;
                QuaraRia.Properties.Settings.Default.Save();


                // Playback starts before the sources are reordered, so a checked movie is playing
                // as soon as mixing resumes.
                this.Play_Movie();

                // Re-order array so movie is the first element and does not occupy space with repeated bitmaps
                Re_Order_Video_Sources(2);
            }
            else
            {
                // mm the start/stop/pause buttons are disabled when checkbox movie is unchecked,
                // but the status of these buttons should still be checked if they are playing/paused
                Stop_Movie();
            }

            this.timerMixVideoAndPassToDriver.Enabled = true;
        }
    }
}
