/*
 * Runs the main form's startup in two stages. Form1_Load shows a blocking login dialog and stops
 * if it fails. It then loads the interface text, sets the title and status bar, and opens the
 * driver. It also writes many settings to fixed start values and fills the hotkey combo boxes from
 * the saved keys. If the driver opened, timerStartup later fires once. That tick checks with a
 * server, lists audio and video devices, and restores the webcam layout and the capture
 * resolution. It then starts the preview, chooses the webcam route and enables the mixing timer.
 * Start_Slideshow and Stop_Slideshow only drive the slideshow timer and its flags.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Net;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Setting up everything here depends on the login succeeding first. SetLang must run
		/// before any message string or stext is used, because those fields are filled only by that
		/// call.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
            FormLogin loginForm = new FormLogin();
            // ShowDialog blocks until the login form closes, so bLoginOK already holds its final
            // value when it is read on the next line.
            loginForm.ShowDialog();
            if (loginForm.bLoginOK == false)
            {
                // Quitting is left to timerAppExit. The return stops every later step of the load,
                // so no driver, settings or hotkey work happens after a failed login.
                timerAppExit.Enabled = true;
                return;
            }

            // Fills serrorFailedOpenDriver, stext and the server error texts used below and in
            // timerStartup_Tick, so it must come before them.
            SetLang();

            string s = QuaraRia.Properties.Settings.Default.AppTitleBar;
            this.Text = s;

            // The title is assigned three times and ends as AppTitleBar. The status text is built
            // from a fixed prefix, AppVersion, a fixed suffix, " - " and AppTitleBar. A version
            // "1.0" gives "...v.:1.0 ... - " followed by the title text.
            string strVersion = "YouTube ReadyToGo Cam v.:";
            this.Text = "YouTube ReadyToGo Cam";
            s = QuaraRia.Properties.Settings.Default.AppVersion;
            strVersion = strVersion + s;
            strVersion = strVersion + " DralaNex Software";
            strVersion = strVersion + " - ";
            strVersion = strVersion + QuaraRia.Properties.Settings.Default.AppTitleBar;
            this.Text = QuaraRia.Properties.Settings.Default.AppTitleBar;
            statusStrip1.Items[0].Text = strVersion;

            // The resolution table has to be filled before timerStartup_Tick indexes
            // arrayQuaraRiaResolutions by i_index_closest_resolution.
            Fill_Array_QuaraRia_Resolutions(); 

            // On failure timerStartup is never enabled, so the server check, device lists and
            // preview render do not run. The rest of this method still runs in both cases.
            if (!InitializeDriver())
            {
                MessageBox.Show(serrorFailedOpenDriver);
                timerFailedToOpenDriver.Enabled = true;
            }
            else
            {
                
                timerStartup.Enabled = true;
            }
            // The window handle is passed on whatever the driver result was; it is also stored in
            // settings further down.
            Inform_Main_UI_HWND((long)base.Handle);

            QuaraRia.Properties.Settings.Default.bAppInStartupToStartScreenCapture = true;
            QuaraRia.Properties.Settings.Default.Save();


            // Slots 0 to 6 get the values 6 down to 0, a reversed order. The array needs at least
            // seven elements or this throws.
            this.arrayOrderVideoSources[0] = 6;
            this.arrayOrderVideoSources[1] = 5;
            this.arrayOrderVideoSources[2] = 4;
            this.arrayOrderVideoSources[3] = 3;
            this.arrayOrderVideoSources[4] = 2;
            this.arrayOrderVideoSources[5] = 1;
            this.arrayOrderVideoSources[6] = 0;
            // From here on, many settings are overwritten with fixed values on every start,
            // whatever was saved last time. Each block is saved right away.
            QuaraRia.Properties.Settings.Default.bincludedrawing = true;
            QuaraRia.Properties.Settings.Default.Save();
            checkBox2.Checked = true;
            QuaraRia.Properties.Settings.Default.bMovieButtonPlayEnabled = false;
            QuaraRia.Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            QuaraRia.Properties.Settings.Default.bMovieButtonStopEnabled = false;
            QuaraRia.Properties.Settings.Default.Save();
            this.Set_Movie_Buttons_According_To_Settings_Variables();
            QuaraRia.Properties.Settings.Default.bWebCamInvertH = false;
            QuaraRia.Properties.Settings.Default.bWebCamInvertV = false;
            QuaraRia.Properties.Settings.Default.Save();
            checkBoxWebcamInvertH.Checked = QuaraRia.Properties.Settings.Default.bWebCamInvertH;
            checkBoxWebcamInvertV.Checked = QuaraRia.Properties.Settings.Default.bWebCamInvertV;
            QuaraRia.Properties.Settings.Default.iScreenCaptureMode = 0;
            QuaraRia.Properties.Settings.Default.Save();

            // stext comes from the language file through SetLang, which is why SetLang must
            // already have run.
            QuaraRia.Properties.Settings.Default.sDrawingText = this.stext;
            QuaraRia.Properties.Settings.Default.sDrawingFont = "Verdana";
            QuaraRia.Properties.Settings.Default.iDrawingTextFontSize = 16;
            QuaraRia.Properties.Settings.Default.Save();
            
            QuaraRia.Properties.Settings.Default.iWatermarkNameIndex = 1;
            QuaraRia.Properties.Settings.Default.Save();

            QuaraRia.Properties.Settings.Default.bCronometerBackwardsOn = false;
            QuaraRia.Properties.Settings.Default.Save();


            checkBoxLoopMovie.Checked = QuaraRia.Properties.Settings.Default.bLoopMovie;
            checkBoxMuteMovieAudio.Checked = QuaraRia.Properties.Settings.Default.bMuteMovieAudio;
            QuaraRia.Properties.Settings.Default.hWndHandle = (long)base.Handle;
            QuaraRia.Properties.Settings.Default.Save();
            // The keyboard hook follows the saved bHotkeys flag, which is also mirrored into
            // checkBoxHotkeys below.
            this.SetKeyboardHook(QuaraRia.Properties.Settings.Default.bHotkeys);

            Color background = System.Drawing.Color.Black;
			// An empty colour setting is replaced by the text of Color.ToString: black for drawing
			// and pure green (0, 255, 0) for the background. ColorFromString reads the background
			// text back a few lines below.
			if (QuaraRia.Properties.Settings.Default.color_Draw.Length == 0)
			{
				QuaraRia.Properties.Settings.Default.color_Draw = Color.FromArgb(0, 0, 0).ToString();
				QuaraRia.Properties.Settings.Default.Save();
			}
			if (QuaraRia.Properties.Settings.Default.color_BG.Length == 0)
			{
				QuaraRia.Properties.Settings.Default.color_BG = Color.FromArgb(0, 255, 0).ToString();
				QuaraRia.Properties.Settings.Default.Save();
			}
			background = ColorFromString(QuaraRia.Properties.Settings.Default.color_BG);
			// Monitor 0 is forced here; timerStartup_Tick reads this index when it has to compute
			// a resolution from a screen's working area.
			QuaraRia.Properties.Settings.Default.i_index_monitor_being_captured = 0;
			QuaraRia.Properties.Settings.Default.Save();
			QuaraRia.Properties.Settings.Default.iSecondsBeforeStartingRecording = 10;
			QuaraRia.Properties.Settings.Default.Save();
			this.button10.BackColor = background;
			checkBoxHotkeys.Checked = QuaraRia.Properties.Settings.Default.bHotkeys;
			this.pictureBoxDropMovie.AllowDrop = true;
			if (QuaraRia.Properties.Settings.Default.color_Draw.Length == 0)
			{
				Color color = Color.FromArgb(0, 0, 0);
				QuaraRia.Properties.Settings.Default.color_Draw = color.ToString();
				QuaraRia.Properties.Settings.Default.Save();
			}
			// A NumericUpDown throws ArgumentOutOfRangeException if the saved value is outside its
			// Minimum..Maximum.
			numericUpDown2.Value = QuaraRia.Properties.Settings.Default.isecondsforeachimageinslideshow;
			fontComboBox1.Populate(false);
			// Codes 65 to 90 are the letters A to Z. Each combo box gets the same 26 items in the
			// same order, so a letter's index is its code minus 65.
			for (int j = 65; j <= 90; j++)
			{
				char value = Convert.ToChar(j);
				string item = value.ToString();
				comboBoxHotkeyRecord.Items.Add(item);
				comboBoxHotkeyPause.Items.Add(item);
				comboBoxHotkeyStop.Items.Add(item);
				comboBoxHotkeyRecordAndHide.Items.Add(item);
				comboBoxHotkeyTakePicture.Items.Add(item);
			}
			// Each hotkey setting must be non-empty and start with an uppercase A to Z letter.
			// Otherwise the indexing or the SelectedIndex assignment below throws. For example,
			// 'R' (82) selects index 82 - 65 = 17.
			int iHotkeyRecord = QuaraRia.Properties.Settings.Default.HotkeyRecord[0];
			int iHotkeyPause = QuaraRia.Properties.Settings.Default.HotkeyPause[0];
			int iHotkeyStop = QuaraRia.Properties.Settings.Default.HotkeyStop[0];
			int iHotkeyRecordAndHide = QuaraRia.Properties.Settings.Default.HotkeyRecordAndHide[0];
			int iHotkeyTakePicture = QuaraRia.Properties.Settings.Default.HotkeyTakePicture[0];
			
            comboBoxHotkeyRecord.SelectedIndex = iHotkeyRecord - 65;
			comboBoxHotkeyPause.SelectedIndex = iHotkeyPause - 65;
			comboBoxHotkeyStop.SelectedIndex = iHotkeyStop - 65;
			comboBoxHotkeyRecordAndHide.SelectedIndex = iHotkeyRecordAndHide - 65;
			comboBoxHotkeyTakePicture.SelectedIndex = iHotkeyTakePicture - 65;
			this.checkBoxOpenVideosFolderAfterRecording.Checked = QuaraRia.Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording;
			this.checkBoxOpenFolderImagesAfterImageIsCaptured.Checked = QuaraRia.Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture;

			// The paused flag is forced to false just before it is tested, so the pause icon is
			// the one shown at start. The button stays disabled until a slideshow is available.
			QuaraRia.Properties.Settings.Default.bSlideshowPaused = false;
            QuaraRia.Properties.Settings.Default.Save();
			if (QuaraRia.Properties.Settings.Default.bSlideshowPaused)
			{
				buttonPlaySlideshow.Image = QuaraRia.Properties.Resources.bplay24;
			}
			else
			{
				buttonPlaySlideshow.Image = QuaraRia.Properties.Resources.bpause24;
			}
            buttonPlaySlideshow.Enabled = false;

            Fill_List_Of_Monitors();
        }


        /// <summary>
        /// Returns false and changes nothing when the image list is empty. Otherwise it clears the
        /// saved paused flag, marks the first image and arms the slideshow timer.
        /// </summary>
        private bool Start_Slideshow()
        {
            if (List_Images_Slideshow.Count() == 0)
            {
                // empty list, nothing to do
                return false;
            }

            QuaraRia.Properties.Settings.Default.bSlideshowPaused = false;
            QuaraRia.Properties.Settings.Default.Save();

            bSlideshowFirstImage = true;
            // let's start the slideshow, 2 seconds after the recording starts, timer will be reenabled after every photo is inserted in aggregate buffer
            timerUpdateSlideshowImage.Interval = 2000;
            timerUpdateSlideshowImage.Enabled = true;
            return true;
        }

        /// <summary>
        /// Only stops the timer; the paused flag and the image list keep their values, so
        /// Start_Slideshow can run again later.
        /// </summary>
        private bool Stop_Slideshow()
        {
            timerUpdateSlideshowImage.Enabled = false;
            return true;
        }

		/// <summary>
		/// One-shot handler: it disables its own timer first so the server check and device setup
		/// run only once.
		/// </summary>
		private void timerStartup_Tick(object sender, EventArgs e)
		{
			this.timerStartup.Enabled = false;

            string sa, sa2;

            // The two encrypted values are sent as the two query parameters of the request below;
            // the second comes from the sHF setting.
            sa = classhttpparams.EnCrypt("PCW-0001");
            sa2 = classhttpparams.EnCrypt(QuaraRia.Properties.Settings.Default.sHF);

			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(string.Format("http://www.dralanex.com/login-control-dialog-form1.asp?DEE2D384-ECF7-4823-8035-D9FD3EA19762={0}&9F47B8A2-4CBA-4495-8C35-1D2B3FF47196={1}", sa, sa2));
			// The request accepts a GZip-compressed reply.
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip;
			HttpWebResponse httpWebResponse;
            try
			{
				// Any exception here, including the WebException HttpWebRequest throws for an
				// error HTTP status, shows sauxconnfailed and ends the app through timerAppExit.
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			}
			catch
			{
				MessageBox.Show(sauxconnfailed);
				this.timerAppExit.Enabled = true;
				return;
			}
			string value = "";
			using (Stream responseStream = httpWebResponse.GetResponseStream())
			{
				using (StreamReader streamReader = new StreamReader(responseStream))
				{
					value = streamReader.ReadToEnd();
				}
			}
            // The reply must be at least 9 characters long and have "2;" as its 8th and 9th
            // characters. The length test keeps Substring(7, 2) from throwing. A reply like
            // "abcdefg2;" passes; any shorter reply or a different pair shows the error and exits.
            if (value.Length < 9 || !(value.Substring(7, 2) == "2;"))
			{
				MessageBox.Show(sauxservercommfailed);
				this.timerAppExit.Enabled = true;
				return;
			}
			// The periodic license check starts only after this first check has passed.
			this.timerCheckLicenseStatusWithServer.Enabled = true;

            Fill_Video_Devices();
            Fill_Audio_Devices();

            // With no audio device, every audio control is disabled and bRecordAudio is saved as
            // false, so a later recording does not ask for audio.
            if (comboBoxAudioDevice.Items.Count == 0)
            {
                // no audio devices
                checkBoxAudioSource.Checked = false;
                checkBoxAudioSource.Enabled = false;
                comboBoxAudioDevice.Enabled = false;
                btnShowAudioSystemMixer.Enabled = false;
                btnRefreshListOfAudioDevices.Enabled = false;
                QuaraRia.Properties.Settings.Default.bRecordAudio = false;
                QuaraRia.Properties.Settings.Default.Save();

            }
            else
            {
                string sComboBoxAudioDevicesCurrentText = comboBoxAudioDevice.Text;
                // The device combo box and both audio buttons follow the saved record-audio
                // choice, and the current combo text is saved as the recording device.
                checkBoxAudioSource.Checked = QuaraRia.Properties.Settings.Default.bRecordAudio;
                comboBoxAudioDevice.Enabled = checkBoxAudioSource.Checked;
                btnShowAudioSystemMixer.Enabled = checkBoxAudioSource.Checked;
                btnRefreshListOfAudioDevices.Enabled = checkBoxAudioSource.Checked;
                QuaraRia.Properties.Settings.Default.sRecordAudioDevice = comboBoxAudioDevice.Text;
                QuaraRia.Properties.Settings.Default.Save();
            }

            textBoxVideosFolder.Text = QuaraRia.Properties.Settings.Default.s_Videos_Folder;
            textBoxPicturesFolder.Text = QuaraRia.Properties.Settings.Default.s_Pictures_Folder;

            // check radio buttons
            // radioButton21 = left top
            // radioButton22 = left middle
            // radioButton23 = left bottom
            // radioButton24 = right top
            // radioButton25 = right middle
            // radioButton26 = right bottom
            // radioButton27 = hide
            int i0;
            // Maps the saved webcam position to its radio button: 0 is the hide button, 1 to 6 run
            // from radioButton26 back to radioButton21, and 7 and 8 use radioButton11 and
            // radioButton10. Any other value leaves the buttons unchanged.
            i0 = QuaraRia.Properties.Settings.Default.ipositionwebcam;
            switch (i0)
            {
                case 0:
                    radioButton27.Checked = true;
                    break;
                case 1:
                    radioButton26.Checked = true;
                    break;
                case 2:
                    radioButton25.Checked = true;
                    break;
                case 3:
                    radioButton24.Checked = true;
                    break;
                case 4:
                    radioButton23.Checked = true;
                    break;
                case 5:
                    radioButton22.Checked = true;
                    break;
                case 6:
                    radioButton21.Checked = true;
                    break;
                case 7:
                    radioButton11.Checked = true;
                    break;
                case 8:
                    radioButton10.Checked = true;
                    break;
            }
            // Saved sizes 0, 1 and 2 select radioButton36, 33 and 30; other values select nothing.
            i0 = QuaraRia.Properties.Settings.Default.isizewebcam;
            switch (i0)
            {
                case 0:
                    radioButton36.Checked = true;
                    break;
                case 1:
                    radioButton33.Checked = true;
                    break;
                case 2:
                    radioButton30.Checked = true;
                    break;
            }
            checkBoxScreenCaptureIncludeMouseCursor.Checked = QuaraRia.Properties.Settings.Default.bScreenCaptureIncluseMouseCursor;


            // forced start of screen cast
            string s_video_source_to_be_rendered = "QuaraRia Video Camera";

            // When the saved index is 10000, the index is computed instead from the working area
            // of the monitor at i_index_monitor_being_captured, which is 0 here, and then saved.
            // Later starts reuse the saved index.
            if (QuaraRia.Properties.Settings.Default.iQuaraRiaCameraResolutionIndex == 10000)
            {
                this.Find_Closest_Resolution(Screen.AllScreens.ElementAt<Screen>(QuaraRia.Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Width,
                           Screen.AllScreens.ElementAt<Screen>(QuaraRia.Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Height);
                QuaraRia.Properties.Settings.Default.iQuaraRiaCameraResolutionIndex = this.i_index_closest_resolution;
                QuaraRia.Properties.Settings.Default.Save();
            }
            else
            {
                this.i_index_closest_resolution = QuaraRia.Properties.Settings.Default.iQuaraRiaCameraResolutionIndex;
            }
            // The flag is raised before SelectedIndex changes, so the combo box change handler
            // runs with it already set.
            this.bForcedComboboxQuaraRiaResolutionsSelect = true;
            this.comboBoxQuaraRiaResolutions.SelectedIndex = this.i_index_closest_resolution;

            // The slideshow bitmap has the same width and height as the chosen capture resolution.
            this.bmpSlideshowMatrix = new
            System.Drawing.Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X,
            arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            // start screen render
            Render_Video(s_video_source_to_be_rendered, (long)pbPreview.Handle, arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y, arrayQuaraRiaResolutions[i_index_closest_resolution].Y, pbPreview.Width, pbPreview.Height, pbPreview.Height);


            // At start only the screen source is included; webcam, movie, slideshow, colour and
            // overlays are all switched off and their controls disabled.
            QuaraRia.Properties.Settings.Default.bincludescreen = true;
            QuaraRia.Properties.Settings.Default.Save();

            checkBoxScreen.Checked = true;
            QuaraRia.Properties.Settings.Default.bincludewebcam = false;
            QuaraRia.Properties.Settings.Default.bincludemovie = false;
            QuaraRia.Properties.Settings.Default.bincludeslideshow = false;
            QuaraRia.Properties.Settings.Default.bincludecolor = false;
            QuaraRia.Properties.Settings.Default.bincludeoverlays = false;

            checkBoxOverlays.Enabled = false;

            QuaraRia.Properties.Settings.Default.Save();


            // reset overlays - number of overlays
            QuaraRia.Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;
            QuaraRia.Properties.Settings.Default.Save();

            // disable slideshow
            checkBoxSlideshow.Enabled = false;
            button23.Enabled = false;

            // disable movie
            checkBoxMovie.Enabled = false;
            button22.Enabled = false;

            //comboBoxScreenCaptureFPS
            for (int i = 1; i <= 30; i++)
            {
                comboBoxScreenCaptureFPS.Items.Add(i.ToString());
            }
            // The items are the frame rates 1 to 30, so the index is the saved rate minus 1. For
            // example, 15 fps gives index 14; a saved rate outside 1 to 30 throws.
            comboBoxScreenCaptureFPS.SelectedIndex = QuaraRia.Properties.Settings.Default.iScreenCaptureFPS - 1;

            // An empty saved webcam name is treated as a first run and handled by a timer 2
            // seconds later. Otherwise the webcam reconnects only if iWasWebcamCheckedOnClose is
            // 1; any other value leaves its controls disabled.
            if (QuaraRia.Properties.Settings.Default.sWebcamToConnect.Length == 0)
            {
                // first run

                this.timerFirstRunConnectToWebcam.Interval = 2000;
                this.timerFirstRunConnectToWebcam.Enabled = true;
            }
            else
            {
                if (QuaraRia.Properties.Settings.Default.iWasWebcamCheckedOnClose == 1)
                {
                    Reconnect_Webcam_According_To_Saved_Settings();
                }
                else
                {
                    // webcam stays disconnected
                    checkBoxWebcam.Enabled = false;
                    button21.Enabled = false;
                }
            }

            // Mixing starts last, after the render, source flags and webcam setup above are in
            // place.
            this.timerMixVideoAndPassToDriver.Enabled = true;
		}

        /// <summary>
        /// Lists the webcams again and connects the saved one at its saved resolution.
        /// </summary>
        private void Reconnect_Webcam_According_To_Saved_Settings()
        {
            // Read before the device is set: its handler saves the first resolution.
            string sWebcamToConnect = QuaraRia.Properties.Settings.Default.sWebcamToConnect;
            string sWebcamResolutionToUse = QuaraRia.Properties.Settings.Default.sWebcamResolutionToUse;
            // The list is refilled without selecting or rendering, so nothing starts before the
            // saved names are applied.
            comboBoxVideoSource.Items.Clear();
            Fill_Video_Devices_Without_Selecting_And_Rendering();
            comboBoxVideoSource.Text = sWebcamToConnect;
            // The device is set before the resolution, so the saved resolution replaces whatever
            // the device change selected.
            comboBoxWebcamResolutions.Text = sWebcamResolutionToUse;
            // Rendering comes last, once both the device and the resolution hold their saved
            // values.
            Render_Webcam_According_To_Saved_Settings();
        }
    }
}
