/*
 * Drives video recording and photo capture through the native DXLib.dll exports, and draws image
 * and text watermarks onto frames. The recording state lives in recorderStatus and moves between
 * idle, recording and paused. Record_Start, Record_Pause and Record_Resume change the state and
 * the toolbar buttons only after their native call reports success. Record_Stop releases the
 * native graph and resets the state to idle. Several WinForms timers act as one-shot deferred
 * calls: a handler enables a timer, and its tick disables the timer before doing the work. Choices
 * and counters are written to Properties.Settings.Default and saved as soon as they change.
 * DrawWatermarks paints every entry of WatermarkList onto a given image, in list order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Message shown when RecordMP4 returns false in Record_Start.
        /// </summary>
        string serrorFailedToRecord;
        /// <summary>
        /// serror is shown when the native pause or resume fails, serrorNameAlreadyUsed when a new
        /// text watermark repeats an existing name, and srecord is put into the tray icon tooltip
        /// while the cronometer runs.
        /// </summary>
        string serror, serrorNameAlreadyUsed, srecord;
        /// <summary>
        /// Index into arrayQuaraRiaResolutions for the frame size passed to RecordMP4: the entry's
        /// X is sent as the horizontal and Y as the vertical size.
        /// </summary>
        int i_index_closest_resolution;
        /// <summary>
        /// Set by timerAddTextWatermark_Tick from the dialog before the continuation timer is
        /// enabled; the name is compared against existing WatermarkList names.
        /// </summary>
        string sNewLayerName;
        /// <summary>
        /// Set to 1 on the text-watermark path in timerAddTextWatermark_Tick.
        /// </summary>
        int itypenewwatermark;
        /// <summary>
        /// Seconds left in the countdown before a scheduled recording; each countdown tick
        /// decrements it and copies it into iSecondsBeforeStartingRecording.
        /// </summary>
        int isecondsbeforestartrecording;

        /// <summary>
        /// RecordMP4 builds and starts the native recording graph and returns false if it cannot.
        /// The other exports pause, resume or release that graph, or save a still picture into the
        /// given folder, using the given timestamp string.
        /// </summary>
        [DllImport("DXLib.dll", EntryPoint = "RecordMP4")]
        static extern bool RecordMP4(bool m_iIncludeAudio, string sAudioDevice, int m_xVFormat, int m_yVFormat, string m_sVideoFolder, string m_sTimestamp);
        [DllImport("DXLib.dll", EntryPoint = "ReleaseRecordGraphMP4")]
        static extern void ReleaseRecordGraphMP4();
        [DllImport("DXLib.dll", EntryPoint = "PauseGraphMP4")]
        static extern bool PauseGraphMP4();
        [DllImport("DXLib.dll", EntryPoint = "ResumeGraphMP4")]
        static extern bool ResumeGraphMP4();
        [DllImport("DXLib.dll", EntryPoint = "TakePicture")]
        static extern void TakePicture(string s_Pictures_Folder, string s_TimeStamp);

        /// <summary>
        /// Idle, recording or paused. Every Record_* method reads this to decide whether its action
        /// is allowed.
        /// </summary>
        RecordingStatus recorderStatus;
        /// <summary>
        /// Candidate output sizes, with X as the horizontal and Y as the vertical dimension.
        /// </summary>
        Point[] arrayQuaraRiaResolutions;
        private ComboBox comboBoxAudioDevice;
        private CheckBox checkBoxAudioSource;
        /// <summary>
        /// Toolbar roles, taken from the click handlers and button-state sets below:
        /// toolStripButton5 starts or resumes, toolStripButton6 pauses and toolStripButton9 stops.
        /// Each state change enables only the buttons valid in the new state.
        /// </summary>
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton9;
        private TabControl tabControl1;
        private FontCombo.FontComboBox fontComboBox1;
        private CheckBox checkBoxColor;
        private CheckBox checkBoxSlideshow;
        private CheckBox checkBoxMovie;
        private CheckBox checkBoxScreen;
        /// <summary>
        /// Opens record-with-countdown through timerShowRecordWithTimer; it is disabled while a
        /// recording or a pause is active.
        /// </summary>
        private ToolStripButton toolStripButton11;
        /// <summary>
        /// Most timers here are one-shot triggers: the code that needs the action enables them, and
        /// the tick turns them off first. The work therefore runs later from the message loop,
        /// after the current handler has returned.
        /// </summary>
        private System.Windows.Forms.Timer timerSecondsBeforeStartingRecording;
        private System.Windows.Forms.Timer timerCommandRecord;
        private System.Windows.Forms.Timer timerCronometer;
        private ContextMenuStrip contextMenuStripAddWatermark;
        private System.Windows.Forms.Timer timerAddTextWatermark;
        private System.Windows.Forms.Timer timerDraw;
        private System.Windows.Forms.Timer timerGotWatermarkNameNowContinue;
        private System.Windows.Forms.Timer timerMixVideoAndPassToDriver;
        private System.Windows.Forms.Timer timerUpdateSlideshowImage;
        private ToolStripLabel labelCronometer;
        private ComboBox comboBoxQuaraRiaResolutions;
        private System.Windows.Forms.Button button5;
        private NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timerStartSlideShow;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Timer timerCommandRecordStartHidden;
        /// <summary>
        /// Success indicator shown after a recording stops or a picture is taken;
        /// timerHideTipSuccess is enabled at the same moment to hide it again.
        /// </summary>
        private ToolStripLabel tipSuccess;
        private System.Windows.Forms.Timer timerHideTipSuccess;
        private System.Windows.Forms.Button btnBringToFrontSlideshow;
        private System.Windows.Forms.Button btnRefreshListOfAudioDevices;
        private System.Windows.Forms.Button btnShowAudioSystemMixer;
        private System.Windows.Forms.Timer timerShowRecordWithTimer;

        /// <summary>
        /// Makes the slideshow an exclusive video source: checking it clears the screen, movie and
        /// color sources in both the UI and the settings, then starts the slideshow after a
        /// one-second delay.
        /// </summary>
        private void checkBoxSlideshow_CheckedChanged(object sender, EventArgs e)
        {
            // Mixing is paused while the source checkboxes and settings change, and turned back on
            // at the end of the handler in both branches.
            timerMixVideoAndPassToDriver.Enabled = false;
            button23.Enabled = checkBoxSlideshow.Checked;
            btnBringToFrontSlideshow.Enabled = checkBoxSlideshow.Checked;
            if (checkBoxSlideshow.Checked)
            {
                // Setting these Checked properties fires their own CheckedChanged handlers before
                // this handler continues.
                checkBoxScreen.Checked = false;
                Properties.Settings.Default.bincludescreen = checkBoxScreen.Checked;
                checkBoxMovie.Checked = false;
                Properties.Settings.Default.bincludemovie = checkBoxMovie.Checked;
                checkBoxColor.Checked = false;
                Properties.Settings.Default.bincludecolor = checkBoxColor.Checked;
                Properties.Settings.Default.Save();

                Properties.Settings.Default.bincludeslideshow = true;
                Properties.Settings.Default.Save();
                Re_Order_Video_Sources(3);

                // The slideshow itself starts from timerStartSlideShow one second after the box is
                // checked, not inside this handler.
                timerStartSlideShow.Interval = 1000;
                timerStartSlideShow.Enabled = true;
            }
            else
            {
                // Stops slideshow image updates so no further slideshow frames are fetched once
                // the source is off.
                timerUpdateSlideshowImage.Enabled = false;
                Properties.Settings.Default.bincludeslideshow = false;
                Properties.Settings.Default.Save();
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }


        /// <summary>
        /// Only the tab page at index 6 is toggled; it is disabled while a recording is starting or
        /// running and enabled again on failure or stop.
        /// </summary>
        private void Enable_MainUI_Tabs_On_Recording_Status_Change(bool bstate)
        {
            tabControl1.TabPages[6].Enabled = bstate;
        }

        /// <summary>
        /// Starts a new recording, or resumes when paused. It returns true on a resume, false when
        /// a recording is already running, and otherwise the result of RecordMP4. The main tab is
        /// selected and the locked tab is disabled before the state check runs.
        /// </summary>
        private bool Record_Start()
        {
            tabControl1.SelectedIndex = 0;
            Enable_MainUI_Tabs_On_Recording_Status_Change(false);
            // A start while paused routes to Record_Resume, so toolStripButton5 acts as start or
            // resume depending on the state.
            if (recorderStatus == RecordingStatus.pyPaused)
            {
                Record_Resume();
                return true;
            }
            else if (recorderStatus != RecordingStatus.pyIdle)
            {
                return false;
            }
            // A manual or timed start cancels any countdown still running and clears its saved
            // flag, so the countdown cannot fire a second start.
            if (Properties.Settings.Default.bCronometerBackwardsOn)
            {
                timerSecondsBeforeStartingRecording.Enabled = false;
                Properties.Settings.Default.bCronometerBackwardsOn = false;
                Properties.Settings.Default.Save();
            }
            // Millisecond timestamp, for example 2-digit fields giving yyyy-MM-dd-HH-mm-ss-fff, so
            // two starts in the same second still get different values.
            string s_TimeStamp = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff");
            // i_index_closest_resolution must be a valid index into arrayQuaraRiaResolutions.
            bool i_result = RecordMP4(Properties.Settings.Default.bRecordAudio, comboBoxAudioDevice.Text, arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y, Properties.Settings.Default.s_Videos_Folder, s_TimeStamp);
            // On failure recorderStatus stays idle and the buttons keep their idle state; only the
            // locked tab is re-enabled.
            if (!i_result)
            {
                MessageBox.Show(serrorFailedToRecord);
                Enable_MainUI_Tabs_On_Recording_Status_Change(true);
                return i_result;
            }
            recorderStatus = RecordingStatus.pyRecording;
            // The resolution combo and its button are locked while recording, because the native
            // graph was built with the current size.
            Enable_QuaraRia_Resolution_Change(false);
            // Resets the elapsed counter that timerCronometer_Tick increments, so the display
            // restarts at 00:00:01 on the first tick.
            Properties.Settings.Default.l_Seconds_of_Recording = 0;
            toolStripButton11.Enabled = false;
            toolStripButton5.Enabled = false;
            toolStripButton6.Enabled = true;
            toolStripButton9.Enabled = true;
            timerCronometer.Enabled = true;
            return i_result;
        }

        /// <summary>
        /// Counterpart of Record_Pause. It restarts the timer and restores the recording button
        /// set. If the native resume fails, the state and buttons stay as they were.
        /// </summary>
        private void Record_Resume()
        {
            // The native resume runs first; the timer, buttons and state are touched only after it
            // reports success.
            if (!ResumeGraphMP4())
            {
                MessageBox.Show(serror);
                return;
            }
            timerCronometer.Enabled = true;
            toolStripButton11.Enabled = false;
            toolStripButton5.Enabled = false;
            toolStripButton6.Enabled = true;
            toolStripButton9.Enabled = true;
            recorderStatus = RecordingStatus.pyRecording;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Record_Start();
        }

        /// <summary>
        /// Enables the device list, the mixer button and the refresh button together with the
        /// checkbox. The value is saved to bRecordAudio, which Record_Start passes to RecordMP4 as
        /// the include-audio flag.
        /// </summary>
        private void checkBoxAudioSource_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxAudioDevice.Enabled = checkBoxAudioSource.Checked;
            btnShowAudioSystemMixer.Enabled = checkBoxAudioSource.Checked;
            btnRefreshListOfAudioDevices.Enabled = checkBoxAudioSource.Checked;
            Properties.Settings.Default.bRecordAudio = checkBoxAudioSource.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Ends a recording that is running or paused and returns the UI to idle; in any other
        /// state it does nothing. The native graph is released before Reconnect_QuaraRia is called.
        /// </summary>
        private void Record_Stop()
        {
            if (recorderStatus != RecordingStatus.pyRecording && recorderStatus != RecordingStatus.pyPaused)
            {
                return;
            }
            ReleaseRecordGraphMP4();
            timerCronometer.Enabled = false;
            // The timer is stopped before the label is reset, so no later tick overwrites
            // 00:00:00.
            labelCronometer.Text = "00:00:00";
            recorderStatus = RecordingStatus.pyIdle;
            toolStripButton11.Enabled = true;
            toolStripButton5.Enabled = true;
            toolStripButton6.Enabled = false;
            toolStripButton9.Enabled = false;
            Enable_QuaraRia_Resolution_Change(true);
            Enable_MainUI_Tabs_On_Recording_Status_Change(true);
            // Called only after ReleaseRecordGraphMP4 has returned.
            Reconnect_QuaraRia();
            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
            // The videos folder is opened only when the setting asks for it, after the success tip
            // is already showing.
            if (Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording)
            {
                Open_Videos_Folder();
            }
        }

        /// <summary>
        /// The resolution combo and button5 are always enabled or disabled together.
        /// </summary>
        private void Enable_QuaraRia_Resolution_Change(bool bstate)
        {
            comboBoxQuaraRiaResolutions.Enabled = bstate;
            button5.Enabled = bstate;
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Record_Stop();
        }

        /// <summary>
        /// Countdown step. The timer stops at the start of each tick and restarts only while
        /// seconds remain, so ticks never overlap. The value shown is the one before the decrement.
        /// For example, 75 shows 00:01:15, and 3725 shows 01:02:05.
        /// </summary>
        private void timerSecondsBeforeStartingRecording_Tick(object sender, EventArgs e)
        {
            timerSecondsBeforeStartingRecording.Enabled = false;
            // Splits the remaining seconds into whole minutes and leftover seconds; the format
            // below then splits minutes into hours and minutes.
            int imin = isecondsbeforestartrecording / 60;
            int isec = isecondsbeforestartrecording - imin * 60;
            const string sformat = "{0:D2}:{1:D2}:{2:D2}";
            var s_timerDisplay = string.Format(sformat, imin / 60, imin % 60, isec);
            labelCronometer.Text = s_timerDisplay;
            isecondsbeforestartrecording--;
            // The decremented count is saved on every tick, so the stored value follows the live
            // countdown.
            Properties.Settings.Default.iSecondsBeforeStartingRecording = isecondsbeforestartrecording;
            Properties.Settings.Default.Save();
            // Reaching zero hands over to one of two start timers, chosen by
            // bScheduleStartRecordingHidden, instead of calling Record_Start here. For example,
            // starting from 2, the first tick shows 00:00:02, the second shows 00:00:01 and then
            // triggers the start.
            if (isecondsbeforestartrecording == 0)
            {
                if (Properties.Settings.Default.bScheduleStartRecordingHidden)
                {
                    timerCommandRecordStartHidden.Enabled = true;
                }
                else
                {
                    timerCommandRecord.Enabled = true;
                }
            }
            else
            {
                timerSecondsBeforeStartingRecording.Enabled = true;
            }
        }

        /// <summary>
        /// Stops any running countdown and raises bShowingModalDialog before
        /// timerShowRecordWithTimer is enabled to show the timed-record setup.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            timerSecondsBeforeStartingRecording.Enabled = false;
            Properties.Settings.Default.bShowingModalDialog = true;
            Properties.Settings.Default.Save();
            timerShowRecordWithTimer.Enabled = true;
        }

        /// <summary>
        /// Deferred start used when the countdown reaches zero without the hidden-start setting;
        /// its result is not checked here.
        /// </summary>
        private void timerCommandRecord_Tick(object sender, EventArgs e)
        {
            timerCommandRecord.Enabled = false;
            Record_Start();
        }

        /// <summary>
        /// Runs once per second while recording. It increments the saved elapsed-seconds counter
        /// and shows it as hours, minutes and seconds, for example 3661 shows 01:01:01.
        /// </summary>
        private void timerCronometer_Tick(object sender, EventArgs e)
        {
            Properties.Settings.Default.l_Seconds_of_Recording++;
            TimeSpan t = TimeSpan.FromSeconds(Properties.Settings.Default.l_Seconds_of_Recording);
            const string sformat = "{0:D2}:{1:D2}:{2:D2}";
            var s_timerDisplay = string.Format(sformat, t.Hours, t.Minutes, t.Seconds);
            labelCronometer.Text = s_timerDisplay;
            // The tray tooltip is updated only while the tray icon is visible; otherwise just the
            // label changes.
            if (notifyIcon1.Visible)
            {
                notifyIcon1.Text = "YouTube ReadyToGo Cam - " + srecord + " -> " + s_timerDisplay;
            }
        }

        /// <summary>
        /// Pauses only a running recording. If PauseGraphMP4 fails, the error is shown and the
        /// state, timer and buttons stay unchanged.
        /// </summary>
        private void Record_Pause()
        {
            if (recorderStatus != RecordingStatus.pyRecording)
            {
                return;
            }
            if (!PauseGraphMP4())
            {
                MessageBox.Show(serror);
                return;
            }
            recorderStatus = RecordingStatus.pyPaused;
            // Stopping the timer freezes l_Seconds_of_Recording, so a later resume continues
            // counting from the paused value.
            timerCronometer.Enabled = false;
            toolStripButton11.Enabled = false;
            // In the paused state the start button is enabled, because Record_Start resumes when
            // paused; stop also stays available.
            toolStripButton5.Enabled = true;
            toolStripButton6.Enabled = false;
            toolStripButton9.Enabled = true;
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Record_Pause();
        }

        /// <summary>
        /// Saves a still picture through the native TakePicture export into the pictures folder
        /// from the settings. It uses the same millisecond timestamp format as recordings.
        /// </summary>
        private void On_Take_Picture()
        {
            string s_TimeStamp = DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff");
            TakePicture(Properties.Settings.Default.s_Pictures_Folder, s_TimeStamp);
            // TakePicture returns nothing, so the success tip is shown after every call.
            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
            if (Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture)
            {
                Open_Pictures_Folder();
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            On_Take_Picture();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates; PointToClient converts it to the form's
            // coordinates, which Show expects here, so the menu opens at the pointer.
            contextMenuStripAddWatermark.Show(this, this.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Asks for a name for a new text watermark and checks it before the watermark is created.
        /// A cancelled dialog or an empty name ends here with no message.
        /// </summary>
        private void timerAddTextWatermark_Tick(object sender, EventArgs e)
        {
            timerAddTextWatermark.Enabled = false;

            var form = new FormGetLayerName();
            form.ShowDialog();
            // bok and sLayerName are fields, still read after the dialog is released.
            form.Dispose();

            if (!form.bok)
            {
                return;
            }
            sNewLayerName = form.sLayerName;
            // sNewLayerName and this type code are set before the duplicate check, so a rejected
            // name still leaves them changed.
            itypenewwatermark = 1;

            if (sNewLayerName.Length > 0)
            {
                // Names are compared with ==, an exact, case-sensitive match, against every
                // existing watermark, image or text.
                foreach (WatermarkItem item in WatermarkList)
                {
                    if (item.m_sName == sNewLayerName)
                    {
                        MessageBox.Show(serrorNameAlreadyUsed);
                        return;
                    }
                }
                // Creation continues in timerGotWatermarkNameNowContinue's tick, which runs after
                // this tick has returned.
                timerGotWatermarkNameNowContinue.Enabled = true;
            }
        }

        /// <summary>
        /// Defers the name dialog to timerAddTextWatermark_Tick, so it opens after the menu click
        /// has been handled.
        /// </summary>
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerAddTextWatermark.Enabled = true;
        }

        /// <summary>
        /// The tick only switches its own timer off.
        /// </summary>
        private void timerDraw_Tick(object sender, EventArgs e)
        {
            timerDraw.Enabled = false;
        }

        /// <summary>
        /// Copies src into a new Bitmap. Any exception during the copy is swallowed and null is
        /// returned, so callers must check for null.
        /// </summary>
        private Bitmap CloneImage(Bitmap src)
        {
            Bitmap cbmp = null;
            try
            {
                cbmp = new Bitmap(src);
            }
            catch
            {
            }
            return cbmp;
        }

        /// <summary>
        /// Draws each watermark in WatermarkList onto bmp, in list order, so later items cover
        /// earlier ones. Every item gets its own Graphics, so a rotation set up for one text item
        /// does not carry over to the next.
        /// </summary>
        private void DrawWatermarks(Image bmp)
        {
            foreach (WatermarkItem inseritem in WatermarkList)
            {
                switch (inseritem.m_type)
                {
                    case WatermarkType.WTImage:
                        {
                            // The image is loaded from disk on every call and disposed after
                            // drawing, so the file must exist each time watermarks are drawn.
                            Image img = Image.FromFile(inseritem.m_sImagePath);
                            Graphics gfx = Graphics.FromImage(bmp);
                            gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            float fRatio = (float)img.Width / (float)img.Height;

                            // m_Size is a percentage of the frame width, and the height follows
                            // the image's aspect ratio. For example, with a 1280-wide frame and
                            // m_Size 25, tmpwidth is 320; a 400x200 image has ratio 2, so h is
                            // 160.
                            int tmpwidth = inseritem.m_Size * bmp.Width / 100;
                            float x = img.Width;
                            float y = img.Height;
                            float w = tmpwidth;
                            float h = (int)(w / fRatio);
                            float X = 0, Y = 0;
                            // Positions name points around the frame: WIP0 top-left, WIP45
                            // top-center, WIP90 top-right, WIP135 right-middle, WIP180
                            // bottom-right, WIP225 bottom-center, WIP270 bottom-left, WIP315
                            // left-middle. Any other value leaves X and Y at 0. Continuing the
                            // example with a 720-high frame, WIPCenter gives X = 640 - 160 = 480
                            // and Y = 360 - 80 = 280.
                            switch (inseritem.m_Position)
                            {
                                case WatermarkPosition.WIPCenter:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = bmp.Height / 2 - h / 2;
                                    break;
                                case WatermarkPosition.WIP0:
                                    X = 0;
                                    Y = 0;
                                    break;
                                case WatermarkPosition.WIP45:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = 0;
                                    break;
                                case WatermarkPosition.WIP90:
                                    X = bmp.Width - w;
                                    Y = 0;
                                    break;
                                case WatermarkPosition.WIP135:
                                    X = bmp.Width - w;
                                    Y = bmp.Height / 2 - h / 2;
                                    break;
                                case WatermarkPosition.WIP180:
                                    X = bmp.Width - w;
                                    Y = bmp.Height - h;
                                    break;
                                case WatermarkPosition.WIP225:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = bmp.Height - h;
                                    break;
                                case WatermarkPosition.WIP270:
                                    X = 0;
                                    Y = bmp.Height - h;
                                    break;
                                case WatermarkPosition.WIP315:
                                    X = 0;
                                    Y = bmp.Height / 2 - h / 2;
                                    break;
                            }
                            // The offsets are added after positioning, so they shift the watermark
                            // from its anchor and can move it partly off the frame.
                            X = X + inseritem.m_X_Offset;
                            Y = Y + inseritem.m_Y_Offset;
                            ColorMatrix cm = new ColorMatrix();
                            // m_Transparency is a percentage: 0 draws fully opaque and 100
                            // invisible. For example, 30 sets the alpha scale Matrix33 to 0.7.
                            float Transparency = (100 - inseritem.m_Transparency) / 100.0F;
                            cm.Matrix33 = Transparency;
                            ImageAttributes ia = new ImageAttributes();
                            ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                            // The whole source image is scaled into the target rectangle. Position
                            // and size are truncated to whole pixels here.
                            gfx.DrawImage(img, new Rectangle((int)X, (int)Y, (int)w, (int)h), 0, 0, (int)x, (int)y, GraphicsUnit.Pixel, ia);
                            ia.Dispose();
                            img.Dispose();
                            gfx.Dispose();
                        }
                        break;
                    case WatermarkType.WTText:
                        {
                            Graphics gfx = Graphics.FromImage(bmp);
                            gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            // m_font_index picks the font family by its position in
                            // fontComboBox1's item list.
                            string fontName = fontComboBox1.Items[inseritem.m_font_index].ToString();
                            FontStyle cFontStyle = FontStyle.Regular;
                            if (inseritem.m_b_Text_Bold)
                            {
                                cFontStyle |= FontStyle.Bold;
                            }
                            if (inseritem.m_b_Text_Italic)
                            {
                                cFontStyle |= FontStyle.Italic;
                            }
                            if (inseritem.m_b_Text_Underline)
                            {
                                cFontStyle |= FontStyle.Underline;
                            }
                            if (inseritem.m_b_Text_Strikeout)
                            {
                                cFontStyle |= FontStyle.Strikeout;
                            }
                            // The loop below uses a new Font on each pass and disposes it before
                            // the next, so only the final font object remains.
                            int fontSizetmp = 1;
                            int tmpwidth = inseritem.m_Size * bmp.Width / 100;
                            SizeF size = new SizeF(0, 0);
                            // The font grows one point at a time from size 1 until the measured
                            // text is at least tmpwidth wide. fontSizetmp stays at the size last
                            // measured, the size of w and h. With m_Size 0, tmpwidth is 0, or with
                            // an empty text (which measures 0 wide at any size), the loop never
                            // runs, w and h stay 0 and the font is size 1.
                            while (inseritem.m_sText.Length > 0 && size.Width < tmpwidth)
                            {
                                Font tempFont = new Font(fontName, fontSizetmp, cFontStyle);
                                size = gfx.MeasureString(inseritem.m_sText, tempFont);
                                if (size.Width < tmpwidth)
                                    fontSizetmp++;
                                tempFont.Dispose();
                            }
                            // The font drawn is the last size the loop measured. w and h come from
                            // that same measurement, so the background and border rectangle fit
                            // the drawn text.
                            Font font = new Font(fontName, fontSizetmp, cFontStyle);
                            float w = size.Width;
                            float h = size.Height;
                            float X = 0, Y = 0;
                            // Same anchors as for images. When m_rotation_angle is positive, the
                            // transform rotates around a pivot: translate to the pivot, rotate,
                            // translate back. Later drawing then turns around that point. For
                            // example, WIP0 pivots at a quarter of the frame width and half the
                            // text height.
                            switch (inseritem.m_Position)
                            {
                                case WatermarkPosition.WIPCenter:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = bmp.Height / 2 - h / 2;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        // The center pivot includes m_X_Offset, unlike the pivots
                                        // for the other positions.
                                        gfx.TranslateTransform(bmp.Width / 2 + inseritem.m_X_Offset, (float)bmp.Height / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-bmp.Width / 2 - inseritem.m_X_Offset, -(float)bmp.Height / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP0:
                                    X = 0;
                                    Y = 0;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)bmp.Width / 4, h / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)bmp.Width / 4, -h / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP45:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = 0;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)bmp.Width / 2, h / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)bmp.Width / 2, -h / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP90:
                                    X = bmp.Width - w;
                                    Y = 0;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width - bmp.Width / 4), h / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -h / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP135:
                                    X = bmp.Width - w;
                                    Y = bmp.Height / 2 - h / 2;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)bmp.Height / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)bmp.Height / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP180:
                                    X = bmp.Width - w;
                                    Y = bmp.Height - h;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)bmp.Height - h / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)bmp.Height + h / 2);
                                    }
                                    break;
                                case WatermarkPosition.WIP225:
                                    X = bmp.Width / 2 - w / 2;
                                    Y = bmp.Height - h;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width / 2), (bmp.Height - h / 2));
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width / 2), -(bmp.Height - h / 2));
                                    }
                                    break;
                                case WatermarkPosition.WIP270:
                                    X = 0;
                                    Y = bmp.Height - h;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width / 4), (bmp.Height - h / 2));
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width / 4), -(bmp.Height - h / 2));
                                    }
                                    break;
                                case WatermarkPosition.WIP315:
                                    X = 0;
                                    Y = bmp.Height / 2 - h / 2;
                                    if (inseritem.m_rotation_angle > 0)
                                    {
                                        gfx.TranslateTransform((float)(bmp.Width / 4), (float)bmp.Height / 2);
                                        gfx.RotateTransform(inseritem.m_rotation_angle);
                                        gfx.TranslateTransform(-(float)(bmp.Width / 4), -((float)bmp.Height / 2));
                                    }
                                    break;
                            }
                            // Transparency maps to an alpha value. For example, m_Transparency 30
                            // gives 30*255/100 = 76 by integer division, so every layer below is
                            // drawn with alpha 179.
                            int ialphaValue = inseritem.m_Transparency * 255 / 100;
                            int ialphaValuenot = 255 - ialphaValue;
                            X = X + inseritem.m_X_Offset;
                            Y = Y + inseritem.m_Y_Offset;
                            // Background and border use the measured text box at the final offset
                            // position, and only the RGB of their colors; the alpha always comes
                            // from m_Transparency.
                            if (inseritem.m_b_Text_Background)
                            {
                                SolidBrush sb1 = new SolidBrush(Color.FromArgb(ialphaValuenot, inseritem.m_color_Text_Background.R, inseritem.m_color_Text_Background.G, inseritem.m_color_Text_Background.B));
                                gfx.FillRectangle(sb1, new Rectangle((int)X, (int)Y, (int)w, (int)h));
                                sb1.Dispose();
                            }
                            if (inseritem.m_b_Text_Border)
                            {
                                Pen pen1 = new Pen(Color.FromArgb(ialphaValuenot, inseritem.m_color_Text_Border.R, inseritem.m_color_Text_Border.G, inseritem.m_color_Text_Border.B), 1);
                                gfx.DrawRectangle(pen1, new Rectangle((int)X, (int)Y, (int)w, (int)h));
                                pen1.Dispose();
                            }
                            // The outline is four copies shifted one pixel left, right, up and
                            // down. The face drawn next covers their centers, leaving only the
                            // edges visible.
                            if (inseritem.m_b_Text_Stroke)
                            {
                                SolidBrush sbs = new SolidBrush(Color.FromArgb(ialphaValuenot, inseritem.m_color_Text_Stroke));
                                gfx.DrawString(inseritem.m_sText, font, sbs, (int)X - 1, (int)Y);
                                gfx.DrawString(inseritem.m_sText, font, sbs, (int)X + 1, (int)Y);
                                gfx.DrawString(inseritem.m_sText, font, sbs, (int)X, (int)Y - 1);
                                gfx.DrawString(inseritem.m_sText, font, sbs, (int)X, (int)Y + 1);
                                sbs.Dispose();
                            }
                            // FromArgb(alpha, color) keeps the face color's RGB and replaces its
                            // alpha.
                            SolidBrush sb = new SolidBrush(Color.FromArgb(ialphaValuenot, inseritem.m_color_Text_Face));
                            gfx.DrawString(inseritem.m_sText, font, sb, (int)X, (int)Y);
                            sb.Dispose();
                            font.Dispose();
                            gfx.Dispose();
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
