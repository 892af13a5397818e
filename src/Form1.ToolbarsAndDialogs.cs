/*
 * Handles the main window's event handlers for overlay profile loading, floating source toolbars,
 * settings checkboxes, window layout, tray hiding, hotkeys and modal dialogs. Many actions are
 * split across one-shot timers: each tick disables its own timer first and then does a single
 * step. Some steps enable another timer to carry on, as the two bring-to-front ticks do. The
 * shared Settings.Default.bShowingModalDialog flag ties several parts together: the toolbar
 * buttons and dialog timers set and clear it, and the periodic server check skips its work while
 * it is true. Most checkbox and combo handlers copy the control's state into Settings.Default and
 * save it at once.
 */
namespace QuaraRia {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Runtime;
    using System.Diagnostics;
    using System.Management;
    using System.Media;
    using System.Drawing.Drawing2D;
    using System.Timers;

    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Rebuilds overlay items from the profile file named by sfileinitoopenofoverlayprofile and
        /// appends them to WatermarkList, which is not cleared here. Text sections are read first
        /// as "text0", "text1", and so on, then image sections as "image0", "image1", and so on.
        /// Each loop stops at the first index whose m_sName key comes back as the "-1" default, so
        /// a gap in the numbering ends reading for that kind. For example, with text0, text1 and
        /// text3 present, only two text items load.
        /// </summary>
        private void timerOpenOverlayProfileIniFile_Tick(object sender, System.EventArgs e) {
            timerOpenOverlayProfileIniFile.Enabled = false;
            int ipiw = 0;
            int iptw = 0;
            string saux1pw = "";
            string stextpw = "-1";
            while (true) {
                saux1pw = String.Format("text{0}", iptw);
                WatermarkItem w = new WatermarkItem();
                w.m_type = WatermarkType.WTText;
                // The name read doubles as the end-of-list sentinel: READ_VALUE returns "-1" when
                // the section or key is absent.
                stextpw = w.m_sName = READ_VALUE(saux1pw, "m_sName", sfileinitoopenofoverlayprofile, "-1");
                if (stextpw == "-1") {
                    break;
                }
                stextpw = w.m_sText = READ_VALUE(saux1pw, "m_sText", sfileinitoopenofoverlayprofile, "-1");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Bold", sfileinitoopenofoverlayprofile, "-1");
                // Only the exact string "True" turns a flag on. A missing key yields "-1" and so
                // leaves the flag false.
                w.m_b_Text_Bold = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Italic", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Italic = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Underline", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Underline = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Strikeout", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Strikeout = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Background", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Background = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Stroke", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Stroke = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_b_Text_Border", sfileinitoopenofoverlayprofile, "-1");
                w.m_b_Text_Border = (stextpw == "True");
                stextpw = READ_VALUE(saux1pw, "m_color_Text_Face", sfileinitoopenofoverlayprofile, "-1");
                w.m_color_Text_Face = ColorFromString(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_color_Text_Background", sfileinitoopenofoverlayprofile, "-1");
                w.m_color_Text_Background = ColorFromString(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_color_Text_Stroke", sfileinitoopenofoverlayprofile, "-1");
                w.m_color_Text_Stroke = ColorFromString(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_color_Text_Border", sfileinitoopenofoverlayprofile, "-1");
                w.m_color_Text_Border = ColorFromString(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_font_index", sfileinitoopenofoverlayprofile, "-1");
                // A missing numeric key parses its "-1" default to -1. Any value that is not an
                // integer makes Int32.Parse throw, which ends the load partway through.
                w.m_font_index = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_rotation_angle", sfileinitoopenofoverlayprofile, "-1");
                w.m_rotation_angle = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Position", sfileinitoopenofoverlayprofile, "-1");
                // The stored integer is cast straight to WatermarkPosition without a range check.
                w.m_Position = (WatermarkPosition)Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_X_Offset", sfileinitoopenofoverlayprofile, "-1");
                w.m_X_Offset = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Y_Offset", sfileinitoopenofoverlayprofile, "-1");
                w.m_Y_Offset = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Size", sfileinitoopenofoverlayprofile, "-1");
                w.m_Size = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Transparency", sfileinitoopenofoverlayprofile, "-1");
                w.m_Transparency = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "I_Width_Percent", sfileinitoopenofoverlayprofile, "-1");
                w.I_Width_Percent = Int32.Parse(stextpw);
                // Text items keep their section order in WatermarkList and are always added ahead
                // of every image item from the same file.
                WatermarkList.Add(w);
                iptw++;
            }

            while (true) {
                saux1pw = String.Format("image{0}", ipiw);
                WatermarkItem w = new WatermarkItem();
                // Image sections carry only the image path plus the placement, size, transparency
                // and width-percent keys. None of the text style keys are read for them.
                w.m_type = WatermarkType.WTImage;
                stextpw = w.m_sName = READ_VALUE(saux1pw, "m_sName", sfileinitoopenofoverlayprofile, "-1");
                if (stextpw == "-1") {
                    break;
                }
                stextpw = w.m_sImagePath = READ_VALUE(saux1pw, "m_sImagePath", sfileinitoopenofoverlayprofile, "-1");
                //Check if the file exists. If it's not going to be defaul image used
                if (!System.IO.File.Exists(w.m_sImagePath)) {
                    // A missing image file is replaced by a placeholder picture in the program
                    // folder, chosen by the saved language. If the language is none of the six
                    // listed, no file name is appended and the path stays appPath itself.
                    w.m_sImagePath = appPath;
                    switch (global::QuaraRia.Properties.Settings.Default.sLanguage) {
                        case "english":
                            w.m_sImagePath += "\\SelectImage.png";
                            break;
                        case "portuguese":
                            w.m_sImagePath += "\\SelectImage-pt.png";
                            break;
                        case "italian":
                            w.m_sImagePath += "\\SelectImage-it.png";
                            break;
                        case "french":
                            w.m_sImagePath += "\\SelectImage-fr.png";
                            break;
                        case "spanish":
                            w.m_sImagePath += "\\SelectImage-sp.png";
                            break;
                        case "german":
                            w.m_sImagePath += "\\SelectImage-de.png";
                            break;
                    }
                    // The literal backslashes are converted to the platform separator so the
                    // placeholder path works on any OS.
                    w.m_sImagePath = w.m_sImagePath.Replace('\\', Path.DirectorySeparatorChar);
                }
                stextpw = READ_VALUE(saux1pw, "m_Position", sfileinitoopenofoverlayprofile, "-1");
                w.m_Position = (WatermarkPosition)Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_X_Offset", sfileinitoopenofoverlayprofile, "-1");
                w.m_X_Offset = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Y_Offset", sfileinitoopenofoverlayprofile, "-1");
                w.m_Y_Offset = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Size", sfileinitoopenofoverlayprofile, "-1");
                w.m_Size = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "m_Transparency", sfileinitoopenofoverlayprofile, "-1");
                w.m_Transparency = Int32.Parse(stextpw);
                stextpw = READ_VALUE(saux1pw, "I_Width_Percent", sfileinitoopenofoverlayprofile, "-1");
                w.I_Width_Percent = Int32.Parse(stextpw);
                WatermarkList.Add(w);
                ipiw++;
            }
            // The layer list is refreshed only after both loops have finished, so it shows text
            // and image items together.
            RefreshWatermarkLayerList();
            // The overlays checkbox is enabled and ticked only when the list ends up non-empty.
            // With zero items its state is left as it was.
            if (WatermarkList.Count > 0) {
                checkBoxOverlays.Enabled = true;
                checkBoxOverlays.Checked = true;
            }
            // The stored overlay count is the whole list size, including any items that were
            // already present before this load.
            global::QuaraRia.Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = WatermarkList.Count;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        private void checkBoxLoopMovie_CheckedChanged(object sender, System.EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bLoopMovie = checkBoxLoopMovie.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// One-shot restart used for looping: the timer disables itself before replaying so the
        /// movie starts once per enable.
        /// </summary>
        private void timerLoopMovie_Tick(object sender, System.EventArgs e) {
            timerLoopMovie.Enabled = false;
            Play_Movie();
        }

        private void checkBoxMuteMovieAudio_CheckedChanged(object sender, System.EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bMuteMovieAudio = checkBoxMuteMovieAudio.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Creates the webcam toolbar only when none exists. Its FormClosed handler sets the
        /// reference back to null, so the next click builds a fresh form. This handler never calls
        /// Show itself; it raises the modal flag, which pauses the server check, and enables
        /// timerShowWebcamControl.
        /// </summary>
        private void button21_Click(object sender, System.EventArgs e) {
            if (frmWebcamToolbar == null) {
                frmWebcamToolbar = new FormWebcamToolbar();
                frmWebcamToolbar.FormClosed += new FormClosedEventHandler(frmWebcamToolbar_FormClosed);
            }
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = true;
            timerShowWebcamControl.Enabled = true;
        }

        /// <summary>
        /// Dropping the reference lets the next button press build a new form, and clearing the
        /// flag lets the periodic server check run again.
        /// </summary>
        private void frmWebcamToolbar_FormClosed(object sender, System.EventArgs e) {
            frmWebcamToolbar = null;
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
        }

        /// <summary>
        /// Same create-once pattern as the webcam button, for the screen capture FPS toolbar,
        /// followed by enabling timerShowScreenCaptureFPS.
        /// </summary>
        private void button20_Click(object sender, System.EventArgs e) {
            if (frmScreenCaptureFPSToolbar == null) {
                frmScreenCaptureFPSToolbar = new FormScreenCaptureFPSToolbar();
                frmScreenCaptureFPSToolbar.FormClosed += new FormClosedEventHandler(frmScreenCaptureFPSToolbar_FormClosed);
            }
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = true;
            timerShowScreenCaptureFPS.Enabled = true;
        }

        private void frmScreenCaptureFPSToolbar_FormClosed(object sender, System.EventArgs e) {
            frmScreenCaptureFPSToolbar = null;
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
        }

        /// <summary>
        /// Same create-once pattern, for the movie toolbar, followed by enabling
        /// timerShowMovieControl.
        /// </summary>
        private void button22_Click(object sender, System.EventArgs e) {
            if (frmMovieToolbar == null) {
                frmMovieToolbar = new FormMovieToolbar();
                frmMovieToolbar.FormClosed += new FormClosedEventHandler(frmMovieToolbar_FormClosed);
            }
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = true;
            timerShowMovieControl.Enabled = true;
        }

        private void frmMovieToolbar_FormClosed(object sender, System.EventArgs e) {
            frmMovieToolbar = null;
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
        }

        /// <summary>
        /// Same create-once pattern, for the slideshow interval toolbar, followed by enabling
        /// timerSlideshowControl.
        /// </summary>
        private void button23_Click(object sender, System.EventArgs e) {
            if (frmSlideshowSecondsIntervalToolbar == null) {
                frmSlideshowSecondsIntervalToolbar = new FormSlideshowSecondsIntervalToolbar();
                frmSlideshowSecondsIntervalToolbar.FormClosed += new FormClosedEventHandler(frmSlideshowSecondsIntervalToolbar_FormClosed);
            }
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = true;
            timerSlideshowControl.Enabled = true;
        }

        private void frmSlideshowSecondsIntervalToolbar_FormClosed(object sender, System.EventArgs e) {
            frmSlideshowSecondsIntervalToolbar = null;
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
        }

        private void button24_Click(object sender, System.EventArgs e) {
            // The draw toolbar is requested through a WM_COMMAND message sent to this window's own
            // handle, so it goes through the form's message handling. SendMessage is synchronous
            // and returns once that handling is done.
            SendMessage(new IntPtr(this.Handle.ToInt64()), WM_COMMAND, WM_COMMAND_SHOW_DRAW_TOOLBAR, 0);
        }

        /// <summary>
        /// Saves the chosen rate and converts it to a capture period in whole milliseconds. For
        /// example, 30 FPS gives 1000/30 = 33.33, truncated to 33 ms, and 15 FPS gives 66 ms. The
        /// combo text must parse as an integer or Int32.Parse throws.
        /// </summary>
        private void comboBoxScreenCaptureFPS_SelectedIndexChanged(object sender, System.EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.iScreenCaptureFPS = Int32.Parse(comboBoxScreenCaptureFPS.Text);
            global::QuaraRia.Properties.Settings.Default.Save();
            float iscreenCaptureFPS = (float)global::QuaraRia.Properties.Settings.Default.iScreenCaptureFPS;
            int i_ScreenCaptureTimeInterval = (int)((float)1000.0 / iscreenCaptureFPS);
            timerCaptureScreen.Interval = i_ScreenCaptureTimeInterval;
        }

        private void checkBoxWebcamInvertH_CheckedChanged(object sender, System.EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bWebCamInvertH = checkBoxWebcamInvertH.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        private void checkBoxWebcamInvertV_CheckedChanged(object sender, System.EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bWebCamInvertV = checkBoxWebcamInvertV.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }
    
        private void timerCommandRecordStartHidden_Tick(object sender, System.EventArgs e) {
            timerCommandRecordStartHidden.Enabled = false;
            Record_Start_And_Hide();
        }

        /// <summary>
        /// One-shot timer that hides the success tip shown by the remove-all buttons.
        /// </summary>
        private void timerHideTipSuccess_Tick(object sender, System.EventArgs e) {
            timerHideTipSuccess.Enabled = false;
            tipSuccess.Visible = false;
        }

        /// <summary>
        /// Deletes every file in the saved videos folder. A confirmation dialog appears first only
        /// while the "warning shown" setting is still false, and the deletion is cancelled when
        /// that dialog returns with bok false.
        /// </summary>
        private void button25_Click(object sender, System.EventArgs e) {
            if (!global::QuaraRia.Properties.Settings.Default.bShowedWarningAboutRemovingAllVideosFiles) {
                FormWarnAllFilesWillBeRemoved frmWarnAllFilesWillBeRemoved = new FormWarnAllFilesWillBeRemoved();
                // The itype value picks which folder the warning dialog describes: 0 for videos, 1
                // for pictures.
                frmWarnAllFilesWillBeRemoved.itype = 0;  //Videos folder
                frmWarnAllFilesWillBeRemoved.ShowDialog();
                if (frmWarnAllFilesWillBeRemoved.bok == false) return;
            }
            RemoveAllFilesInAFolder(global::QuaraRia.Properties.Settings.Default.s_Videos_Folder);
            // Shows the success tip and starts the timer that will hide it again.
            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
        }

        /// <summary>
        /// Same flow as the videos button, applied to the saved pictures folder.
        /// </summary>
        private void button26_Click(object sender, System.EventArgs e) {
            if (!global::QuaraRia.Properties.Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles) {
                FormWarnAllFilesWillBeRemoved frmWarnAllFilesWillBeRemoved = new FormWarnAllFilesWillBeRemoved();
                frmWarnAllFilesWillBeRemoved.itype = 1;  //Pictures folder
                frmWarnAllFilesWillBeRemoved.ShowDialog();
                if (frmWarnAllFilesWillBeRemoved.bok == false) return;
            }
            RemoveAllFilesInAFolder(global::QuaraRia.Properties.Settings.Default.s_Pictures_Folder);
            tipSuccess.Visible = true;
            timerHideTipSuccess.Enabled = true;
        }

        private void purchaseLifetimeFor990ToolStripMenuItem_Click(object sender, System.EventArgs e) {
            //First open the system browser
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            // Shell execute hands the web address to the system's default browser rather than
            // starting it as a program.
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = "https://www.dralanex.com/" + "quararia" + "/" + "promo-9-90.asp";
            myProcess.Start();
            // Disposing the Process object releases only this handle; the browser keeps running.
            myProcess.Dispose();
        }

        /// <summary>
        /// First half of a two-tick bring-to-front. It sets TopMost on the toolbar chosen by
        /// itypefloatingtoolbartobringtofront (0 slideshow, 1 screen capture FPS, 2 movie, 3
        /// webcam), then enables step 2 to clear it. The chosen toolbar must exist here, because
        /// this tick has no null guard.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep1_Tick(object sender, System.EventArgs e) {
            timerBringFloatingToolbarToFrontStep1.Enabled = false;
            switch (itypefloatingtoolbartobringtofront) {
                case 0: //Slideshow seconds interval toolbar
                    frmSlideshowSecondsIntervalToolbar.TopMost = true;
                    break;
                case 1: //Screen Capture FPS toolbar
                    frmScreenCaptureFPSToolbar.TopMost = true;
                    break;
                case 2: //Movie toolbar
                    frmMovieToolbar.TopMost = true;
                    break;
                case 3: //Webcam toolbar
                    frmWebcamToolbar.TopMost = true;
                    break;
            }
            // Step 2 turns TopMost off again, so the toolbar ends up raised above other windows
            // without staying pinned on top.
            timerBringFloatingToolbarToFrontStep2.Enabled = true;
        }

        /// <summary>
        /// Clears TopMost on the same toolbar that step 1 raised. Each case is wrapped in an empty
        /// catch, so a toolbar closed between the two ticks, whose reference is then null, makes no
        /// error.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep2_Tick(object sender, System.EventArgs e) {
            timerBringFloatingToolbarToFrontStep2.Enabled = false;
            switch (itypefloatingtoolbartobringtofront) {
                case 0: //Slideshow seconds interval toolbar
                    try
                    {
                        frmSlideshowSecondsIntervalToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                case 1: //Screen Capture FPS toolbar
                    try {
                        frmScreenCaptureFPSToolbar.TopMost = false;
                        } catch {
                        }
                    break;
                case 2: //Movie toolbar
                    try{
                        frmMovieToolbar.TopMost = false;
                    }catch{
                    }
                    break;
                case 3: //Webcam toolbar
                    try
                    {
                        frmWebcamToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// The seven bring-to-front buttons all call Re_Order_Video_Sources with a fixed source
        /// index: 0 screen, 1 webcam, 2 movie, 3 slideshow, 4 color, 5 overlays, 6 drawing.
        /// </summary>
        private void btnBringToFrontScreen_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(0);
        }

        private void btnBringToFrontWebcam_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(1);
        }

        private void btnBringToFrontMovie_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(2);
        }

        private void btnBringToFrontSlideshow_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(3);
        }

        private void btnBringToFrontColor_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(4);
        }

        private void btnBringToFrontOverlays_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(5);
        }

        private void btnBringToFrontDrawing_Click(object sender, System.EventArgs e) {
            Re_Order_Video_Sources(6);
        }

        /// <summary>
        /// Runs once after a failed webcam connect and switches the mixing timer back on, so frames
        /// flow to the driver again.
        /// </summary>
        private void timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure_Tick(object sender, System.EventArgs e) {
            timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = false;
            //Turn ON mixer engine
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Lays out every tab's controls from the current window size. The tab control fills the
        /// width and the height minus 160. Most panels are anchored to its right or bottom edge by
        /// fixed margins, and preview boxes take the leftover space. For example, a 1000x700 window
        /// gives a 1000x540 tab control.
        /// </summary>
        private void Form1_Resize(object sender, System.EventArgs e) {
            // Leaving the maximized state after being maximized schedules a reconnect through a
            // timer. bMaximized is reset here in every non-maximized state, so that reconnect
            // fires only once per restore.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) {
                if (bMaximized) {
                    timerReconnectQuaraRiaAfterUIMaximized.Enabled = true;
                }
                bMaximized = false;
            }
            tabControl1.Width = this.Width;
            tabControl1.Height = this.Height - 160;
            //Now recalc the controls of every page to be at the original placements

            //Position the webcam appearing settings
            groupBox6.Left = tabControl1.Width - groupBox6.Width - 60;
            // groupBox6 sits 60 px from the right and 40 px from the bottom of the tab control,
            // and panel3 lines up with its left edge.
            groupBox6.Top = tabControl1.Height - groupBox6.Height - 40;
            panel3.Left = groupBox6.Left;
            //Position pbPreview
            pbPreview.Width = tabControl1.Width - groupBox6.Width - 110;
            pbPreview.Height = tabControl1.Height - 60;

            //Second page: Screen capture
            panel1.Left = tabControl1.Width - panel1.Width - 40;
            pictureBoxScreenCapture.Width = tabControl1.Width - panel1.Width - 90;
            pictureBoxScreenCapture.Height = tabControl1.Height - 40;

            panel6.Left = tabControl1.Width - panel6.Width - 40;
            pbDriverVideoOnWebcamTab.Width = tabControl1.Width - panel6.Width - 90;
            pbDriverVideoOnWebcamTab.Height = tabControl1.Height - 54;

            //Movie page
            panel7.Left = tabControl1.Width - panel7.Width - 40;
            Int32 panelLeft = 0;
            Int32 panelTop = 0;
            // The movie area is the width left of panel7 minus 90, and the tab height minus 54.
            // panelRight is centered in that area and panel7 is given the same top. For example, a
            // 900x500 area with a 400x300 panel gives Left 250 and Top 100.
            Int32 boxWidth = tabControl1.Width - panel7.Width - 90;
            Int32 boxHeight = tabControl1.Height - 54;
            panelLeft = (boxWidth / 2) - (panelRight.Width / 2);
            panelRight.Left = panelLeft;
            panelTop = (boxHeight / 2) - (panelRight.Height / 2);
            panelRight.Top = panelTop;
            panel7.Top = panelRight.Top;

            //Slideshow page
            panel8.Left = tabControl1.Width - panel8.Width - 40;
            // The image list view takes the width left of panel8 less 60 px of combined margin.
            panelImageListView.Width = tabControl1.Width - panel8.Width - 40 - 20;
            panelImageListView.Height = tabControl1.Height - 58;
            listView2.Left = tabControl1.Width - listView2.Width - 30;
            panel11.Left = tabControl1.Width - panel11.Width - 30;
            panel11.Top = tabControl1.Height - panel11.Height - 30;
            panel10.Top = tabControl1.Height - panel10.Height - 30;

            //Position tabControl2 in the middle
            Int32 w = tabControl1.Width - listView2.Width - 240;
            boxHeight = tabControl1.Height - 54;
            panelLeft = w / 2 - panelRight.Width / 2;
            tabControl2.Left = panelLeft;
            panelTop = boxHeight / 2 - panelRight.Height / 2;
            tabControl2.Top = panelTop;
            listView2.Top = panelTop;

            //Center panel9
            boxWidth = tabControl1.Width;
            boxHeight = tabControl1.Height - 54;
            panelLeft = boxWidth / 2 - panel9.Width / 2;
            panel9.Left = panelLeft;
            panelTop = boxHeight / 2 - panel9.Height / 2;
            panel9.Top = panelTop;
        }

        /// <summary>
        /// Hides the main window to the system tray. Any floating per-source toolbars that exist
        /// are hidden with it but kept alive, unlike the close done when the recording toolbar
        /// opens. The two flags record that the window is in the tray because of this button.
        /// </summary>
        private void toolStripButton13_Click(object sender, System.EventArgs e) {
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
            this.Hide();
            notifyIcon1.Visible = true;
            // The tray text is reset to the plain name only when idle. During recording any
            // existing tray text is left unchanged.
            if (recorderStatus == RecordingStatus.pyIdle) {
                notifyIcon1.Text = "QuaraRia";
            }
            bHiddenInSystemTray = true;
            bHiddenByButtonHide = true;
        }

        /// <summary>
        /// Reconnects once when the user finishes a resize or move drag, not on each intermediate
        /// Resize event.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e) {
            Reconnect_QuaraRia();
        }

