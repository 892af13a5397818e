/*
 * Loads the interface text in the language chosen in settings. Each text is read from lang.ini in
 * the application folder with READ_VALUE, using the language as the first argument, one key per
 * text and the same last argument "-1" on every call. The results are written into control
 * captions, menu items and tab titles. Others go into string fields such as the error messages and
 * stext, which Form1_Load and timerStartup_Tick use later. Several keys are shared by more than
 * one control, and a few controls are written twice, so the last write wins.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Called from Form1_Load right after a successful login. Every string field it fills stays
        /// unset until this runs, so nothing that shows those messages may run earlier.
        /// </summary>
        private void SetLang() /**************************************************************************************************/
        {
            // The language setting is passed as the first READ_VALUE argument on every call. The
            // file path is appPath joined by a backslash to lang.ini, so a missing file or
            // language affects every text below.
            String s_lang = QuaraRia.Properties.Settings.Default.sLanguage;
            string s_dir = appPath;
            s_dir = s_dir + "\\" + "lang.ini";
            //mic:
            sremove = READ_VALUE(s_lang, "IDD_TMP_000069", s_dir, "-1");
            // Keys 000069 and 000070 are read again near the end for toolStripButton7 and
            // toolStripButton10, so those captions match sremove and sremoveall.
            sremoveall = READ_VALUE(s_lang, "IDD_TMP_000070", s_dir, "-1");

            string s_string;
            //btnRefreshListOfAudioDevices
            s_string = READ_VALUE(s_lang, "IDR_STR_REFRESH", s_dir, "-1");
            btnRefreshListOfAudioDevices.Text = s_string;
            //btnShowAudioSystemMixer
            s_string = READ_VALUE(s_lang, "IDD_TMP_000076", s_dir, "-1");
            btnShowAudioSystemMixer.Text = s_string;

            //toolStripButtonSchedule
            s_string = READ_VALUE(s_lang, "IDR_STR_START_MENU_SCHEDULE", s_dir, "-1");
            // The control names do not follow the comments above them: the schedule text goes to
            // toolStripButton11 and the three resolution texts go to toolStripButton5, 6 and 9.
            toolStripButton11.Text = s_string;

            //screenresolutions
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC6", s_dir, "-1");
            // Keys STATIC6, STATIC7 and STATIC8 are reused later for label4, label5 and label6,
            // and STATIC6 also fills srecord.
            toolStripButton5.Text = s_string;
            //webcamresolutions
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC7", s_dir, "-1");
            //toolStripButtonWebcamResolutions
            toolStripButton6.Text = s_string;
            //screencam
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC8", s_dir, "-1");
            //toolStripButtonScreenCamResolutions
            toolStripButton9.Text = s_string;

            //toolStripButtonHowToTroubleShoot
            s_string = READ_VALUE(s_lang, "IDD_DIALOGTOOLBAR_TOOLTIP08", s_dir, "-1");
            // The TOOLTIP08 key also fills label36 twice further down, so all three captions show
            // the same text.
            toolStripButton8.Text = s_string;

            //toolStripButtonHowToUploadAndShareTextVideoOnTheWeb
            s_string = READ_VALUE(s_lang, "IDR_MENUMAIN_PANEL_WEBSERVER_VIDEO", s_dir, "-1");
            toolStripButton2.Text = s_string;

            //toolStripButtonHowToUploadAndShareImageOnTheWeb
            s_string = READ_VALUE(s_lang, "IDR_MENUMAIN_PANEL_WEBSERVER_IMAGE", s_dir, "-1");
            toolStripButton12.Text = s_string;
            //toolStripButtonLicense
            s_string = READ_VALUE(s_lang, "IDD_TMP_000037", s_dir, "-1");
            // Key 000037 is also read for button20 to button24, so the license button and those
            // five buttons share one caption.
            toolStripButton1.Text = s_string;

            //Status
            s_string = READ_VALUE(s_lang, "IDD_TMP_000030", s_dir, "-1");
            tipSuccess.Text = s_string;

            //Tab main

            //checkBoxScreen
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", s_dir, "-1");
            // STATICTAB01 also titles label22 and the second page of tabControl1.
            checkBoxScreen.Text = s_string;

            //checkBoxMovie
            s_string = READ_VALUE(s_lang, "IDD_TMP_000028", s_dir, "-1");
            checkBoxMovie.Text = s_string;

            //checkBoxSlideshow
            s_string = READ_VALUE(s_lang, "IDD_TMP_000021", s_dir, "-1");
            checkBoxSlideshow.Text = s_string;

            //checkBoxColor
            s_string = READ_VALUE(s_lang, "IDD_TMP_000023", s_dir, "-1");
            checkBoxColor.Text = s_string;

            //checkBoxOverlays
            s_string = READ_VALUE(s_lang, "IDD_TMP_000031", s_dir, "-1");
            checkBoxOverlays.Text = s_string;

            //checkBoxDrawing
            s_string = READ_VALUE(s_lang, "IDD_TMP_000029", s_dir, "-1");
            // checkBox2 is the drawing checkbox that Form1_Load checks and pairs with the
            // bincludedrawing setting.
            checkBox2.Text = s_string;

            //button20-24
            s_string = READ_VALUE(s_lang, "IDD_TMP_000037", s_dir, "-1");
            // One lookup is shared by five buttons, so changing that key in lang.ini renames all
            // of them together.
            button20.Text = s_string;
            button21.Text = s_string;
            button22.Text = s_string;
            button23.Text = s_string;
            button24.Text = s_string;

            //frontbutton
            s_string = READ_VALUE(s_lang, "IDD_TMP_000032", s_dir, "-1");
            // The same caption goes on all seven bring-to-front buttons, one for each source.
            btnBringToFrontScreen.Text = s_string;
            btnBringToFrontWebcam.Text = s_string;
            btnBringToFrontMovie.Text = s_string;
            btnBringToFrontSlideshow.Text = s_string;
            btnBringToFrontColor.Text = s_string;
            btnBringToFrontOverlays.Text = s_string;
            btnBringToFrontDrawing.Text = s_string;
            //autofit
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATIC18", s_dir, "-1");
            // STATIC18 is also used for checkBoxWebcamInvertH, so these two controls always show
            // the same word.
            checkBox10.Text = s_string;
            //auto
            s_string = READ_VALUE(s_lang, "IDD_TMP_000038", s_dir, "-1");
            button5.Text = s_string;

            //face detection
            s_string = READ_VALUE(s_lang, "IDD_TMP_000039", s_dir, "-1");
            // The same text is placed on three labels: label31, label34 and label1.
            label31.Text = s_string;
            label34.Text = s_string;
            label1.Text = s_string;

            //File
            //fileToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDR_MENUMAIN_FILE", s_dir, "-1");
            fileToolStripMenuItem.Text = s_string;
            //exitToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDR_MENUTMAIN_IDM_EXIT", s_dir, "-1");
            exitToolStripMenuItem.Text = s_string;
            //helpToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDR_MENUTMAIN_POPUPHELP", s_dir, "-1");
            // The help menu and its contents item read the same POPUPHELP key, so they carry
            // identical captions.
            helpToolStripMenuItem.Text = s_string;
            //contentsToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDR_MENUTMAIN_POPUPHELP", s_dir, "-1");
            contentsToolStripMenuItem.Text = s_string;
            //aboutToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDD_ABOUT", s_dir, "-1");
            aboutToolStripMenuItem.Text = s_string;
            //updatesToolStripMenuItem
            s_string = READ_VALUE(s_lang, "IDD_TMP3058", s_dir, "-1");
            updatesToolStripMenuItem.Text = s_string;
            //window new resolution
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATIC001", s_dir, "-1");
            label2.Text = s_string;

            //cursor
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATIC004", s_dir, "-1");
            checkBoxScreenCaptureIncludeMouseCursor.Text = s_string;

            //webcam tab
            //label22 
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", s_dir, "-1");
            // label22 is looked up and assigned twice with the same key; the second write gives
            // the same result as the first.
            label22.Text = s_string;
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", s_dir, "-1");
            label22.Text = s_string;
            //buttonProperties
            s_string = READ_VALUE(s_lang, "IDD_TMP_000040", s_dir, "-1");
            buttonCameraProperties.Text = s_string;
            //checkBoxMirroH
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATIC18", s_dir, "-1");
            checkBoxWebcamInvertH.Text = s_string;
            //checkBoxMirroV
            s_string = READ_VALUE(s_lang, "IDD_TMP_000005", s_dir, "-1");
            checkBoxWebcamInvertV.Text = s_string;
            //btnDiscon
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDDISCONNECT", s_dir, "-1");
            btnDisconnectWebcam.Text = s_string;

            //label25
            s_string = READ_VALUE(s_lang, "IDD_TMP_000041", s_dir, "-1");
            label25.Text = s_string;

            //capture region
            s_string = READ_VALUE(s_lang, "IDD_TMP_000003", s_dir, "-1");
            // The capture-region key 000003 also titles groupBox2 and groupBox5. The set-region
            // key 000004 also titles groupBox1 and groupBox9.
            groupBox10.Text = s_string;
            //set region
            s_string = READ_VALUE(s_lang, "IDD_TMP_000004", s_dir, "-1");
            groupBox11.Text = s_string;

            //label26
            s_string = READ_VALUE(s_lang, "IDD_TMP_000042", s_dir, "-1");
            label26.Text = s_string;

            //label27
            s_string = READ_VALUE(s_lang, "IDD_TMP_000043", s_dir, "-1");
            label27.Text = s_string;
            //full screen
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_FULLDESKTOP", s_dir, "-1");
            label28.Text = s_string;

            //refresh monitors
            s_string = READ_VALUE(s_lang, "IDD_TMP_000044", s_dir, "-1");
            button3.Text = s_string;

            //label30
            s_string = READ_VALUE(s_lang, "IDD_TMP_000045", s_dir, "-1");
            label30.Text = s_string;

            //checkBoxMute
            s_string = READ_VALUE(s_lang, "IDD_TMP_000046", s_dir, "-1");
            checkBoxMuteMovieAudio.Text = s_string;

            //checkBoxLoop
            s_string = READ_VALUE(s_lang, "IDD_TMP_000007", s_dir, "-1");
            checkBoxLoopMovie.Text = s_string;

            //label10
            s_string = READ_VALUE(s_lang, "IDD_TMP_000047", s_dir, "-1");
            label10.Text = s_string;

            //btnModifyFileAndyPlayDurationList
            s_string = READ_VALUE(s_lang, "IDD_TMP_000048", s_dir, "-1");
            button11.Text = s_string;
            //button
            s_string = READ_VALUE(s_lang, "IDD_TMP00010", s_dir, "-1");
            button12.Text = s_string;
            //slideshow
            s_string = READ_VALUE(s_lang, "IDD_TMP00015", s_dir, "-1");
            groupBox3.Text = s_string;
            //capture region
            s_string = READ_VALUE(s_lang, "IDD_TMP_000003", s_dir, "-1");
            groupBox2.Text = s_string;
            //set region
            s_string = READ_VALUE(s_lang, "IDD_TMP_000004", s_dir, "-1");
            groupBox1.Text = s_string;
            //color
            s_string = READ_VALUE(s_lang, "IDD_TMP00014", s_dir, "-1");
            groupBox4.Text = s_string;

            //label12
            s_string = READ_VALUE(s_lang, "IDD_TMP_000049", s_dir, "-1");
            label12.Text = s_string;
            //label11
            s_string = READ_VALUE(s_lang, "IDD_TMP_000050", s_dir, "-1");
            label11.Text = s_string;
            //btnPrevious
            s_string = READ_VALUE(s_lang, "IDD_TMP_000051", s_dir, "-1");
            button19.Text = s_string;
            //btnNext
            s_string = READ_VALUE(s_lang, "IDD_TMP_000052", s_dir, "-1");
            button18.Text = s_string;
            //btnMoveImage
            s_string = READ_VALUE(s_lang, "IDD_TMP_000053", s_dir, "-1");
            // The image-move label gets " ->" appended after the translated text.
            label29.Text = s_string + " ->";
            //button13
            s_string = READ_VALUE(s_lang, "IDD_TMP_000054", s_dir, "-1");
            button13.Text = s_string;

            //audio
            s_string = READ_VALUE(s_lang, "IDD_TMP_000055", s_dir, "-1");
            label3.Text = s_string;
            //microphone
            s_string = READ_VALUE(s_lang, "IDD_DLGVIDEODEVICE_IDC_HYPERLINK3", s_dir, "-1");
            checkBoxAudioSource.Text = s_string;
            //folder
            s_string = READ_VALUE(s_lang, "IDD_TMP_000056", s_dir, "-1");
            label24.Text = s_string;
            //folder image videos
            s_string = READ_VALUE(s_lang, "IDD_TMP_000057", s_dir, "-1");
            label23.Text = s_string;
            //button6-7
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_BUTTON2", s_dir, "-1");
            // Each lookup fills a pair of buttons: button6 and button7, then button8 and button9,
            // then button25 and button26.
            button6.Text = s_string;
            button7.Text = s_string;
            //button8-9
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_BUTTON1", s_dir, "-1");
            button8.Text = s_string;
            button9.Text = s_string;
            //button26-25
            s_string = READ_VALUE(s_lang, "IDD_TMP_000058", s_dir, "-1");
            button25.Text = s_string;
            button26.Text = s_string;

            //checkBoxHotkeys
            s_string = READ_VALUE(s_lang, "IDD_TMP_000059", s_dir, "-1");
            checkBoxHotkeys.Text = s_string;

            //label4
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC6", s_dir, "-1");
            label4.Text = s_string;
            //label5
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC7", s_dir, "-1");
            label5.Text = s_string;
            //label6
            s_string = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC8", s_dir, "-1");
            label6.Text = s_string;
            //label32 fps
            s_string = READ_VALUE(s_lang, "IDD_TMP_000001", s_dir, "-1");
            label32.Text = s_string;

            //bitratetooltip
            s_string = READ_VALUE(s_lang, "IDD_DIALOGTOOLBAR_TOOLTIP08", s_dir, "-1");
            // label36 is written twice from the same key, so only one value is ever seen.
            label36.Text = s_string;

            //tooltipvideopos
            s_string = READ_VALUE(s_lang, "IDD_DIALOGTOOLBAR_TOOLTIP08", s_dir, "-1");
            label36.Text = s_string;

            //tabControl1
            //Page1 webcam
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01", s_dir, "-1");
            // Only pages 1, 3, 4, 5 and 6 are renamed; pages 0 and 2 keep their designer titles.
            // The control needs at least seven pages or the indexer throws
            // ArgumentOutOfRangeException.
            tabControl1.TabPages[1].Text = s_string;
            //page2 screen
            s_string = READ_VALUE(s_lang, "IDD_TMP_000028", s_dir, "-1");
            // Pages 3, 4 and 5 reuse the keys of checkBoxMovie, checkBoxSlideshow and
            // checkBoxOverlays.
            tabControl1.TabPages[3].Text = s_string;
            //page3 movie
            s_string = READ_VALUE(s_lang, "IDD_TMP_000021", s_dir, "-1");
            tabControl1.TabPages[4].Text = s_string;
            //pag4
            s_string = READ_VALUE(s_lang, "IDD_TMP_000031", s_dir, "-1");
            tabControl1.TabPages[5].Text = s_string;
            //page5
            s_string = READ_VALUE(s_lang, "IDD_CHROMACAM_DIALOG_IDC_WEBCAMFORMAT", s_dir, "-1");
            tabControl1.TabPages[6].Text = s_string;

            //videoPage
            //formats
            s_string = READ_VALUE(s_lang, "IDD_TMP_000031", s_dir, "-1");
            // Column 0 of listView2 reuses key 000031, the same text as the overlays checkbox and
            // page 5.
            listView2.Columns[0].Text = s_string;

            //text
            s_string = READ_VALUE(s_lang, "IDD_TMP00015", s_dir, "-1");
            // Page 0 of tabControl2 uses key 00015, shared with groupBox3 and
            // imageToolStripMenuItem. Page 1 uses 00016, shared with groupBox8, label13,
            // textToolStripMenuItem and stext.
            tabControl2.TabPages[0].Text = s_string;
            //image
            s_string = READ_VALUE(s_lang, "IDD_TMP00016", s_dir, "-1");
            tabControl2.TabPages[1].Text = s_string;

            // image tab page
            //insert image
            s_string = READ_VALUE(s_lang, "IDD_TMP00016", s_dir, "-1");
            groupBox8.Text = s_string;
            label13.Text = s_string;
            //insert width to
            s_string = READ_VALUE(s_lang, "IDD_TMP_000012", s_dir, "-1");
            label14.Text = s_string;

            //group_effect
            s_string = READ_VALUE(s_lang, "IDD_TMP00020", s_dir, "-1");
            // The effect checkbox and the three rotation checkboxes take their captions from
            // consecutive keys 00020 to 00023.
            checkBox9.Text = s_string;
            //rotate_z
            s_string = READ_VALUE(s_lang, "IDD_TMP00021", s_dir, "-1");
            checkBox7.Text = s_string;
            //rotate_y
            s_string = READ_VALUE(s_lang, "IDD_TMP00022", s_dir, "-1");
            checkBox3.Text = s_string;
            //rotate_x
            s_string = READ_VALUE(s_lang, "IDD_TMP00023", s_dir, "-1");
            checkBox4.Text = s_string;
            //rotation_angle
            s_string = READ_VALUE(s_lang, "IDD_TMP00024", s_dir, "-1");
            label16.Text = s_string;
            //scale_x
            s_string = READ_VALUE(s_lang, "IDD_TMP00026", s_dir, "-1");
            // The key order is not the label order: label17 gets 00026 and label18 gets 00025.
            label17.Text = s_string;
            //scale_y
            s_string = READ_VALUE(s_lang, "IDD_TMP00025", s_dir, "-1");
            label18.Text = s_string;
            //scale
            s_string = READ_VALUE(s_lang, "IDD_TMP00027", s_dir, "-1");
            label15.Text = s_string;
            //horizontally
            s_string = READ_VALUE(s_lang, "IDD_TMP_000049", s_dir, "-1");
            // The horizontal and vertical position labels reuse keys 000049 and 000050, which also
            // fill label12 and label11.
            label21.Text = s_string;
            //vertically
            s_string = READ_VALUE(s_lang, "IDD_TMP_000050", s_dir, "-1");
            label20.Text = s_string;
            //position
            s_string = READ_VALUE(s_lang, "IDD_TMP00028", s_dir, "-1");
            label19.Text = s_string;

            //sstampprofile
            sstampprofile = READ_VALUE(s_lang, "IDD_TMP_000075", s_dir, "-1");

            //serrorFailedOpenDriver
            serrorFailedOpenDriver = READ_VALUE(s_lang, "IDD_TMP_000060", s_dir, "-1");
            //serrorHotkeyAlreadyUsed
            serrorHotkeyAlreadyUsed = READ_VALUE(s_lang, "IDD_TMP_000061", s_dir, "-1");
            //serrorFailedToRecord
            serrorFailedToRecord = READ_VALUE(s_lang, "IDD_TMP_000062", s_dir, "-1");
            //serror
            serror = READ_VALUE(s_lang, "IDD_TMP_000063", s_dir, "-1");
            //serrorNameAlreadyUsed
            serrorNameAlreadyUsed = READ_VALUE(s_lang, "IDD_TMP_000064", s_dir, "-1");
            //serrorInvalidResolution
            serrorInvalidResolution = READ_VALUE(s_lang, "IDD_TMP_000065", s_dir, "-1");
            //serrorFailedToConnect
            serrorFailedToConnect = READ_VALUE(s_lang, "IDD_TMP_000066", s_dir, "-1");

            //srecord
            srecord  = READ_VALUE(s_lang, "IDD_DIALOGRECQUALITY_IDC_STATIC6", s_dir, "-1");
            // stext is the text Form1_Load saves as sDrawingText, so the drawing starts with this
            // translated word. The error fields above are shown only by other methods, such as
            // serrorFailedOpenDriver when the driver fails to open.
            stext = READ_VALUE(s_lang, "IDD_TMP00016", s_dir, "-1");

            s_string = READ_VALUE(s_lang, "IDD_TMP_000067", s_dir, "-1");
            toolStripButton3.Text = s_string;

            s_string = READ_VALUE(s_lang, "IDD_TMP_000068", s_dir, "-1");
            toolStripButton4.Text = s_string;

            //modifyfileandplaydelayslist  
            s_string = READ_VALUE(s_lang, "IDD_TMP_000069", s_dir, "-1");
            // These repeat the sremove and sremoveall lookups from the start of the method.
            toolStripButton7.Text = s_string;

            //modify file play delays list  
            s_string = READ_VALUE(s_lang, "IDD_TMP_000070", s_dir, "-1");
            toolStripButton10.Text = s_string;

            // The text menu item gets key 00016 and the image menu item gets key 00015.
            s_string = READ_VALUE(s_lang, "IDD_TMP00016", s_dir, "-1");
            //toolStripButtonInsertText
            textToolStripMenuItem.Text = s_string;
            //toolStripButtonInsertImage
            s_string = READ_VALUE(s_lang, "IDD_TMP00015", s_dir, "-1");
            imageToolStripMenuItem.Text = s_string;

            s_string = READ_VALUE(s_lang, "IDD_TMP_000004", s_dir, "-1");
            groupBox9.Text = s_string;
            
            s_string = READ_VALUE(s_lang, "IDD_TMP00014", s_dir, "-1");
            groupBox7.Text = s_string;

            s_string = READ_VALUE(s_lang, "IDD_TMP_000003", s_dir, "-1");
            groupBox5.Text = s_string;

            s_string = READ_VALUE(s_lang, "IDD_TMP_000073", s_dir, "-1");
            // These captions belong to the two checkboxes Form1_Load sets from the
            // open-folder-after-capture settings.
            checkBoxOpenVideosFolderAfterRecording.Text = s_string;

            s_string = READ_VALUE(s_lang, "IDD_TMP_000074", s_dir, "-1");
            checkBoxOpenFolderImagesAfterImageIsCaptured.Text = s_string;

            s_string = READ_VALUE(s_lang, "YOUTUBEREADYTOGOCAM00046", s_dir, "-1");
            purchaseCreditsToolStripMenuItem.Text = s_string;

            s_string = READ_VALUE(s_lang, "YOUTUBEREADYTOGOCAM00052", s_dir, "-1");
            watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem.Text = s_string;

            // These are the two messages timerStartup_Tick shows before exiting when the server
            // request fails or its reply fails the check. They are set here because SetLang runs
            // in Form1_Load before that timer is enabled.
            sauxconnfailed = READ_VALUE(s_lang, "YOUTUBEREADYTOGOCAM00013", s_dir, "-1");
            sauxservercommfailed = READ_VALUE(s_lang, "YOUTUBEREADYTOGOCAM00024", s_dir, "-1");
        }
    }
}
