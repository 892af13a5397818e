/*
 * Runs the floating recording toolbar: it starts, pauses and stops recording through native
 * functions, counts down to a scheduled start, toggles video sources and turns the other toolbar
 * buttons into WM_COMMAND messages for the main window, whose handle is hWndMainUI. Shared state
 * lives in recorderStatus and in Properties.Settings.Default, which keeps the countdown, the
 * capture mode, the follow-cursor size and the background colour across runs. The four floating
 * sub-toolbars are created on first use, shown from one-shot timers, and raised by a two-tick
 * TopMost on/off sequence. The owner sets hWndMainUI, irecstatus and the availability flags before
 * the form loads, and Load calls SetLang before it restores the button states.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace QuaraRia
{
    public partial class FormToolbar : Form
    {
        /// <summary>
        /// Handle of the main window, kept as a number; every SendMessage call here wraps it in a
        /// new IntPtr. Commands sent before the owner assigns it go to handle 0.
        /// </summary>
        public Int64 hWndMainUI; //0 until is  assigned later on main UI
        /// <summary>
        /// Set only by toolStripButton5_Click_1 and cleared on each tray click;
        /// notifyIcon1_MouseClick reads it to decide whether a running recording is stopped when
        /// the windows come back.
        /// </summary>
        bool bHiddenByButtonHide;

        /// <summary>
        /// Localized texts filled by SetLang. sscreen, smovie, sslideshow, scolor, soverlays and
        /// sdrawing also serve as the keys that popupmenuSources_ItemClicked compares with the
        /// clicked item's Text.
        /// </summary>
        string serrorFailedToRecord,serror, srecord, sscreen,smovie, sslideshow,scolor,soverlays,sdrawing;
        /// <summary>
        /// Chooses the floating toolbar for the bring-to-front timers: 0 slideshow interval, 1
        /// screen-capture FPS, 2 movie, 3 webcam; any other value makes both steps do nothing.
        /// </summary>
        public int itypefloatingtoolbartobringtofront;

        /// <summary>
        /// Every command below goes out as this message, with the command id in wParam and, for the
        /// source toggles, 1 (on) or 0 (off) in lParam.
        /// </summary>
        private const int WM_COMMAND = 0x0111;

        /// <summary>
        /// Source on/off commands sent by popupmenuSources_ItemClicked, one per entry in the
        /// sources menu.
        /// </summary>
        private const int WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE = 0xFF00;   // = 65280
        private const int WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE = 0xFF01;   // = 65281
        private const int WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE = 0xFF02;   // = 65282
        private const int WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE = 0xFF03;   // = 65283
        private const int WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE = 0xFF04;   // = 65284
        private const int WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE = 0xFF05;   // = 65285
        private const int WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE = 0xFF06;   // = 65286
        private const int WM_COMMAND_SHOW_DRAW_TOOLBAR = 0xFF08;   // = 65288
        private const int WM_COMMAND_SHOW_CAMERA_DETTACHED = 0xFF09;   // = 65289
        /// <summary>
        /// Sent by every hide-to-tray path (record-and-hide and the hide-only button) so the main
        /// window hides as well.
        /// </summary>
        private const int WM_COMMAND_STARTINGRECORDANDHIDE = 0xFF0A;    // = 65290
        /// <summary>
        /// Sent by notifyIcon1_MouseClick after the toolbars have been shown again.
        /// </summary>
        private const int WM_COMMAND_STOPPINGRECORDANDHIDE = 0xFF0B;    // = 65291
        /// <summary>
        /// Sent before the region selector opens; the following id is sent by
        /// timerShowSelectRegion_Tick once the region has been stored, so the two always come as a
        /// pair.
        /// </summary>
        private const int WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION = 0xFF0C;    // = 65292
        private const int WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION = 0xFF0D;    // = 65293

        /// <summary>
        /// Sent by the items of the "Bring to front" submenu, each enabled only while its source is
        /// switched on.
        /// </summary>
        private const int WM_COMMAND_BRING_TO_FRONT_SCREEN = 0xFF13;    // = 65299
        private const int WM_COMMAND_BRING_TO_FRONT_WEBCAM = 0xFF14;    // = 65300
        private const int WM_COMMAND_BRING_TO_FRONT_MOVIE = 0xFF15;    // = 65301
        private const int WM_COMMAND_BRING_TO_FRONT_SLIDESHOW = 0xFF16;    // = 65302
        private const int WM_COMMAND_BRING_TO_FRONT_COLOR = 0xFF17;    // = 65303
        private const int WM_COMMAND_BRING_TO_FRONT_OVERLAYS = 0xFF18;    // = 65304
        private const int WM_COMMAND_BRING_TO_FRONT_DRAWINGS = 0xFF19;    // = 65305
        // ========= communication using messages ========

        public bool bHiddenInSystemTray;
	/// <summary>
	/// Set by the owner before Load; only Update_Menu_Video_Sources reads them, to disable sources
	/// that cannot be used.
	/// </summary>
	public bool bWebcamConnected;
	public bool bVideoLoaded;
	public bool bSlideshowLoaded;

        /// <summary>
        /// Passed to RecordMP4 as the video width and height.
        /// </summary>
        public int i_resolution_W;
        public int i_resolution_H;

        /// <summary>
        /// Each field stays null until its button creates the form, and its FormClosed handler sets
        /// it back to null, so every use first checks for null.
        /// </summary>
        FormMovieToolbar frmMovieToolbar;
        FormWebcamToolbar frmWebcamToolbar;
        FormScreenCaptureFPSToolbar frmScreenCaptureFPSToolbar;
        FormSlideshowSecondsIntervalToolbar frmSlideshowSecondsIntervalToolbar; 

        /// <summary>
        /// Seconds left before a scheduled recording starts; each tick decrements it and copies it
        /// to iSecondsBeforeStartingRecording, so a restart resumes the countdown.
        /// </summary>
        int isecondsbeforestartrecording;

        /// <summary>
        /// The values match irecstatus, which carries the state in and out of the form as a plain
        /// int.
        /// </summary>
        enum RecordingStatus
        {
            pyIdle = 0,
            pyRecording = 1,
            pyPaused = 2
        };
        /// <summary>
        /// Drives every recording method: Record_Start, Record_Pause, Record_Resume and Record_Stop
        /// each check it first and update it only after the native call has succeeded.
        /// </summary>
        RecordingStatus recorderStatus;
        /// <summary>
        /// Read once in Load to restore the buttons and written back in FormClosing; the default 0
        /// means idle.
        /// </summary>
        public int irecstatus;

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, UInt32 Msg, int wParam, int lParam);

        //Send Message between controls.
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Takes a still picture into the given folder; the call returns nothing, so no failure can
        /// be detected here.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern void TakePicture(string s_Pictures_Folder, string m_sTimestamp);

        /// <summary>
        /// Starts recording to the videos folder with optional audio and the given frame size; a
        /// false return is shown as serrorFailedToRecord by Record_Start.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern bool RecordMP4(bool m_iIncludeAudio, string sAudioDevice, int m_xVFormat, int m_yVFormat, string m_sVideoFolder, string m_sTimestamp);

        /// <summary>
        /// Ends the recording; Record_Stop calls it from both the recording and the paused state.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern void ReleaseRecordGraphMP4();

        /// <summary>
        /// PauseGraphMP4 and ResumeGraphMP4 return false on failure, and the callers then leave
        /// recorderStatus unchanged.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern bool PauseGraphMP4();

        [DllImport("DXLib.dll")]
        private static extern bool ResumeGraphMP4();

        /// <summary>
        /// Looks up KEY in [SECTION] of an INI-style file by plain line matching and returns the
        /// text after the first '=' or DEFAULT_VALUE. For the lines "[en]", "Title=Rec=1", a call
        /// with SECTION "en" and KEY "Title" returns "Rec=1". The first match wins, and nothing is
        /// trimmed, so "Title =x" has the key "Title " and does not match.
        /// </summary>
        public string READ_VALUE(string SECTION, string KEY, string PATH, string DEFAULT_VALUE = "")
        {
            // The whole file is read again on every call; a missing file makes ReadAllLines throw,
            // and nothing here catches it.
            string[] lines = File.ReadAllLines(PATH);
            string currentSection = "";
            foreach (var line in lines)
            {
                // Headers are tested first, so a header line is never taken as a key; a header
                // with leading or trailing spaces is not seen as a header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    currentSection = line;

                else if (currentSection.Equals("[" + SECTION + "]"))
                {
                    // A limit of 2 splits only at the first '=': "A=b=c" gives "A" and "b=c", and
                    // "A" gives just "A".
                    var items = line.Split(new[] { '=' }, 2);
                    if (items.Length >= 1 && items[0] == KEY)
                    {
                        // A line that is exactly the key with no '=' returns the default instead
                        // of an empty string.
                        if (items.Length < 2)
                            return DEFAULT_VALUE;
                        else
                            return items[1];
                    }
                }
            }

            // Reached when the section or key is absent, the file is empty, or the key appears
            // only before the first header, because currentSection "" never equals a bracketed
            // name.
            return DEFAULT_VALUE;
        }

        /// <summary>
        /// Only builds the designer controls; texts, states and highlights are applied in
        /// FormToolbar_Load.
        /// </summary>
        public FormToolbar()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Brings the sources menu, the per-source buttons and the "Bring to front" items into line
        /// with the settings and the availability flags. Items[0] to Items[6] are Screen, Webcam,
        /// Movie, Slideshow, Color, Overlays and Drawing, in the designer's order. Yellow marks a
        /// source as on; popupmenuSources_ItemClicked reads that exact colour back as the state, so
        /// both methods must keep Color.Yellow.
        /// </summary>
        private void Update_Menu_Video_Sources()
        {
            //===================== SCREEN =====================
            if (Properties.Settings.Default.bincludescreen)
            {
                // Turning a source on hides the buttons of the other sources in the screen, movie,
                // slideshow and color group; the sections below run in a fixed order and can
                // override this.
                popupmenuSources.Items[0].BackColor = Color.Yellow;
                toolStripButton1.Visible = true;
                toolStripButton14.Visible = false;
                toolStripButton10.Visible = false;
                toolStripButton12.Visible = false;

                //---- where it goes on V menu
                toolStripMenuItem9.Enabled = true;
            }
            else
            {
                // The bring-to-front entry is enabled only while the source is on, here and in
                // every section below.
                popupmenuSources.Items[0].BackColor = Color.White;
                toolStripButton1.Visible = false;
                //---- where it goes on V menu
                toolStripMenuItem9.Enabled = false;
            }

            //===================== WEBCAM =====================
            if (bWebcamConnected)
            {
                // The webcam toggle only counts when a webcam is connected; otherwise the menu
                // entry is disabled whatever the setting says.
                if (Properties.Settings.Default.bincludewebcam)
                {
                    popupmenuSources.Items[1].BackColor = Color.Yellow;
                    toolStripButton11.Visible = true;
                    toolStripButton10.Visible = false;
                    toolStripButton14.Visible = false;
                    toolStripMenuItem8.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[1].BackColor = Color.White;
                    toolStripButton11.Visible = false;
                    toolStripMenuItem8.Enabled = false;
                }
            }
            else
            {
                // With no webcam, the entry is disabled and its button and bring-to-front item
                // stay hidden or disabled, whatever bincludewebcam holds.
                popupmenuSources.Items[1].Enabled = false; //"Webcam"
                toolStripButton11.Visible = false;
                toolStripMenuItem8.Enabled = false;
            }

            //===================== MOVIE =====================
            if (bVideoLoaded)
            {
                // Movie follows the webcam pattern, gated by bVideoLoaded; the movie section hides
                // toolStripButton12 and toolStripButton14 but leaves toolStripButton1 alone.
                if (Properties.Settings.Default.bincludemovie)
                {
                    popupmenuSources.Items[2].BackColor = Color.Yellow;
                    toolStripButton10.Visible = true;
                    toolStripButton12.Visible = false;
                    toolStripButton14.Visible = false;
                    //---- where it goes on V menu
                    toolStripMenuItem10.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[2].BackColor = Color.White;
                    toolStripButton10.Visible = false;
                    //---- where it goes on V menu
                    toolStripMenuItem10.Enabled = false;
                }
            }
            else
            {
                //Movie Disabled on list
                popupmenuSources.Items[2].Enabled = false;
                toolStripButton10.Visible = false;
                //---- where it goes on V menu
                toolStripMenuItem10.Enabled = false;
            }

            //===================== SLIDESHOW =====================
            if (bSlideshowLoaded)
            {
                // The slideshow section is gated by bSlideshowLoaded and hides the screen, color
                // and movie buttons when it is on.
                if (Properties.Settings.Default.bincludeslideshow)
                {
                    popupmenuSources.Items[3].BackColor = Color.Yellow;
                    toolStripButton14.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton10.Visible = false;
                    //---- where it goes on V menu
                    toolStripMenuItem14.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripMenuItem14.Enabled = false;
                }
            }
            else
            {
                // When no slideshow is loaded, toolStripButton14 keeps whatever visibility the
                // earlier sections gave it.
                popupmenuSources.Items[3].Enabled = false; //Slideshow
                                                       //---- where it goes on V menu
                toolStripMenuItem14.Enabled = false;
            }

            //===================== COLOR =====================
            if (Properties.Settings.Default.bincludecolor)
            {
                // Color runs last of the four and hides the other three buttons, so it wins. With
                // screen and color on, only toolStripButton12 stays visible; with screen and movie
                // on and color off, toolStripButton1 and toolStripButton10 both show.
                popupmenuSources.Items[4].BackColor = Color.Yellow;
                toolStripButton12.Visible = true;
                toolStripButton1.Visible = false;
                toolStripButton10.Visible = false;
                toolStripButton14.Visible = false;
                //---- where it goes on V menu
                toolStripMenuItem15.Enabled = true;
            }
            else
            {
                popupmenuSources.Items[4].BackColor = Color.White;
                toolStripButton12.Visible = false;
                //---- where it goes on V menu
                toolStripMenuItem15.Enabled = false;
            }

            //===================== OVERLAYS =====================
            if (Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks == 0)
            {
                // With zero watermarks, Overlays is disabled and shown as off regardless of
                // bincludeoverlays.
                popupmenuSources.Items[5].Enabled = false; //Overlays
                popupmenuSources.Items[5].BackColor = Color.White;
                //---- where it goes on V menu
                toolStripMenuItem16.Enabled = false;
            }
            else { 
                if (Properties.Settings.Default.bincludeoverlays)
                {
                    popupmenuSources.Items[5].BackColor = Color.Yellow;

                    //---- where it goes on V menu
                    toolStripMenuItem16.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[5].BackColor = Color.White;

                    //---- where it goes on V menu
                    toolStripMenuItem16.Enabled = false;
                }
            }

            //===================== DRAWING =====================
            if (Properties.Settings.Default.bincludedrawing)
            {
                // Drawing and Overlays only change their highlight and bring-to-front item;
                // neither has a source button on the toolbar.
                popupmenuSources.Items[6].BackColor = Color.Yellow;

                //---- where it goes on V menu
                toolStripMenuItem17.Enabled = true;
            }
            else
            {
                popupmenuSources.Items[6].BackColor = Color.White;

                //---- where it goes on V menu
                toolStripMenuItem17.Enabled = false;
            }

        }

        private void Update_Menu_Follow_Cursor_Rectangle_Size()
        {
        }


        /// <summary>
        /// Highlights the current capture mode by position in the "Type of capture" submenu: 0 full
        /// screen, 1 follow cursor, 2 select a region. A mode outside 0 to 2 leaves the earlier
        /// colours as they were.
        /// </summary>
        private void Update_Menu_Screen_Capture_Mode()
        {
            switch (Properties.Settings.Default.iScreenCaptureMode)
            {
                case 0:
                    typeOfCaptureToolStripMenuItem.DropDownItems[0].BackColor = Color.Yellow;
                    typeOfCaptureToolStripMenuItem.DropDownItems[1].BackColor = Color.White;
                    typeOfCaptureToolStripMenuItem.DropDownItems[2].BackColor = Color.White;
                    break;
                case 1:
                    typeOfCaptureToolStripMenuItem.DropDownItems[0].BackColor = Color.White;
                    typeOfCaptureToolStripMenuItem.DropDownItems[1].BackColor = Color.Yellow;
                    typeOfCaptureToolStripMenuItem.DropDownItems[2].BackColor = Color.White;
                    break;
                case 2:
                    typeOfCaptureToolStripMenuItem.DropDownItems[0].BackColor = Color.White;
                    typeOfCaptureToolStripMenuItem.DropDownItems[1].BackColor = Color.White;
                    typeOfCaptureToolStripMenuItem.DropDownItems[2].BackColor = Color.Yellow;
                    break;
            }
            // Repaints the open context menu so the new colours show at once.
            popupmenuScreenCaptureMode.Refresh();
        }
        
        /// <summary>
        /// Opens the sources menu at the mouse; Show takes coordinates relative to this form, so
        /// the screen cursor position is converted first.
        /// </summary>
        private void btnDesktop_Click(object sender, EventArgs e)
        {
            popupmenuSources.Show(this, this.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Toggles one source per click. The current state is read from the item's back colour, not
        /// from the settings; the main window is told with lParam 1 or 0, and the highlight, source
        /// button and bring-to-front item are updated. A click on "Bring to front" matches none of
        /// the texts and does nothing here. If several lookups fell back to "-1", those strings are
        /// equal and the first matching branch wins.
        /// </summary>
        private void popupmenuSources_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            bool bSwitchOn=false;
            int iSwitchOn;

            // Matches on the localized text because SetLang gives this item and sscreen the same
            // key.
            if (e.ClickedItem.Text == sscreen)
            {
                // Not yellow means the source is off now, so this click switches it on.
                bSwitchOn = (popupmenuSources.Items[0].BackColor != Color.Yellow);
                if (bSwitchOn) {
                    iSwitchOn = 1;
                } else
                {
                    iSwitchOn = 0;
                }
                

                // SendMessage is synchronous, so the main window has handled the command before
                // the highlight and buttons below change.
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE, iSwitchOn);

                //---- where it goes on V menu
                toolStripMenuItem9.Enabled = bSwitchOn;

                if (bSwitchOn)
                {
                    popupmenuSources.Items[0].BackColor = Color.Yellow;

                    // Screen, movie, slideshow and color act as one exclusive group: switching one
                    // on clears the other three highlights and hides their buttons, but no off
                    // command is sent for them.
                    popupmenuSources.Items[2].BackColor = Color.White;
                    popupmenuSources.Items[3].BackColor = Color.White;
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton1.Visible = true;
                    toolStripButton14.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton10.Visible = false;
                }
                else
                {
                    // Switching screen off also closes the frame-rate toolbar, whose FormClosed
                    // handler then clears the field and bShowingModalDialog.
                    if (frmScreenCaptureFPSToolbar != null)
                    {
                        frmScreenCaptureFPSToolbar.Close();
                    }


                    popupmenuSources.Items[0].BackColor = Color.White;
                    toolStripButton1.Visible = false;
                }


            }

            else if (e.ClickedItem.Text == "Webcam")
            {
                // Webcam is compared with the literal text because SetLang never relabels
                // toolStripMenuItem2. It is outside the exclusive group, so switching it on leaves
                // the other sources as they are.
                bSwitchOn = (popupmenuSources.Items[1].BackColor != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem8.Enabled = bSwitchOn;

                if (bSwitchOn)
                {
                    popupmenuSources.Items[1].BackColor = Color.Yellow;
                    toolStripButton11.Visible = true;
                }
                else
                {
                    if (frmWebcamToolbar != null)
                    {
                        frmWebcamToolbar.Close();
                    }

                    popupmenuSources.Items[1].BackColor = Color.White;
                    toolStripButton11.Visible = false;
                }


            }
            else if (e.ClickedItem.Text == smovie)
            {
                bSwitchOn  = (popupmenuSources.Items[2].BackColor != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem10.Enabled = bSwitchOn;

                if (bSwitchOn)
                {
                    popupmenuSources.Items[2].BackColor = Color.Yellow;

                    // Same exclusive-group handling as screen, with the movie button as the one
                    // left visible.
                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[3].BackColor = Color.White;
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton10.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton14.Visible = false;
                }
                else
                {
                    // Switching movie off closes its floating toolbar if it is open.
                    if (frmMovieToolbar != null)
                    {
                        frmMovieToolbar.Close();
                    }

                    popupmenuSources.Items[2].BackColor = Color.White;
                    toolStripButton10.Visible = false;
                }

            }
            else if (e.ClickedItem.Text == sslideshow)
            {
                bSwitchOn = (popupmenuSources.Items[3].BackColor  != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem14.Enabled = bSwitchOn;
                
                if (bSwitchOn)
                {
                    popupmenuSources.Items[3].BackColor = Color.Yellow;

                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[2].BackColor = Color.White;
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton14.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton10.Visible = false;
                }
                else
                {
                    if (frmSlideshowSecondsIntervalToolbar != null)
                    {
                        frmSlideshowSecondsIntervalToolbar.Close();
                    }

                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripButton14.Visible = false;
                }


            }
            else if (e.ClickedItem.Text == scolor)
            {
                // Color follows the same group rule but has no floating toolbar to close when it
                // is switched off.
                bSwitchOn = (popupmenuSources.Items[4].BackColor != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem15.Enabled = bSwitchOn;
                
                if (bSwitchOn)
                {
                    popupmenuSources.Items[4].BackColor = Color.Yellow;

                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[2].BackColor = Color.White;
                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripButton12.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton10.Visible = false;
                    toolStripButton14.Visible = false;
                }
                else
                {
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton12.Visible = false;
                }


            }
            else if (e.ClickedItem.Text == soverlays)
            {
                // Overlays and drawing toggle on their own: only their highlight and
                // bring-to-front item change, and no button is shown or hidden.
                bSwitchOn = (popupmenuSources.Items[5].BackColor != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem16.Enabled = bSwitchOn;

                if (bSwitchOn)
                {
                    popupmenuSources.Items[5].BackColor = Color.Yellow;
                }
                else
                {
                    popupmenuSources.Items[5].BackColor = Color.White;
                }

            }
            else if (e.ClickedItem.Text == sdrawing)
            {
                bSwitchOn = (popupmenuSources.Items[6].BackColor != Color.Yellow);
                if (bSwitchOn)
                {
                    iSwitchOn = 1;
                }
                else
                {
                    iSwitchOn = 0;
                }
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE, iSwitchOn);
                
                //---- where it goes on V menu
                toolStripMenuItem17.Enabled = bSwitchOn;

                if (bSwitchOn)
                {
                    popupmenuSources.Items[6].BackColor = Color.Yellow;
                }
                else
                {
                    popupmenuSources.Items[6].BackColor = Color.White;
                }
            }
        }
        
        /// <summary>
        /// Refreshes the capture-mode highlight first, so the menu reflects the settings at the
        /// moment it opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Update_Menu_Screen_Capture_Mode();

            popupmenuScreenCaptureMode.Show(this, this.PointToClient(Cursor.Position));



        }

        private void popupmenuScreenCaptureMode_Click(object sender, EventArgs e)
        {
        }

        private void popupmenuScreenCaptureMode_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Starts explorer.exe with the videos folder as its command-line argument, without a
        /// console window.
        /// </summary>
        private void Open_Videos_Folder()
        {
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = Properties.Settings.Default.s_Videos_Folder;
            p.Start();
            // Disposing releases only this Process object; the started explorer keeps running.
            p.Dispose();
        }

        private void Open_Pictures_Folder()
        {
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments= Properties.Settings.Default.s_Pictures_Folder;
            p.Start();
            p.Dispose();
        }

        /// <summary>
        /// lang.ini is looked up in the program folder, wherever the program was started from.
        /// sLanguage names the section. Every lookup falls back to "-1", and that text is then shown.
        /// </summary>
        private void SetLang()
        {
            // The language name from the settings is used as the INI section name for every lookup
            // below.
            string sIDlang = Properties.Settings.Default.sLanguage;
            string path;
            string value;

            // BaseDirectory is the folder of the executable, not the current working directory.
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.ini");

            // sscreen and toolStripMenuItem1.Text below come from the same key, and that is what
            // lets popupmenuSources_ItemClicked match them; the same pairing holds for movie,
            // slideshow, color, overlays and drawing. Changing the key on only one side breaks
            // that source's toggle.
            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", path, "-1");
            sscreen = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000028", path, "-1");
            smovie = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000021", path, "-1");
            sslideshow = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000023", path, "-1");
            scolor = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000031", path, "-1");
            soverlays = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000029", path, "-1");
            sdrawing = value;

            value = READ_VALUE(sIDlang, "IDR_STR_START_MENU_SCHEDULE", path, "-1");
            toolStripButton3.Text = value;

            //Textos de las posibilidades de grabar
            value = READ_VALUE(sIDlang, "IDD_DIALOGRECQUALITY_IDC_STATIC6", path, "-1");
            btnRecord.Text = value;
            value = READ_VALUE(sIDlang, "IDD_DIALOGRECQUALITY_IDC_STATIC7", path, "-1");
            btnPause.Text = value;
            value = READ_VALUE(sIDlang, "IDD_DIALOGRECQUALITY_IDC_STATIC8", path, "-1");
            btnStop.Text = value;


            value = READ_VALUE(sIDlang, "IDD_DIALOGTOOLBAR_TOOLTIP08", path, "-1");
            toolStripButton2.Text = value;


            value = READ_VALUE(sIDlang, "IDR_MENUMAIN_PANEL_WEBSERVER_VIDEO", path, "-1");
            toolStripButton6.Text = value;
            value = READ_VALUE(sIDlang, "IDR_MENUMAIN_PANEL_WEBSERVER_IMAGE", path, "-1");
            toolStripButton7.Text = value;

            //Textos de las posibilidades de las fuentes de entrada
            value = READ_VALUE(sIDlang, "IDD_DLGVIDEODEVICE_IDC_HYPERLINK1", path, "-1"); //Source\r\nvideo
            btnDesktop.Text = value;

            // The toolbar source buttons share the keys of the menu entries, so a button and its
            // entry always carry the same label.
            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", path, "-1"); //Screen
            toolStripButton1.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000028", path, "-1"); //Movie
            toolStripButton10.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000021", path, "-1"); //Slideshow
            toolStripButton14.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000023", path, "-1"); //Color
            toolStripButton12.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000029", path, "-1"); //Drawing
            toolStripButton8.Text = value;


            value = READ_VALUE(sIDlang, "IDD_TMP_000026", path, "-1"); //Pin
            toolStripButton4.Text = value;

            //Tips
            value = READ_VALUE(sIDlang, "IDD_TMP_000030", path, "-1");
            tipSuccess.Text = value;

            //Textos de las posibilidades de las fuentes de entrada
            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", path, "-1"); //Screen
            // toolStripMenuItem2 (webcam) is not relabelled and keeps its designer text, which
            // popupmenuSources_ItemClicked matches as a literal.
            toolStripMenuItem1.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000028", path, "-1"); //Movie
            toolStripMenuItem3.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000021", path, "-1"); //Slideshow
            toolStripMenuItem4.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000023", path, "-1"); //Color
            toolStripMenuItem5.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000031", path, "-1"); //Overlays
            toolStripMenuItem6.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000029", path, "-1"); //Drawing
            toolStripMenuItem7.Text = value;

            //boton derecho
            value = READ_VALUE(sIDlang, "IDD_TMP_000032", path, "-1"); //bring to front
            bringToFrontToolStripMenuItem.Text = value;

            // The bring-to-front submenu uses the same keys again, so it shows the same names as
            // the sources menu.
            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", path, "-1"); //Screen
            toolStripMenuItem9.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000028", path, "-1"); //Movie
            toolStripMenuItem10.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000021", path, "-1"); //Slideshow
            toolStripMenuItem14.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000023", path, "-1"); //Color
            toolStripMenuItem15.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000031", path, "-1"); //Overlays
            toolStripMenuItem16.Text = value;
            value = READ_VALUE(sIDlang, "IDD_TMP_000029", path, "-1"); //Drawing
            toolStripMenuItem17.Text = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000033", path, "-1"); //Type of capture
            typeOfCaptureToolStripMenuItem.Text = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000034", path, "-1"); //Follow cursor region size
            followCursorRegionSizeToolStripMenuItem.Text = value;

            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_IDC_STATIC001", path, "-1"); //Capture framerate
            captureFramerateToolStripMenuItem.Text = value;

            value = READ_VALUE(sIDlang, "IDD_CHROMACAM_DIALOG_FULLDESKTOP", path, "-1"); //Full screen
            fullScreenToolStripMenuItem.Text = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000035", path, "-1"); //foolow cursor
            followCursorToolStripMenuItem.Text = value;

            value = READ_VALUE(sIDlang, "IDD_TMP_000036", path, "-1"); //select a region
            selectARegionToolStripMenuItem.Text = value;

            //show camera dettached
            value = READ_VALUE(sIDlang, "YOUTUBEREADYTOGOCAM00064", path, "-1"); //Show # camera output
            toolStripButton5.Text = value;

            //errors
            serrorFailedToRecord = READ_VALUE(sIDlang, "IDD_TMP_000062", path, "-1");
            // These messages are shown by Record_Start when recording cannot start and by
            // Record_Pause and Record_Resume when the native call fails.
            serror = READ_VALUE(sIDlang, "IDD_TMP_000063", path, "-1");

            // Uses the same key as btnRecord; timerCronometer_Tick puts it in the tray tooltip
            // while recording.
            srecord = READ_VALUE(sIDlang, "IDD_DIALOGRECQUALITY_IDC_STATIC6", path, "-1");

        }

        /// <summary>
        /// Runs once, before the form first appears, so irecstatus and the availability flags must
        /// already be set by the owner.
        /// </summary>
        private void FormToolbar_Load(object sender, EventArgs e)
        {
            // Texts and match strings are loaded before anything that depends on them, including
            // the first menu click.
            SetLang();

            // Replaces the designer caption with the title kept in the settings.
            Text = Properties.Settings.Default.AppTitleBar;

            // An int outside 0 to 2 matches no case and leaves the designer defaults, with Pause
            // and Stop disabled.
            recorderStatus = (RecordingStatus)irecstatus;
            switch (recorderStatus)
            {
                case RecordingStatus.pyIdle:
                    toolStripButton3.Enabled = true;
                    btnRecord.Enabled = true;
                    btnPause.Enabled = false;
                    btnStop.Enabled = false;
                    break;
                // Record stays enabled while paused because Record_Start resumes a paused
                // recording instead of starting a new one.
                case RecordingStatus.pyPaused:
                    toolStripButton3.Enabled = false;
                    btnRecord.Enabled = true;
                    btnPause.Enabled = false;
                    btnStop.Enabled = true;
                    break;
                case RecordingStatus.pyRecording:
                    toolStripButton3.Enabled = false;
                    btnRecord.Enabled = false;
                    btnPause.Enabled = true;
                    btnStop.Enabled = true;

                    // Restoring a running recording restarts only the clock; it goes on counting
                    // from the stored l_Seconds_of_Recording.
                    timerCronometer.Enabled = true;
                    break;
            }

            if (Properties.Settings.Default.bCronometerBackwardsOn)
            {
                //Recovering data from say it will be started some seconds later
                isecondsbeforestartrecording = Properties.Settings.Default.iSecondsBeforeStartingRecording;
                // Picks up the countdown where it stopped, because every tick saves the seconds
                // left.
                timerSecondsBeforeStartingRecording.Enabled = true;
            }

            // The toolbar buttons shown depend on the sources, so this runs after the recording
            // buttons have been restored.
            Update_Menu_Video_Sources();


            // color_BG must hold the "Color [A=…, R=…, G=…, B=…]" form; anything else makes
            // ColorFromString throw and stops Load.
            Color bgColor = ColorFromString(Properties.Settings.Default.color_BG);

            toolStripButton12.BackColor = bgColor;
            Update_Menu_Type_Of_Screen_Capture();
            Update_Menu_Follow_Cursor_Size();
        }
        /// <summary>
        /// Marks the selected capture mode (0, 1 or 2) by setting each item directly.
        /// </summary>
        private void Update_Menu_Type_Of_Screen_Capture()
        {

            switch (Properties.Settings.Default.iScreenCaptureMode)
            {
                case 0:
                    fullScreenToolStripMenuItem.BackColor = Color.Yellow;
                    followCursorToolStripMenuItem.BackColor = Color.White;
                    selectARegionToolStripMenuItem.BackColor = Color.White;
                    break;
                case 1:
                    fullScreenToolStripMenuItem.BackColor = Color.White;
                    followCursorToolStripMenuItem.BackColor = Color.Yellow;
                    selectARegionToolStripMenuItem.BackColor = Color.White;
                    break;
                case 2:
                    fullScreenToolStripMenuItem.BackColor = Color.White;
                    followCursorToolStripMenuItem.BackColor = Color.White;
                    selectARegionToolStripMenuItem.BackColor = Color.Yellow;
                    break;
            }

        }


        /// <summary>
        /// The index 0, 1 or 2 is set by the x240, x480 and x600 handlers, so their numbers must
        /// match these cases.
        /// </summary>
        private void Update_Menu_Follow_Cursor_Size()
        {


            switch (Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index)
            {
                case 0:
                    x240ToolStripMenuItem.BackColor = Color.Yellow;
                    x480ToolStripMenuItem.BackColor = Color.White;
                    x600ToolStripMenuItem.BackColor = Color.White;
                    break;
                case 1:
                    x240ToolStripMenuItem.BackColor = Color.White;
                    x480ToolStripMenuItem.BackColor = Color.Yellow;
                    x600ToolStripMenuItem.BackColor = Color.White;
                    break;
                case 2:
                    x240ToolStripMenuItem.BackColor = Color.White;
                    x480ToolStripMenuItem.BackColor = Color.White;
                    x600ToolStripMenuItem.BackColor = Color.Yellow;
                    break;
            }
        }
        /// <summary>
        /// Takes one picture, flashes the success tip, and may open the pictures folder.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // With milliseconds included, two clicks within one second still pass different
            // timestamps.
            string timestamp
                       = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff");

            // TakePicture returns nothing, so the tip below appears after every call.
            TakePicture(Properties.Settings.Default.s_Pictures_Folder, timestamp);
            // timerHideTipSuccess hides the tip again after 2000 ms.
            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
            // When the setting is on, the folder opens after every picture.
            if (Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture) {
                Open_Pictures_Folder();
            }
            
        }

        /// <summary>
        /// The countdown is stopped while the schedule dialog is open, because Windows Forms timers
        /// keep ticking during ShowDialog. If the dialog is cancelled, a scheduled countdown goes on.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            //Pause timer
            timerSecondsBeforeStartingRecording.Enabled = false;

            //Open Setup Scheduling dialog
            FormRecordWithTimer frmRecordWithTimer = new FormRecordWithTimer();
            // ShowDialog blocks until the schedule dialog closes; bok and
            // bquitscheduledstartrecording are read only afterwards.
            frmRecordWithTimer.ShowDialog();


            if (frmRecordWithTimer.bok)
            {
                if (frmRecordWithTimer.bquitscheduledstartrecording)
                {
                    //It is in the past so it is not valid and clean
                    timerSecondsBeforeStartingRecording.Enabled = false;

                    // Clears the countdown shown on the toolbar; the timer was stopped before the
                    // dialog opened and stays off.
                    toolStripTextBox1.Text = "00:00:00";
                }
                else
                {
                    // Saving the flag lets FormToolbar_Load resume the countdown after a restart.
                    Properties.Settings.Default.bCronometerBackwardsOn = true;
                    Properties.Settings.Default.Save();

                    // The countdown reads the seconds from the settings, not from the dialog
                    // object.
                    isecondsbeforestartrecording = Properties.Settings.Default.iSecondsBeforeStartingRecording;
                    timerSecondsBeforeStartingRecording.Enabled = true;
                }
 
            }
            else if (Properties.Settings.Default.bCronometerBackwardsOn)
            {
                //Cancel changes nothing: a scheduled countdown goes on
                timerSecondsBeforeStartingRecording.Enabled = true;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmRecordWithTimer.Dispose();
        }

        /// <summary>
        /// Ticks once a second; each tick shows the remaining time, counts down, and on reaching
        /// zero starts recording through a one-shot timer.
        /// </summary>
        private void timerSecondsBeforeStartingRecording_Tick(object sender, EventArgs e)
        {
            // Off during the work and turned back on at the end, so a slow tick cannot overlap the
            // next one.
            timerSecondsBeforeStartingRecording.Enabled = false;

            //It is how many are left for the clock to start
            int minutesleft = isecondsbeforestartrecording / 60;
            // Splits the seconds into hours, minutes and seconds: 3725 gives minutesleft 62 and
            // secondsleft 5, shown as "01:02:05".
            int secondsleft = isecondsbeforestartrecording - minutesleft * 60;
            string sText = string.Format("{0:D2}:{1:D2}:{2:D2}", minutesleft / 60, minutesleft % 60, secondsleft);
            toolStripTextBox1.Text = sText;

            // The value shown is the one before this decrement, so "00:00:01" is the last display
            // and that same tick reaches zero.
            isecondsbeforestartrecording--;
            Properties.Settings.Default.iSecondsBeforeStartingRecording = isecondsbeforestartrecording;
            // Saved on every tick so the countdown survives a restart of the program.
            Properties.Settings.Default.Save();

            // At zero the countdown timer stays off; the start runs on a separate timer's tick,
            // after this handler has returned.
            if (isecondsbeforestartrecording == 0)
            {
                //Start recording:
                if (Properties.Settings.Default.bScheduleStartRecordingHidden)
                {
                    // bScheduleStartRecordingHidden chooses between starting with the windows
                    // hidden to the tray and starting visibly.
                    timerCommandRecordStartHidden.Enabled = true;
                }
                else
                {
                    timerCommandRecord.Enabled = true;
                }
            }
            else
            {
                //Set up timer another time again
                timerSecondsBeforeStartingRecording.Enabled = true;
            }

        }

        /// <summary>
        /// Called from the Record button, the scheduled start and the record-and-hide paths. It
        /// returns false when already recording or when RecordMP4 fails, and true on a new start or
        /// on resume.
        /// </summary>
        public  bool Record_Start()
        {
            // A paused recording is resumed, not restarted, so the same output continues.
            if (recorderStatus == RecordingStatus.pyPaused)
		{
		    Record_Resume();
		    return true;
		}

		// While recording, a second start does nothing and returns false.
		if (recorderStatus != RecordingStatus.pyIdle)
		{
		    return false;
		}

            //If it is recording with scheduler, close it
            if (Properties.Settings.Default.bCronometerBackwardsOn)
            {
                // A manual start cancels a pending scheduled start and saves the flag off, so the
                // countdown does not fire later.
                timerSecondsBeforeStartingRecording.Enabled = false;
                Properties.Settings.Default.bCronometerBackwardsOn = false;
                Properties.Settings.Default.Save();
            }

            string timestamp
                       = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff");

            // Frame size comes from i_resolution_W and i_resolution_H; the timestamp has the same
            // format as the picture timestamps.
            bool bret = RecordMP4(Properties.Settings.Default.bRecordAudio, Properties.Settings.Default.sRecordAudioDevice, i_resolution_W, i_resolution_H, Properties.Settings.Default.s_Videos_Folder, timestamp);
            

            // On failure recorderStatus and the buttons stay idle and only the localized error is
            // shown.
            if (!bret)
            {
                MessageBox.Show(serrorFailedToRecord);
                return bret;
            }

            recorderStatus = RecordingStatus.pyRecording;
            // Resets the recording clock in memory; it is not saved here.
            Properties.Settings.Default.l_Seconds_of_Recording = 0;

            toolStripButton3.Enabled = false;
            btnRecord.Enabled = false;
            btnPause.Enabled = true;
            btnStop.Enabled = true;

            // The 1000 ms cronometer then updates the time label every second.
            timerCronometer.Enabled = true;

            return bret;
        }



        /// <summary>
        /// One-shot: the timer disables itself first, otherwise it would call Record_Start again on
        /// every interval.
        /// </summary>
        private void timerCommandRecord_Tick(object sender, EventArgs e)
        {
            timerCommandRecord.Enabled = false;

            Record_Start();
        }

        /// <summary>
        /// Adds one second to the stored recording time and shows it on the toolbar and, when
        /// hidden, in the tray tooltip.
        /// </summary>
        private void timerCronometer_Tick(object sender, EventArgs e)
        {
            Properties.Settings.Default.l_Seconds_of_Recording++;

            // 3725 seconds gives Hours 1, Minutes 2 and Seconds 5, shown as "01:02:05".
            TimeSpan time = TimeSpan.FromSeconds(Properties.Settings.Default.l_Seconds_of_Recording);

            string sText = string.Format("{0:D2}:{1:D2}:{2:D2}", time.Hours, time.Minutes, time.Seconds);
            toolStripTextBox1.Text = sText;


            // The tooltip is updated only while the tray icon is visible, that is, while the
            // toolbars are hidden.
            if (notifyIcon1.Visible)
            {
                notifyIcon1.Text = "QuaraRia - " + srecord + " -> " + sText;
            }
        }

        /// <summary>
        /// Reached only from Record_Start in the paused state; the clock restarts from the stored
        /// seconds, so the paused time is not counted.
        /// </summary>
        private void Record_Resume()
        {
            // On failure the state stays paused and the buttons keep their paused layout.
            if (!ResumeGraphMP4())
            {
                MessageBox.Show(serror);
                return;
            }
            timerCronometer.Enabled = true;
            toolStripButton3.Enabled = false;
            btnRecord.Enabled = false;
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            recorderStatus = RecordingStatus.pyRecording;
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            Record_Start();
        }

        /// <summary>
        /// Pauses only a running recording; in any other state it returns without doing anything.
        /// </summary>
        public void Record_Pause()
        {

            if (recorderStatus != RecordingStatus.pyRecording)
            {
                return;
            }

            // The state changes only after the native pause has succeeded.
            if (!PauseGraphMP4())
            {
                MessageBox.Show(serror);
                return;
            }

            // Stopping the cronometer freezes l_Seconds_of_Recording, so Record_Resume continues
            // from the same count.
            recorderStatus = RecordingStatus.pyPaused;
            timerCronometer.Enabled = false;
            toolStripButton3.Enabled = false;
            btnRecord.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = true;

        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Record_Pause();
        }

        /// <summary>
        /// Ends a running or paused recording; in the idle state nothing happens.
        /// </summary>
        public void Record_Stop()
        {
            if (recorderStatus == RecordingStatus.pyRecording || recorderStatus == RecordingStatus.pyPaused)
            {
                // ReleaseRecordGraphMP4 returns nothing, so the toolbar always goes back to idle
                // after this call.
                ReleaseRecordGraphMP4();

                //Detiene y pone cronómetro a 00:00:00
                timerCronometer.Enabled = false;
                toolStripTextBox1.Text = "00:00:00";


                recorderStatus = RecordingStatus.pyIdle;
                toolStripButton3.Enabled = true;
                btnRecord.Enabled = true;
                btnPause.Enabled = false;
                btnStop.Enabled = false;
                // The success tip is hidden again by timerHideTipSuccess after its interval.
                tipSuccess.Visible = true;
                timerHideTipSuccess.Enabled = true;

                if (Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording)
                {
                    Open_Videos_Folder();
                }
            }

        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Record_Stop();
        }

        /// <summary>
        /// Toggles always-on-top for the toolbar; the button colour shows the new state at once.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Switching on only starts timerSetTopMost, whose first tick sets TopMost; switching
            // off takes effect straight away.
            if (TopMost == false)
            {
                //Pongo en topmost
                toolStripButton4.BackColor = Color.LightGreen;
                //Preparar secuencia temporizada para dejar SetWindowPos al mínimo  en vez de HWND_NOTOPMOST
                timerSetTopMost.Enabled = true;

            }
            else
            {
                //Quito el topmost
                toolStripButton4.BackColor = Color.Transparent;
                TopMost = false;
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            //Sin código
        }

        private void popupmenufollowcursorrectanglesize_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Open_Videos_Folder();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Open_Pictures_Folder();
        }

        /// <summary>
        /// Closes the floating toolbars, saves the recording state into irecstatus and resets the
        /// capture mode before the form closes.
        /// </summary>
        private void FormToolbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Cerrar ventanas no modales que destapa dbajo de esta
            if (frmMovieToolbar != null)
            {
                // Each Close raises that form's FormClosed handler, which clears the field and
                // bShowingModalDialog.
                frmMovieToolbar.Close();
            }

            if (frmWebcamToolbar != null)
            { 
                frmWebcamToolbar.Close();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Close();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Close();
            }


            // The owner can read irecstatus after the form has closed; a running recording is not
            // stopped here.
            irecstatus = (int)recorderStatus;
            //Parar el timer que comprueba la licencia con el server
            timerCheckLicenseStatusWithServer.Enabled = false;

            //Estado del capturador de Screen
            Properties.Settings.Default.iScreenCaptureMode = 0;
            // Mode 0 is saved, so the next Load highlights full screen.
            Properties.Settings.Default.Save();
            // Closing is never cancelled by this handler.
            e.Cancel = false;

        }

        /// <summary>
        /// Asks the main window to show the drawing toolbar; nothing changes on this form.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_DRAW_TOOLBAR, 0);
        }

        /// <summary>
        /// Sends the same command as toolStripButton5_Click_2.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_CAMERA_DETTACHED, 0);
        }



        /// <summary>
        /// Hides this toolbar and any open floating toolbars, tells the main window to hide, shows
        /// the tray icon and then starts recording. bHiddenByButtonHide is left as it is, so a
        /// later tray click stops the recording.
        /// </summary>
        public void Record_Start_And_Hide_Hotkey()
        {
            // Only the floating toolbars that exist are hidden; the null checks cover those never
            // opened or already closed.
            this.Hide();

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }

            //Send command to be hide too
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);

            // The tray icon is now the way back; notifyIcon1_MouseClick shows the windows again.
            notifyIcon1.Visible = true;
            bHiddenInSystemTray = true;



            // Recording starts after hiding, so a failure message appears while the toolbars are
            // hidden.
            Record_Start();

        }

        /// <summary>
        /// Same steps as Record_Start_And_Hide_Hotkey, ending with Record_Start.
        /// </summary>
        private void btnRecordAndHide_Click(object sender, EventArgs e)
        {
            this.Hide();

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }

            //Send command to be hide too
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);

            notifyIcon1.Visible = true;
            bHiddenInSystemTray = true;
           


            Record_Start();

        }


        /// <summary>
        /// Opens the movie toolbar: the form is created once and reused, and showing it is left to
        /// timerShowMovieControlDialog.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            //OJO AQUI SI SE QUIERE HACER MODAL

            if (frmMovieToolbar == null)
            {
                frmMovieToolbar = new FormMovieToolbar();
                // The handler clears the field when the form closes, so the next click creates a
                // new one.
                frmMovieToolbar.FormClosed += new FormClosedEventHandler(frmMovieToolbar_FormClosed);
            }

            // Set before the form is shown; only the movie toolbar's FormClosed handler clears it
            // again.
            Properties.Settings.Default.bShowingModalDialog = true; 
            timerShowMovieControlDialog.Enabled = true;

            
            
                
        }

        /// <summary>
        /// Runs when the movie toolbar closes, however it was closed, including from
        /// FormToolbar_FormClosing.
        /// </summary>
        private void frmMovieToolbar_FormClosed(Object sender, EventArgs e)
        {
            frmMovieToolbar = null;
            Properties.Settings.Default.bShowingModalDialog = false;
        }
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            //OJO AQUI SI SE QUIERE HACER MODAL
            if (frmWebcamToolbar == null)
            {
                frmWebcamToolbar = new FormWebcamToolbar();
                frmWebcamToolbar.FormClosed += new FormClosedEventHandler(frmWebcamToolbar_FormClosed);
            }

            Properties.Settings.Default.bShowingModalDialog = true; 
            timerShowWebcamControlDialog.Enabled = true;

            
            
                
        }

        private void frmWebcamToolbar_FormClosed(Object sender, EventArgs e)
        {
            frmWebcamToolbar = null;
            Properties.Settings.Default.bShowingModalDialog = false;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Parses the text of Color.ToString for an unnamed colour, such as "Color [A=255, R=228,
        /// G=13, B=211]", into red 228, green 13 and blue 211. Alpha is dropped and FromArgb(r, g,
        /// b) gives 255. A named colour such as "Color [Red]" has no "R=", so IndexOf returns -1
        /// and the second IndexOf throws ArgumentOutOfRangeException.
        /// </summary>
        internal static Color ColorFromString(string scolor)
        {

            //The string has ex.:  Color [A=255, R=228, G=13, B=211]
            //A parte la pongo fija a 255 porque no la uso ya que no hay transparencia
            Color resultColor;
            int index1, index2;
            string sred, sgreen, sblue;
            index1 = scolor.IndexOf("R=");
            // The comma search starts at "R=", so only the comma that ends the red value is found.
            index2 = scolor.IndexOf(",", index1);
            // Takes the characters between "R=" and the comma, for example "228".
            sred = scolor.Substring(index1 + 2, index2 - (index1 + 2));

            index1 = scolor.IndexOf("G=");
            index2 = scolor.IndexOf(",", index1);
            sgreen = scolor.Substring(index1 + 2, index2 - (index1 + 2));

            index1 = scolor.IndexOf("B=");
            index2 = scolor.IndexOf("]", index1);
            sblue = scolor.Substring(index1 + 2, index2 - (index1 + 2));

            
            //create color
            int red, green, blue;
            // A non-numeric part throws FormatException.
            red = int.Parse(sred);
                green = int.Parse(sgreen);
                blue = int.Parse(sblue);
                // A value above 255 makes FromArgb throw ArgumentException.
                resultColor = Color.FromArgb(red, green, blue);
                return resultColor;

        }

        /// <summary>
        /// Marks a dialog as open and leaves the colour dialog to timerShowColorDialog, which
        /// clears the flag when it ends.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            //OJO AQUI SI SE QUIERE HACER MODAL

            Properties.Settings.Default.bShowingModalDialog = true;
            timerShowColorDialog.Enabled = true;

            


        }

        /// <summary>
        /// Responds to any mouse button on the tray icon: it shows this toolbar and the open
        /// floating toolbars again, hides the icon and tells the main window.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {

            // The recording is stopped only if the windows were hidden by a record-and-hide path;
            // the hide-only button sets the flag so a recording survives the restore.
            if (bHiddenByButtonHide == false)
            {
                if (recorderStatus != RecordingStatus.pyIdle)
                {
                    //Stopping recording as apps hides
                    Record_Stop();
                }
            }

            // Cleared on every tray click, so the next hide starts from false again.
            bHiddenByButtonHide = false;


            //Precondición de esta función:
            //No se puede saber a ciencia cierta si esta ventana está escondida por el resto, debido a que la ventana flotante no se arrastra.
            //Por tanto digo que es precondición que esté escondida la ventana flotante que es la principal

            //Se avisa que ya está abierta
            Show();

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Show();
            }

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Show();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Show();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Show();
            }



            // The icon is shown again only by the next hide-to-tray.
            notifyIcon1.Visible = false;
            //Send command to be hide too
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STOPPINGRECORDANDHIDE, 0);

        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {

        }

         /// <summary>
         /// Runs when the frame-rate toolbar closes, whether from this form or by the user.
         /// </summary>
         private void frmScreenCaptureFPSToolbar_FormClosed(Object sender, EventArgs e)
        {
            frmScreenCaptureFPSToolbar = null;
            Properties.Settings.Default.bShowingModalDialog = false;
        }

        private void popupmenuScreenCaptureMode_Opening(object sender, CancelEventArgs e)
        {

        }


        /// <summary>
        /// Second half of region selection, started by selectARegionToolStripMenuItem_Click_1 after
        /// the toolbars were hidden and capture was stopped.
        /// </summary>
        private void timerShowSelectRegion_Tick(object sender, EventArgs e)
        {
            timerShowSelectRegion.Enabled = false;

            //Open Frame window and when it is OK different from main window
            QuaraRia.FormScreenCaptureSelectRegion frmscreencaptureselectregion = new QuaraRia.FormScreenCaptureSelectRegion();
            
            // Blocks until the selector closes; the rectangle fields are copied afterwards however
            // it was closed.
            frmscreencaptureselectregion.ShowDialog();

            // The selected rectangle is kept in the settings together with the capture mode below.
            Properties.Settings.Default.iScreenCaptureRegionRectangleX = frmscreencaptureselectregion.rect_selectX;
            Properties.Settings.Default.iScreenCaptureRegionRectangleY = frmscreencaptureselectregion.rect_selectY;
            Properties.Settings.Default.iScreenCaptureRegionRectangleW = frmscreencaptureselectregion.rect_selectWidth;
            Properties.Settings.Default.iScreenCaptureRegionRectangleH = frmscreencaptureselectregion.rect_selectHeight;
            Properties.Settings.Default.Save();
            frmscreencaptureselectregion.Dispose();

            //Switch to mode capture region rectangle
            QuaraRia.Properties.Settings.Default.iScreenCaptureMode = 2; //Region
            // Mode 2 is stored and saved before the main window is told to resume screen capture;
            // only this toolbar is shown again, and the floating toolbars hidden earlier stay
            // hidden.
            QuaraRia.Properties.Settings.Default.Save();

            //Send command to start capturing screen again
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION, 0);

            //Unede xplicar porque pongo Show pero queda más bonito así
            this.Show();

        }

        /// <summary>
        /// Same pattern as the movie toolbar: one form reused, shown later by
        /// timerShowSlideShowControlDialog.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            //OJO AQUI SI SE QUIERE HACER MODAL
            if (frmSlideshowSecondsIntervalToolbar == null)
            {
                frmSlideshowSecondsIntervalToolbar = new FormSlideshowSecondsIntervalToolbar();
                frmSlideshowSecondsIntervalToolbar.FormClosed += new FormClosedEventHandler(frmSlideshowSecondsIntervalToolbar_FormClosed);
            }

            Properties.Settings.Default.bShowingModalDialog = true;
            timerShowSlideShowControlDialog.Enabled = true;

 
        }

        private void frmSlideshowSecondsIntervalToolbar_FormClosed(Object sender, EventArgs e)
        {
            frmSlideshowSecondsIntervalToolbar = null;
            Properties.Settings.Default.bShowingModalDialog = false;
        }

        /// <summary>
        /// One-shot tick that hands the scheduled start to Record_Start_And_Hide_Hotkey.
        /// </summary>
        private void timerCommandRecordStartHidden_Tick(object sender, EventArgs e)
        {
            timerCommandRecordStartHidden.Enabled = false;

            Record_Start_And_Hide_Hotkey();
        }

        /// <summary>
        /// One-shot: turns itself off and hides the tip until the next picture or stop.
        /// </summary>
        private void timerHideTipSuccess_Tick(object sender, EventArgs e)
        {
            timerHideTipSuccess.Enabled = false;
            tipSuccess.Visible = false;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {

            }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void followCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void selectARegionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void captureFramerateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x240ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x480ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x600ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 matches case 0 of Update_Menu_Follow_Cursor_Size, and the size is stored as 320
        /// by 240.
        /// </summary>
        private void x240ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 0;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 320;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 240;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }

        /// <summary>
        /// Index 1 with a 640 by 480 size, saved and highlighted the same way.
        /// </summary>
        private void x480ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 1;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 640;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 480;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }

        /// <summary>
        /// Index 2 with an 800 by 600 size.
        /// </summary>
        private void x600ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 2;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 800;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 600;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }


        /// <summary>
        /// Opens the frame-rate toolbar, creating it once and showing it from
        /// timerShowScreenCaptureFPS.
        /// </summary>
        private void captureFramerateToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (frmScreenCaptureFPSToolbar == null)
            {
                frmScreenCaptureFPSToolbar = new FormScreenCaptureFPSToolbar();
                frmScreenCaptureFPSToolbar.FormClosed += new FormClosedEventHandler(frmScreenCaptureFPSToolbar_FormClosed);
            }

            // Cleared again by frmScreenCaptureFPSToolbar_FormClosed.
            Properties.Settings.Default.bShowingModalDialog = true; //Comment in case it will be not modal
            timerShowScreenCaptureFPS.Enabled = true;
            

        }

        /// <summary>
        /// Only the stored mode and the highlight change; no command goes to the main window here.
        /// </summary>
        private void fullScreenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            //Switch to mode capture full screen
            QuaraRia.Properties.Settings.Default.iScreenCaptureMode = 0; //Full screen
            QuaraRia.Properties.Settings.Default.Save();
            Update_Menu_Type_Of_Screen_Capture();
        }

        /// <summary>
        /// Same as full screen but with mode 1.
        /// </summary>
        private void followCursorToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            //Switch to mode Follow Cursor
            QuaraRia.Properties.Settings.Default.iScreenCaptureMode = 1; //Follow cursor
            QuaraRia.Properties.Settings.Default.Save();
            Update_Menu_Type_Of_Screen_Capture();
        }

        /// <summary>
        /// Stores mode 2, hides all toolbars, tells the main window to stop screen capture and
        /// leaves the selector to timerShowSelectRegion, which opens it after this handler has
        /// returned.
        /// </summary>
        private void selectARegionToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            //Pause screen capture to select region 
            QuaraRia.Properties.Settings.Default.iScreenCaptureMode = 2;
            QuaraRia.Properties.Settings.Default.Save();

            // The floating toolbars that exist are hidden along with this one;
            // timerShowSelectRegion_Tick shows only this toolbar again.
            this.Hide();

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }

            //Send command to stop capturing screen

            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION, 0);

            //Open dialog to select a region for screen capture
            timerShowSelectRegion.Enabled = true;


            // The highlight is updated now, although the menu is already closed.
            Update_Menu_Type_Of_Screen_Capture();

        }

        /// <summary>
        /// First of two ticks that raise a floating toolbar: TopMost true puts it above all
        /// windows; the next step sets it false, and the window stays in front of the normal
        /// windows while no longer being always on top.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep1_Tick(object sender, EventArgs e)
        {
            //You have to desactivate it or it stays in a loop
            timerBringFloatingToolbarToFrontStep1.Enabled = false;

            // Codes come from the timerShow…Tick handlers: 0 slideshow, 1 frame rate, 2 movie, 3
            // webcam.
            switch (itypefloatingtoolbartobringtofront)
            {
                case 0:
                    frmSlideshowSecondsIntervalToolbar.TopMost = true;
                    break;
                case 1:
                    frmScreenCaptureFPSToolbar.TopMost = true;
                    break;
                case 2:
                    frmMovieToolbar.TopMost = true;
                    break;
                case 3:
                    frmWebcamToolbar.TopMost = true;

                    break;
                default:
                    break;
            }

            //Launch next step
            timerBringFloatingToolbarToFrontStep2.Enabled = true;
        }

        /// <summary>
        /// Second step: drops the always-on-top state set one tick earlier.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep2_Tick(object sender, EventArgs e)
        {
            timerBringFloatingToolbarToFrontStep2.Enabled = false;

            switch (itypefloatingtoolbartobringtofront)
            {
                case 0:
                    // Any exception from a form closed between the two ticks is swallowed, so the
                    // step ends quietly.
                    try
                    {
                        frmSlideshowSecondsIntervalToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                case 1:
                    try
                    {
                        frmScreenCaptureFPSToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                case 2:
                    try
                    {
                        frmMovieToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                case 3:
                    try
                    {
                        frmWebcamToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Hides everything to the tray without touching the recording, and sets
        /// bHiddenByButtonHide so the tray click does not stop it.
        /// </summary>
        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            //Hide camera output
            this.Hide();

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }

            //Send command to be hide too
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);

            notifyIcon1.Visible = true;
            // While recording, the cronometer rewrites the tooltip every second, so it is reset to
            // the plain name only when idle.
            if (recorderStatus == RecordingStatus.pyIdle)
            {
                notifyIcon1.Text = "QuaraRia";
            }

            bHiddenInSystemTray = true;
            // Read and cleared by notifyIcon1_MouseClick.
            bHiddenByButtonHide = true;
        }

        /// <summary>
        /// Asks the main window to raise the screen source; the item is enabled only while screen
        /// is on.
        /// </summary>
        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_SCREEN, 0);
        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_WEBCAM, 0);
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_MOVIE, 0);
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_SLIDESHOW, 0);
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_COLOR, 0);
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_OVERLAYS, 0);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_DRAWINGS, 0);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot: the toolbar becomes always-on-top on this tick, not in the Pin click itself.
        /// </summary>
        private void timerSetTopMost_Tick(object sender, EventArgs e)
        {
            timerSetTopMost.Enabled = false;
            TopMost = true;
        }

        /// <summary>
        /// Turns itself off on the first tick and does nothing more; the designer gives it a 60000
        /// ms interval.
        /// </summary>
        private void timerCheckLicenseStatusWithServer_Tick(object sender, EventArgs e)
        {
            timerCheckLicenseStatusWithServer.Enabled = false;
        }

        /// <summary>
        /// One-shot tick that ends the process.
        /// </summary>
        private void timerExitApp_Tick(object sender, EventArgs e)
        {
            // Disabled first, although Environment.Exit then ends the process with exit code 0
            // without going through FormClosing.
            timerExitApp.Enabled = false;

            //Termina la aplicación
            //Se ve que hasta que no acaben todos los timers con sus eventos no muere la aplicación
            Environment.Exit(0); 
        }

        /// <summary>
        /// Passes the main window handle to the slideshow toolbar, shows it, and starts the
        /// two-step raise with code 0.
        /// </summary>
        private void timerShowSlideShowControlDialog_Tick(object sender, EventArgs e)
        {
            
            timerShowSlideShowControlDialog.Enabled = false;

            //Send msg current if to bring it to front
            frmSlideshowSecondsIntervalToolbar.hWndMainUI = this.hWndMainUI;

            // Show is not modal, so this tick returns at once; on a form that is already visible
            // it has no further effect.
            frmSlideshowSecondsIntervalToolbar.Show(); //Comment in case it will not be modal

            // Must be set before step 1 is enabled, because both steps read it on their ticks.
            itypefloatingtoolbartobringtofront = 0;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        /// <summary>
        /// Same sequence for the movie toolbar with code 2.
        /// </summary>
        private void timerShowMovieControlDialog_Tick(object sender, EventArgs e)
        {
            

            timerShowMovieControlDialog.Enabled = false;

            //Send msg current if to bring it to front
            frmMovieToolbar.hWndMainUI = this.hWndMainUI;

            frmMovieToolbar.Show(); //Comment in case it will not be modal

            itypefloatingtoolbartobringtofront = 2;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;



        }

        /// <summary>
        /// Same sequence for the webcam toolbar with code 3.
        /// </summary>
        private void timerShowWebcamControlDialog_Tick(object sender, EventArgs e)
        {
            

            timerShowWebcamControlDialog.Enabled = false;

            //Send msg current if to bring it to front
            frmWebcamToolbar.hWndMainUI = this.hWndMainUI;

            frmWebcamToolbar.Show(); //Comment in case it will not be modal

            itypefloatingtoolbartobringtofront = 3;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        /// <summary>
        /// Same sequence for the frame-rate toolbar with code 1.
        /// </summary>
        private void timerShowScreenCaptureFPS_Tick(object sender, EventArgs e)
        {
            

            timerShowScreenCaptureFPS.Enabled = false;

            //Send msg current if to bring it to front
            frmScreenCaptureFPSToolbar.hWndMainUI = this.hWndMainUI;

            frmScreenCaptureFPSToolbar.Show(); //Comment in case it will not be modal

            itypefloatingtoolbartobringtofront = 1;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;

            
        }


        /// <summary>
        /// Shows the colour dialog preset to the stored background colour, and on OK saves the new
        /// colour and paints the Color button.
        /// </summary>
        private void timerShowColorDialog_Tick(object sender, EventArgs e)
        {
            timerShowColorDialog.Enabled = false;

            // Parsing fails unless color_BG holds the A=, R=, G=, B= form, which the save below
            // always writes.
            Color bgColor = ColorFromString(Properties.Settings.Default.color_BG);

            colorDialog1.Color = bgColor;

            // Modal: the tick handler waits here until the dialog closes.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {

                // Rebuilding from R, G and B gives an unnamed colour whose ToString has the form
                // ColorFromString can parse.
                Color chosenColor = Color.FromArgb(colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);
                Properties.Settings.Default.color_BG = chosenColor.ToString();
                    Properties.Settings.Default.Save();

                    //ESTA ES LA QUE BRILLA
                    toolStripButton12.BackColor = chosenColor;
                }
            // Cleared after OK and after cancel alike, ending the dialog state that
            // toolStripButton12_Click set.
            Properties.Settings.Default.bShowingModalDialog = false; //Comment in case it will not be modal
                                                                    
        }

        /// <summary>
        /// Asks the main window to show the detached camera output; this is the handler the
        /// designer attaches to toolStripButton5.
        /// </summary>
        private void toolStripButton5_Click_2(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_CAMERA_DETTACHED, 0);
        }
    }
}