        private void timerReconnectQuaraRiaAfterUIMaximized_Tick(object sender, EventArgs e) {
            timerReconnectQuaraRiaAfterUIMaximized.Enabled = false;
            Reconnect_QuaraRia();
        }

        /// <summary>
        /// Same one-shot replay as the loop timer, for a timed restart of the movie.
        /// </summary>
        private void timerRestartMovie_Tick(object sender, EventArgs e) {
            timerRestartMovie.Enabled = false;
            Play_Movie();
        }

        /// <summary>
        /// Maps the combo index to a letter hotkey, with index 0 giving "A" and index 2 giving "C".
        /// A letter already used by record, pause, stop or record-and-hide is rejected with a
        /// message.
        /// </summary>
        private void comboBoxHotkeyTakePicture_SelectedIndexChanged(object sender, EventArgs e) {
            String sh = Char.ConvertFromUtf32(comboBoxHotkeyTakePicture.SelectedIndex + 65);
            if ((sh == global::QuaraRia.Properties.Settings.Default.HotkeyRecord) ||
                (sh == global::QuaraRia.Properties.Settings.Default.HotkeyPause) ||
                (sh == global::QuaraRia.Properties.Settings.Default.HotkeyStop) ||
                (sh == global::QuaraRia.Properties.Settings.Default.HotkeyRecordAndHide)) {
                System.Windows.Forms.MessageBox.Show(serrorHotkeyAlreadyUsed);
                // Restores the stored letter's index by subtracting the code of "A", for example
                // "P" gives 15. Assigning SelectedIndex raises this handler again with that
                // letter, which goes through the same check.
                Int32 i = global::QuaraRia.Properties.Settings.Default.HotkeyTakePicture.ToCharArray()[0];
                i -= 65;
                comboBoxHotkeyTakePicture.SelectedIndex = i;
            } else {
                global::QuaraRia.Properties.Settings.Default.HotkeyTakePicture = Char.ConvertFromUtf32(comboBoxHotkeyTakePicture.SelectedIndex + 65);
                global::QuaraRia.Properties.Settings.Default.Save();
            }
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Help.CHM is looked up in the program's folder, wherever it was started from.
            string s =  appPath;
            s = s + "\\Help.CHM";
            System.Windows.Forms.Help.ShowHelp(this, s);
        }

        private void checkBoxOpenVideosFolderAfterRecording_CheckedChanged(object sender, EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording = checkBoxOpenVideosFolderAfterRecording.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        private void checkBoxOpenFolderImagesAfterImageIsCaptured_CheckedChanged(object sender, EventArgs e) {
            global::QuaraRia.Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture = checkBoxOpenFolderImagesAfterImageIsCaptured.Checked;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Toggles the slideshow between paused and running by switching its update timer and
        /// saving the paused flag. The button then shows the play image while paused and the pause
        /// image while running, so it always offers the opposite action.
        /// </summary>
        private void buttonPlaySlideshow_Click(object sender, EventArgs e) {
            if (global::QuaraRia.Properties.Settings.Default.bSlideshowPaused)
            {
                timerUpdateSlideshowImage.Enabled = true;
                global::QuaraRia.Properties.Settings.Default.bSlideshowPaused = false;
            }
            else
            {
                timerUpdateSlideshowImage.Enabled = false;
                global::QuaraRia.Properties.Settings.Default.bSlideshowPaused = true;
            }
            global::QuaraRia.Properties.Settings.Default.Save();
            if (global::QuaraRia.Properties.Settings.Default.bSlideshowPaused)
            {
                buttonPlaySlideshow.Image = global::QuaraRia.Properties.Resources.bplay24;
            }
            else
            {
                buttonPlaySlideshow.Image = global::QuaraRia.Properties.Resources.bpause24;
            }
        }

        /// <summary>
        /// Startup one-shot that applies the saved capture FPS to timerCaptureScreen and starts it.
        /// It uses the same 1000/FPS truncation as the FPS combo, for example 25 FPS gives 40 ms.
        /// </summary>
        private void timerTurnTimerScreenCaptureOnOnStartup_Tick(object sender, EventArgs e) {
            timerTurnTimerScreenCaptureOnOnStartup.Enabled = false;
            float f_screenCaptureFPS2 = (float)(global::QuaraRia.Properties.Settings.Default.iScreenCaptureFPS);
            Int32 i_ScreenCaptureTimeInterval2 = (int)((float)1000.0 / f_screenCaptureFPS2);
            timerCaptureScreen.Interval = i_ScreenCaptureTimeInterval2;            
            timerCaptureScreen.Enabled = true;
        }
 
        /// <summary>
        /// Switches from the main window to the compact recording toolbar. It hides this form,
        /// stops the countdown timer when the backwards cronometer is on, and stops the cronometer.
        /// </summary>
        private void timerShowToolbarStep2_Tick(object sender, EventArgs e) {
            timerShowToolbarStep2.Enabled = false;
            this.Visible = false;
            if (global::QuaraRia.Properties.Settings.Default.bCronometerBackwardsOn) {
                timerSecondsBeforeStartingRecording.Enabled = false;
            }
            // A new toolbar is built each time and receives the source flags, this window's
            // handle, the current recording status, and the resolution picked by
            // i_index_closest_resolution.
            frmToolbar = new FormToolbar();
            frmToolbar.bWebcamConnected = bWebcamConnected;
            frmToolbar.bVideoLoaded = bVideoLoaded;
            frmToolbar.bSlideshowLoaded = bSlideshowLoaded;
            timerCronometer.Enabled = false;
            frmToolbar.hWndMainUI = this.Handle.ToInt64();
            frmToolbar.FormClosed += new FormClosedEventHandler(frmToolbar_FormClosed);

            frmToolbar.i_resolution_W = arrayQuaraRiaResolutions[i_index_closest_resolution].X;
            frmToolbar.i_resolution_H = arrayQuaraRiaResolutions[i_index_closest_resolution].Y;
            frmToolbar.irecstatus = (int)this.recorderStatus;
            frmToolbar.Show();
            // The detached camera and draw toolbar windows are created only when absent and then
            // shown alongside the recording toolbar.
            if (frmCameraDettached == null) {
                frmCameraDettached = new FormCameraDettached();
            }
            frmCameraDettached.FormClosed += new FormClosedEventHandler(frmCameraDettached_FormClosed);
            frmCameraDettached.Show();
            if (frmDrawToolbarDettached == null) {
                frmDrawToolbarDettached = new FormDrawToolbarDettached();
            }
            frmDrawToolbarDettached.hWndMainUI = this.Handle.ToInt64();
            frmDrawToolbarDettached.FormClosed += new FormClosedEventHandler(frmDrawToolbarDettached_FormClosed);
            frmDrawToolbarDettached.Show();
            // The per-source floating toolbars are closed rather than hidden. Their FormClosed
            // handlers null the references and clear the modal flag.
            if (frmMovieToolbar != null) {
                frmMovieToolbar.Close();
            }
            if (frmWebcamToolbar != null) {
                frmWebcamToolbar.Close();
            }
            if (frmScreenCaptureFPSToolbar != null) {
                frmScreenCaptureFPSToolbar.Close();
            }
            if (frmSlideshowSecondsIntervalToolbar != null) {
                frmSlideshowSecondsIntervalToolbar.Close();
            }
        }

        /// <summary>
        /// The combo is emptied before Fill_Audio_Devices runs, so the refill starts from an empty
        /// list.
        /// </summary>
        private void btnRefreshListOfAudioDevices_Click(object sender, EventArgs e) {
            comboBoxAudioDevice.Items.Clear();
            Fill_Audio_Devices();
        }

        private void btnShowAudioSystemMixer_Click(object sender, EventArgs e) {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.UseShellExecute = true;
            // Runs the Sound control panel applet. The ",,1" argument selects tab index 1, which
            // is zero-based and so opens the second tab.
            myProcess.StartInfo.FileName = "control.exe";
            myProcess.StartInfo.Arguments = "mmsys.cpl,,1";
            myProcess.Start();
            myProcess.Dispose();
        }

        /// <summary>
        /// The remove and remove-all buttons show their localized tooltip text while the mouse is
        /// over them and hide it on leave.
        /// </summary>
        private void button2_MouseEnter(object sender, System.EventArgs e) {
            string s = sremove;
            toolTip1.Show(s,button2);
        }

        private void button2_MouseLeave(object sender, EventArgs e) {
            toolTip1.Hide(button2);
        }

        private void button4_MouseEnter(object sender, System.EventArgs e) {
            string s = sremoveall;
            toolTip1.Show(s, button4);
        }

        private void button4_MouseLeave(object sender, EventArgs e) {
            toolTip1.Hide(button4);
        }
   
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Periodic server check. While a modal dialog is flagged, the tick returns without
        /// disabling the timer, so it simply fires again at the same interval. Otherwise it sends
        /// two values encrypted by classhttpparams to the server. If the request fails, or the
        /// reply does not hold "2;" at character 7, it shows a message and starts timerAppExit.
        /// </summary>
        private void timerCheckLicenseStatusWithServer_Tick(object sender, System.EventArgs e) {
            if (global::QuaraRia.Properties.Settings.Default.bShowingModalDialog) {  
                return;
            }
            timerCheckLicenseStatusWithServer.Enabled = false;
            String hgetf1 = "APP-ID-PLACEHOLDER";
            String hftocheck = global::QuaraRia.Properties.Settings.Default.sHF;
            //Encrypt values
            String e1 = classhttpparams.EnCrypt(hgetf1);
            String e2 = classhttpparams.EnCrypt(hftocheck);
            string url = string.Format("https://www.dralanex.com/login-control-check-app-while-running.asp?99927A71-940C-417D-BB9C-D5B9A9DFB35D={0}&CC642281-9E7F-4316-86BC-C836E0F7AB5B={1}", e1, e2);
            // The response is asked for with GZip decompression enabled, so a compressed reply is
            // read as plain text.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.AutomaticDecompression = DecompressionMethods.GZip;
            HttpWebResponse resp;
            try {
                resp = (HttpWebResponse)req.GetResponse();
            } catch {
                //QuaraRia cannot connect to server
                System.Windows.Forms.MessageBox.Show(sauxconnfailed);
                timerAppExit.Enabled = true;    //Finish the app
                return;
            }
            string val = string.Empty;
            using (var stream = resp.GetResponseStream())
            {
                using (var reader = new StreamReader(stream))
                {
                    val = reader.ReadToEnd();
                }
            }
            // The reply is judged only by the two characters at offset 7; the rest of the text is
            // ignored.
            if (val.Substring(7, 2) != "2;")
            {
                // On a rejected reply the recording toolbar, if open, is closed before the message
                // box appears.
                if (frmToolbar != null)
                {
                    frmToolbar.Close();
                }
                System.Windows.Forms.MessageBox.Show(sauxservercommfailed);
                timerAppExit.Enabled = true;    //Finish the app
                return;
            }

            // The next check is scheduled 2 to 6 minutes away: one minute plus rand.Next(1, 6),
            // which yields 1 to 5 minutes. For example, a draw of 3 gives 240000 ms.
            Random rand = new Random();
            Int32 i_time = 60 * 1000;   //1 min
            i_time += (rand.Next(1, 6) * 60 * 1000);//Between 1-5 min

            // The running-minutes total grows by the upcoming wait in minutes before that wait has
            // passed. Once it exceeds 1440 (24 x 60), a second request is made with the same
            // failure handling, and the total then returns to zero.
            iTotalTimeinMinutesTheAppHasBeingRunning += i_time / (60 * 1000);
            if (iTotalTimeinMinutesTheAppHasBeingRunning > (60*24))
            {
                hgetf1 = "APP-ID-PLACEHOLDER";
                hftocheck = global::QuaraRia.Properties.Settings.Default.sHF;
                //Encrypt values
                e1 = classhttpparams.EnCrypt(hgetf1);
                e2 = classhttpparams.EnCrypt(hftocheck);
                url = string.Format("https://www.dralanex.com/login-control-decrease-credits-in-one-day.asp?3B57DFC0-8F6A-4B69-B667-4387E955449E={0}&FCF10543-9DE9-4B68-87E2-B188FE9ABB77={1}", e1, e2);
                req = (HttpWebRequest)WebRequest.Create(url);
                req.AutomaticDecompression = DecompressionMethods.GZip;
                try
                {
                    resp = (HttpWebResponse)req.GetResponse();
                }
                catch
                {
                    //QuaraRia cannot connect to server
                    System.Windows.Forms.MessageBox.Show(sauxconnfailed);
                    timerAppExit.Enabled = true;    //Finish the app
                    return;
                }
                val = string.Empty;
                using (var stream = resp.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        val = reader.ReadToEnd();
                    }
                }
                if (val.Substring(7, 2) != "2;")
                {
                    System.Windows.Forms.MessageBox.Show(sauxservercommfailed);
                    timerAppExit.Enabled = true;    //Finish the app
                    return;
                }
                //Restart Minutes Counter to zero
                iTotalTimeinMinutesTheAppHasBeingRunning = 0;
            }

            // The timer was disabled at the start of this tick, so the new random interval takes
            // effect when it is re-enabled here.
            timerCheckLicenseStatusWithServer.Interval = i_time;
            timerCheckLicenseStatusWithServer.Enabled = true;
        }

        private void buyNowToolStripMenuItem_Click_1(object sender, EventArgs e) {
        }

        private void timerExitApp_Tick(object sender, EventArgs e) {
            timerExitApp.Enabled = false;
        }

        /// <summary>
        /// Shows the dialog modally on a one-shot tick. After it closes, the shared modal flag is
        /// cleared and saved, which lets the periodic server check run again.
        /// </summary>
        private void timerShowModalDialogPurchaseCredits_Tick(object sender, EventArgs e) {
            timerShowModalDialogPurchaseCredits.Enabled = false;
            FormPurchaseCredits frmpc = new FormPurchaseCredits();
            frmpc.ShowDialog();
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same modal-then-clear-flag pattern, for the about box.
        /// </summary>
        private void timerShowModalDialogAboutBox_Tick(object sender, EventArgs e) {
            timerShowModalDialogAboutBox.Enabled = false;
            FormAbout frmab = new FormAbout();
            frmab.ShowDialog();
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
            global::QuaraRia.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same modal-then-clear-flag pattern, for the updates dialog.
        /// </summary>
        private void timerShowModalDialogUpdates_Tick(object sender, EventArgs e) {
            timerShowModalDialogUpdates.Enabled = false;
            FormUpdates frupd = new FormUpdates();
            frupd.ShowDialog();
            global::QuaraRia.Properties.Settings.Default.bShowingModalDialog = false;
            global::QuaraRia.Properties.Settings.Default.Save();
        }
    }
}
