namespace QuaraRia
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseCreditsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseLifetimeFor990ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.btnRecordAndHide = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.labelCronometer = new System.Windows.Forms.ToolStripLabel();
            this.tipSuccess = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.pbPreview = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxQuaraRiaResolutions = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxScreen = new System.Windows.Forms.CheckBox();
            this.button20 = new System.Windows.Forms.Button();
            this.btnBringToFrontScreen = new System.Windows.Forms.Button();
            this.checkBoxWebcam = new System.Windows.Forms.CheckBox();
            this.button21 = new System.Windows.Forms.Button();
            this.btnBringToFrontWebcam = new System.Windows.Forms.Button();
            this.checkBoxMovie = new System.Windows.Forms.CheckBox();
            this.button22 = new System.Windows.Forms.Button();
            this.btnBringToFrontMovie = new System.Windows.Forms.Button();
            this.checkBoxSlideshow = new System.Windows.Forms.CheckBox();
            this.button23 = new System.Windows.Forms.Button();
            this.btnBringToFrontSlideshow = new System.Windows.Forms.Button();
            this.checkBoxColor = new System.Windows.Forms.CheckBox();
            this.button10 = new System.Windows.Forms.Button();
            this.btnBringToFrontColor = new System.Windows.Forms.Button();
            this.checkBoxOverlays = new System.Windows.Forms.CheckBox();
            this.btnBringToFrontOverlays = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button24 = new System.Windows.Forms.Button();
            this.btnBringToFrontDrawing = new System.Windows.Forms.Button();
            this.pictureBoxScreenCapture = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxListOfMonitors = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.labelResolutionOfCurrentDisplay = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.checkBoxScreenCaptureIncludeMouseCursor = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxScreenCaptureFPS = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pbDriverVideoOnWebcamTab = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.comboBoxVideoSource = new System.Windows.Forms.ComboBox();
            this.pictureBoxWebcam = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxWebcamResolutions = new System.Windows.Forms.ComboBox();
            this.buttonCameraProperties = new System.Windows.Forms.Button();
            this.btnDisconnectWebcam = new System.Windows.Forms.Button();
            this.checkBoxWebcamInvertH = new System.Windows.Forms.CheckBox();
            this.checkBoxWebcamInvertV = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.panelRight = new System.Windows.Forms.Panel();
            this.pictureBoxDropMovie = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.trackBarVideoPosition = new System.Windows.Forms.TrackBar();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStopReproduction = new System.Windows.Forms.Button();
            this.checkBoxMuteMovieAudio = new System.Windows.Forms.CheckBox();
            this.checkBoxLoopMovie = new System.Windows.Forms.CheckBox();
            this.panelImageListView = new System.Windows.Forms.Panel();
            this.imageListView1 = new Manina.Windows.Forms.ImageListView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.buttonPlaySlideshow = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxOverlayImage = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBoxOverlayText = new System.Windows.Forms.PictureBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.fontComboBox1 = new FontCombo.FontComboBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.label18 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button16 = new System.Windows.Forms.Button();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.button14 = new System.Windows.Forms.Button();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.button15 = new System.Windows.Forms.Button();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.button17 = new System.Windows.Forms.Button();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxAudioSource = new System.Windows.Forms.CheckBox();
            this.comboBoxAudioDevice = new System.Windows.Forms.ComboBox();
            this.btnRefreshListOfAudioDevices = new System.Windows.Forms.Button();
            this.btnShowAudioSystemMixer = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxVideosFolder = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.checkBoxOpenVideosFolderAfterRecording = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxPicturesFolder = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.checkBoxOpenFolderImagesAfterImageIsCaptured = new System.Windows.Forms.CheckBox();
            this.checkBoxHotkeys = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxHotkeyRecord = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxHotkeyPause = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxHotkeyStop = new System.Windows.Forms.ComboBox();
            this.comboBoxHotkeyRecordAndHide = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxHotkeyTakePicture = new System.Windows.Forms.ComboBox();
            this.button27 = new System.Windows.Forms.Button();
            this.contextMenuStripAddWatermark = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuDrawTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pencilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timerStartup = new System.Windows.Forms.Timer(this.components);
            this.timerAppExit = new System.Windows.Forms.Timer(this.components);
            this.timerFailedToOpenDriver = new System.Windows.Forms.Timer(this.components);
            this.timerCheckLicenseStatusWithServer = new System.Windows.Forms.Timer(this.components);
            this.timerFirstRunConnectToWebcam = new System.Windows.Forms.Timer(this.components);
            this.timerMixVideoAndPassToDriver = new System.Windows.Forms.Timer(this.components);
            this.timerCaptureScreen = new System.Windows.Forms.Timer(this.components);
            this.timerTurnTimerScreenCaptureOnOnStartup = new System.Windows.Forms.Timer(this.components);
            this.timerCronometer = new System.Windows.Forms.Timer(this.components);
            this.timerSecondsBeforeStartingRecording = new System.Windows.Forms.Timer(this.components);
            this.timerCommandRecord = new System.Windows.Forms.Timer(this.components);
            this.timerCommandRecordStartHidden = new System.Windows.Forms.Timer(this.components);
            this.timerShowRecordWithTimer = new System.Windows.Forms.Timer(this.components);
            this.timerHideTipSuccess = new System.Windows.Forms.Timer(this.components);
            this.timerAddTextWatermark = new System.Windows.Forms.Timer(this.components);
            this.timerAddImageWatermark = new System.Windows.Forms.Timer(this.components);
            this.timerGotWatermarkNameNowContinue = new System.Windows.Forms.Timer(this.components);
            this.timerSelectWatermark = new System.Windows.Forms.Timer(this.components);
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.timerOpenOverlayProfileIniFile = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateSlideshowImage = new System.Windows.Forms.Timer(this.components);
            this.timerStartSlideShow = new System.Windows.Forms.Timer(this.components);
            this.timerCheckVideoPlayingTime = new System.Windows.Forms.Timer(this.components);
            this.timerGetMovieBitmap = new System.Windows.Forms.Timer(this.components);
            this.timerDisposeMovieBitmaps = new System.Windows.Forms.Timer(this.components);
            this.timerLoopMovie = new System.Windows.Forms.Timer(this.components);
            this.timerRestartMovie = new System.Windows.Forms.Timer(this.components);
            this.timerWebcamCaptureBitmapFromMemoryMappedFile = new System.Windows.Forms.Timer(this.components);
            this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure = new System.Windows.Forms.Timer(this.components);
            this.timerDisposeScreenCaptureBitmaps = new System.Windows.Forms.Timer(this.components);
            this.timerDisposeSlideshowBitmaps = new System.Windows.Forms.Timer(this.components);
            this.timerDisposeBitmapSentToDriver = new System.Windows.Forms.Timer(this.components);
            this.timerSetKeyboardHook = new System.Windows.Forms.Timer(this.components);
            this.timerShowScreenCaptureFPS = new System.Windows.Forms.Timer(this.components);
            this.timerShowWebcamControl = new System.Windows.Forms.Timer(this.components);
            this.timerShowMovieControl = new System.Windows.Forms.Timer(this.components);
            this.timerSlideshowControl = new System.Windows.Forms.Timer(this.components);
            this.timerBringFloatingToolbarToFrontStep1 = new System.Windows.Forms.Timer(this.components);
            this.timerBringFloatingToolbarToFrontStep2 = new System.Windows.Forms.Timer(this.components);
            this.timerShowDrawToolbarStep1 = new System.Windows.Forms.Timer(this.components);
            this.timerShowDrawToolbarStep2 = new System.Windows.Forms.Timer(this.components);
            this.timerfrmCameraDettachedShowAfterCallStep1 = new System.Windows.Forms.Timer(this.components);
            this.timerfrmCameraDettachedShowAfterCallStep2 = new System.Windows.Forms.Timer(this.components);
            this.timerShowToolbarStep2 = new System.Windows.Forms.Timer(this.components);
            this.timerReconnectQuaraRiaAfterUIMaximized = new System.Windows.Forms.Timer(this.components);
            this.timerShowColorDialog = new System.Windows.Forms.Timer(this.components);
            this.timerShowModalDialogPurchaseCredits = new System.Windows.Forms.Timer(this.components);
            this.timerShowModalDialogAboutBox = new System.Windows.Forms.Timer(this.components);
            this.timerShowModalDialogUpdates = new System.Windows.Forms.Timer(this.components);
            this.timerExitApp = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenCapture)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDriverVideoOnWebcamTab)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebcam)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDropMovie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVideoPosition)).BeginInit();
            this.panel7.SuspendLayout();
            this.panelImageListView.SuspendLayout();
            this.panel8.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayImage)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayText)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.contextMenuStripAddWatermark.SuspendLayout();
            this.contextMenuDrawTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.updatesToolStripMenuItem,
            this.purchaseCreditsToolStripMenuItem,
            this.purchaseLifetimeFor990ToolStripMenuItem,
            this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // updatesToolStripMenuItem
            // 
            this.updatesToolStripMenuItem.Name = "updatesToolStripMenuItem";
            this.updatesToolStripMenuItem.Text = "Check for updates";
            this.updatesToolStripMenuItem.Click += new System.EventHandler(this.updatesToolStripMenuItem_Click);
            // 
            // purchaseCreditsToolStripMenuItem
            // 
            this.purchaseCreditsToolStripMenuItem.Name = "purchaseCreditsToolStripMenuItem";
            this.purchaseCreditsToolStripMenuItem.Text = "Purchase credits";
            this.purchaseCreditsToolStripMenuItem.Click += new System.EventHandler(this.purchaseCreditsToolStripMenuItem_Click);
            // 
            // purchaseLifetimeFor990ToolStripMenuItem
            // 
            this.purchaseLifetimeFor990ToolStripMenuItem.Name = "purchaseLifetimeFor990ToolStripMenuItem";
            this.purchaseLifetimeFor990ToolStripMenuItem.Text = "Purchase lifetime";
            this.purchaseLifetimeFor990ToolStripMenuItem.Click += new System.EventHandler(this.purchaseLifetimeFor990ToolStripMenuItem_Click);
            // 
            // watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem
            // 
            this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem.Name = "watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem";
            this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem.Text = "Watch how easy it is to go live";
            this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem.Click += new System.EventHandler(this.watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton9,
            this.toolStripButton11,
            this.btnRecordAndHide,
            this.toolStripButton8,
            this.toolStripButton2,
            this.toolStripButton12,
            this.toolStripButton17,
            this.toolStripButton1,
            this.toolStripButton13,
            this.labelCronometer,
            this.tipSuccess});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1100, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Record";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Pause";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Stop";
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "Schedule";
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // btnRecordAndHide
            // 
            this.btnRecordAndHide.Name = "btnRecordAndHide";
            this.btnRecordAndHide.Text = "Record and hide";
            this.btnRecordAndHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRecordAndHide.Click += new System.EventHandler(this.btnRecordAndHide_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "Take picture";
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Videos folder";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "Pictures folder";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click_1);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "Draw tools";
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Toolbar";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "Hide";
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // labelCronometer
            // 
            this.labelCronometer.Name = "labelCronometer";
            this.labelCronometer.Text = "00:00:00";
            // 
            // tipSuccess
            // 
            this.tipSuccess.Name = "tipSuccess";
            this.tipSuccess.Text = "Success";
            this.tipSuccess.ForeColor = System.Drawing.Color.Green;
            this.tipSuccess.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1100, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1100, 688);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pbPreview);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1092, 659);
            this.tabPage1.Text = "Preview";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pictureBoxScreenCapture);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1092, 659);
            this.tabPage2.Text = "Screen";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.pbDriverVideoOnWebcamTab);
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1092, 659);
            this.tabPage3.Text = "Webcam";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panelRight);
            this.tabPage4.Controls.Add(this.panel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1092, 659);
            this.tabPage4.Text = "Movie";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panelImageListView);
            this.tabPage5.Controls.Add(this.panel8);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1092, 659);
            this.tabPage5.Text = "Slideshow";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl2);
            this.tabPage6.Controls.Add(this.listView2);
            this.tabPage6.Controls.Add(this.panel11);
            this.tabPage6.Controls.Add(this.panel10);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1092, 659);
            this.tabPage6.Text = "Overlays";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel9);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1092, 659);
            this.tabPage7.Text = "Settings";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // pbPreview
            // 
            this.pbPreview.Location = new System.Drawing.Point(8, 8);
            this.pbPreview.Name = "pbPreview";
            this.pbPreview.Size = new System.Drawing.Size(760, 560);
            this.pbPreview.TabIndex = 0;
            this.pbPreview.BackColor = System.Drawing.Color.Black;
            this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPreview.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.comboBoxQuaraRiaResolutions);
            this.panel3.Controls.Add(this.button5);
            this.panel3.Controls.Add(this.checkBox10);
            this.panel3.Location = new System.Drawing.Point(790, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(290, 110);
            this.panel3.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(3, 5);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "Virtual camera output";
            this.label31.AutoSize = true;
            // 
            // comboBoxQuaraRiaResolutions
            // 
            this.comboBoxQuaraRiaResolutions.Location = new System.Drawing.Point(3, 30);
            this.comboBoxQuaraRiaResolutions.Name = "comboBoxQuaraRiaResolutions";
            this.comboBoxQuaraRiaResolutions.Size = new System.Drawing.Size(150, 24);
            this.comboBoxQuaraRiaResolutions.TabIndex = 1;
            this.comboBoxQuaraRiaResolutions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxQuaraRiaResolutions.FormattingEnabled = true;
            this.comboBoxQuaraRiaResolutions.SelectedIndexChanged += new System.EventHandler(this.comboBoxQuaraRiaResolutions_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(160, 29);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(80, 26);
            this.button5.TabIndex = 2;
            this.button5.Text = "Auto";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(3, 70);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.TabIndex = 3;
            this.checkBox10.Text = "Mirror H";
            this.checkBox10.AutoSize = true;
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxScreen);
            this.groupBox6.Controls.Add(this.button20);
            this.groupBox6.Controls.Add(this.btnBringToFrontScreen);
            this.groupBox6.Controls.Add(this.checkBoxWebcam);
            this.groupBox6.Controls.Add(this.button21);
            this.groupBox6.Controls.Add(this.btnBringToFrontWebcam);
            this.groupBox6.Controls.Add(this.checkBoxMovie);
            this.groupBox6.Controls.Add(this.button22);
            this.groupBox6.Controls.Add(this.btnBringToFrontMovie);
            this.groupBox6.Controls.Add(this.checkBoxSlideshow);
            this.groupBox6.Controls.Add(this.button23);
            this.groupBox6.Controls.Add(this.btnBringToFrontSlideshow);
            this.groupBox6.Controls.Add(this.checkBoxColor);
            this.groupBox6.Controls.Add(this.button10);
            this.groupBox6.Controls.Add(this.btnBringToFrontColor);
            this.groupBox6.Controls.Add(this.checkBoxOverlays);
            this.groupBox6.Controls.Add(this.btnBringToFrontOverlays);
            this.groupBox6.Controls.Add(this.checkBox2);
            this.groupBox6.Controls.Add(this.button24);
            this.groupBox6.Controls.Add(this.btnBringToFrontDrawing);
            this.groupBox6.Location = new System.Drawing.Point(790, 130);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(290, 320);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.Text = "Video sources";
            this.groupBox6.TabStop = false;
            // 
            // checkBoxScreen
            // 
            this.checkBoxScreen.Location = new System.Drawing.Point(10, 25);
            this.checkBoxScreen.Name = "checkBoxScreen";
            this.checkBoxScreen.TabIndex = 0;
            this.checkBoxScreen.Text = "Screen";
            this.checkBoxScreen.AutoSize = true;
            this.checkBoxScreen.UseVisualStyleBackColor = true;
            this.checkBoxScreen.CheckedChanged += new System.EventHandler(this.checkBoxScreen_CheckedChanged);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(110, 22);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(70, 26);
            this.button20.TabIndex = 1;
            this.button20.Text = "Toolbar";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // btnBringToFrontScreen
            // 
            this.btnBringToFrontScreen.Location = new System.Drawing.Point(185, 22);
            this.btnBringToFrontScreen.Name = "btnBringToFrontScreen";
            this.btnBringToFrontScreen.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontScreen.TabIndex = 2;
            this.btnBringToFrontScreen.Text = "To front";
            this.btnBringToFrontScreen.UseVisualStyleBackColor = true;
            this.btnBringToFrontScreen.Click += new System.EventHandler(this.btnBringToFrontScreen_Click);
            // 
            // checkBoxWebcam
            // 
            this.checkBoxWebcam.Location = new System.Drawing.Point(10, 65);
            this.checkBoxWebcam.Name = "checkBoxWebcam";
            this.checkBoxWebcam.TabIndex = 3;
            this.checkBoxWebcam.Text = "Webcam";
            this.checkBoxWebcam.AutoSize = true;
            this.checkBoxWebcam.UseVisualStyleBackColor = true;
            this.checkBoxWebcam.CheckedChanged += new System.EventHandler(this.checkBoxWebcam_CheckedChanged);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(110, 62);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(70, 26);
            this.button21.TabIndex = 4;
            this.button21.Text = "Toolbar";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // btnBringToFrontWebcam
            // 
            this.btnBringToFrontWebcam.Location = new System.Drawing.Point(185, 62);
            this.btnBringToFrontWebcam.Name = "btnBringToFrontWebcam";
            this.btnBringToFrontWebcam.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontWebcam.TabIndex = 5;
            this.btnBringToFrontWebcam.Text = "To front";
            this.btnBringToFrontWebcam.UseVisualStyleBackColor = true;
            this.btnBringToFrontWebcam.Click += new System.EventHandler(this.btnBringToFrontWebcam_Click);
            // 
            // checkBoxMovie
            // 
            this.checkBoxMovie.Location = new System.Drawing.Point(10, 105);
            this.checkBoxMovie.Name = "checkBoxMovie";
            this.checkBoxMovie.TabIndex = 6;
            this.checkBoxMovie.Text = "Movie";
            this.checkBoxMovie.AutoSize = true;
            this.checkBoxMovie.UseVisualStyleBackColor = true;
            this.checkBoxMovie.CheckedChanged += new System.EventHandler(this.checkBoxMovie_CheckedChanged);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(110, 102);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(70, 26);
            this.button22.TabIndex = 7;
            this.button22.Text = "Toolbar";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // btnBringToFrontMovie
            // 
            this.btnBringToFrontMovie.Location = new System.Drawing.Point(185, 102);
            this.btnBringToFrontMovie.Name = "btnBringToFrontMovie";
            this.btnBringToFrontMovie.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontMovie.TabIndex = 8;
            this.btnBringToFrontMovie.Text = "To front";
            this.btnBringToFrontMovie.UseVisualStyleBackColor = true;
            this.btnBringToFrontMovie.Click += new System.EventHandler(this.btnBringToFrontMovie_Click);
            // 
            // checkBoxSlideshow
            // 
            this.checkBoxSlideshow.Location = new System.Drawing.Point(10, 145);
            this.checkBoxSlideshow.Name = "checkBoxSlideshow";
            this.checkBoxSlideshow.TabIndex = 9;
            this.checkBoxSlideshow.Text = "Slideshow";
            this.checkBoxSlideshow.AutoSize = true;
            this.checkBoxSlideshow.UseVisualStyleBackColor = true;
            this.checkBoxSlideshow.CheckedChanged += new System.EventHandler(this.checkBoxSlideshow_CheckedChanged);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(110, 142);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(70, 26);
            this.button23.TabIndex = 10;
            this.button23.Text = "Toolbar";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // btnBringToFrontSlideshow
            // 
            this.btnBringToFrontSlideshow.Location = new System.Drawing.Point(185, 142);
            this.btnBringToFrontSlideshow.Name = "btnBringToFrontSlideshow";
            this.btnBringToFrontSlideshow.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontSlideshow.TabIndex = 11;
            this.btnBringToFrontSlideshow.Text = "To front";
            this.btnBringToFrontSlideshow.UseVisualStyleBackColor = true;
            this.btnBringToFrontSlideshow.Click += new System.EventHandler(this.btnBringToFrontSlideshow_Click);
            // 
            // checkBoxColor
            // 
            this.checkBoxColor.Location = new System.Drawing.Point(10, 185);
            this.checkBoxColor.Name = "checkBoxColor";
            this.checkBoxColor.TabIndex = 12;
            this.checkBoxColor.Text = "Color";
            this.checkBoxColor.AutoSize = true;
            this.checkBoxColor.UseVisualStyleBackColor = true;
            this.checkBoxColor.CheckedChanged += new System.EventHandler(this.checkBoxColor_CheckedChanged);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(110, 182);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(70, 26);
            this.button10.TabIndex = 13;
            this.button10.Text = "";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click_2);
            // 
            // btnBringToFrontColor
            // 
            this.btnBringToFrontColor.Location = new System.Drawing.Point(185, 182);
            this.btnBringToFrontColor.Name = "btnBringToFrontColor";
            this.btnBringToFrontColor.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontColor.TabIndex = 14;
            this.btnBringToFrontColor.Text = "To front";
            this.btnBringToFrontColor.UseVisualStyleBackColor = true;
            this.btnBringToFrontColor.Click += new System.EventHandler(this.btnBringToFrontColor_Click);
            // 
            // checkBoxOverlays
            // 
            this.checkBoxOverlays.Location = new System.Drawing.Point(10, 225);
            this.checkBoxOverlays.Name = "checkBoxOverlays";
            this.checkBoxOverlays.TabIndex = 15;
            this.checkBoxOverlays.Text = "Overlays";
            this.checkBoxOverlays.AutoSize = true;
            this.checkBoxOverlays.UseVisualStyleBackColor = true;
            this.checkBoxOverlays.CheckedChanged += new System.EventHandler(this.checkBoxOverlays_CheckedChanged);
            // 
            // btnBringToFrontOverlays
            // 
            this.btnBringToFrontOverlays.Location = new System.Drawing.Point(185, 222);
            this.btnBringToFrontOverlays.Name = "btnBringToFrontOverlays";
            this.btnBringToFrontOverlays.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontOverlays.TabIndex = 16;
            this.btnBringToFrontOverlays.Text = "To front";
            this.btnBringToFrontOverlays.UseVisualStyleBackColor = true;
            this.btnBringToFrontOverlays.Click += new System.EventHandler(this.btnBringToFrontOverlays_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(10, 265);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 17;
            this.checkBox2.Text = "Drawing";
            this.checkBox2.AutoSize = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(110, 262);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(70, 26);
            this.button24.TabIndex = 18;
            this.button24.Text = "Toolbar";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // btnBringToFrontDrawing
            // 
            this.btnBringToFrontDrawing.Location = new System.Drawing.Point(185, 262);
            this.btnBringToFrontDrawing.Name = "btnBringToFrontDrawing";
            this.btnBringToFrontDrawing.Size = new System.Drawing.Size(95, 26);
            this.btnBringToFrontDrawing.TabIndex = 19;
            this.btnBringToFrontDrawing.Text = "To front";
            this.btnBringToFrontDrawing.UseVisualStyleBackColor = true;
            this.btnBringToFrontDrawing.Click += new System.EventHandler(this.btnBringToFrontDrawing_Click);
            // 
            // pictureBoxScreenCapture
            // 
            this.pictureBoxScreenCapture.Location = new System.Drawing.Point(8, 8);
            this.pictureBoxScreenCapture.Name = "pictureBoxScreenCapture";
            this.pictureBoxScreenCapture.Size = new System.Drawing.Size(760, 560);
            this.pictureBoxScreenCapture.TabIndex = 0;
            this.pictureBoxScreenCapture.BackColor = System.Drawing.Color.Black;
            this.pictureBoxScreenCapture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxScreenCapture.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.comboBoxListOfMonitors);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.labelResolutionOfCurrentDisplay);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.checkBoxScreenCaptureIncludeMouseCursor);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBoxScreenCaptureFPS);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Location = new System.Drawing.Point(790, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 260);
            this.panel1.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(3, 5);
            this.label22.Name = "label22";
            this.label22.TabIndex = 0;
            this.label22.Text = "Screen";
            this.label22.AutoSize = true;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(3, 35);
            this.label26.Name = "label26";
            this.label26.TabIndex = 1;
            this.label26.Text = "Monitor";
            this.label26.AutoSize = true;
            // 
            // comboBoxListOfMonitors
            // 
            this.comboBoxListOfMonitors.Location = new System.Drawing.Point(3, 55);
            this.comboBoxListOfMonitors.Name = "comboBoxListOfMonitors";
            this.comboBoxListOfMonitors.Size = new System.Drawing.Size(280, 24);
            this.comboBoxListOfMonitors.TabIndex = 2;
            this.comboBoxListOfMonitors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxListOfMonitors.FormattingEnabled = true;
            this.comboBoxListOfMonitors.SelectedIndexChanged += new System.EventHandler(this.comboBoxListOfMonitors_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 90);
            this.label27.Name = "label27";
            this.label27.TabIndex = 3;
            this.label27.Text = "Monitor resolution";
            this.label27.AutoSize = true;
            // 
            // labelResolutionOfCurrentDisplay
            // 
            this.labelResolutionOfCurrentDisplay.Location = new System.Drawing.Point(180, 90);
            this.labelResolutionOfCurrentDisplay.Name = "labelResolutionOfCurrentDisplay";
            this.labelResolutionOfCurrentDisplay.TabIndex = 4;
            this.labelResolutionOfCurrentDisplay.Text = "";
            this.labelResolutionOfCurrentDisplay.AutoSize = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(3, 120);
            this.label28.Name = "label28";
            this.label28.TabIndex = 5;
            this.label28.Text = "Full screen";
            this.label28.AutoSize = true;
            // 
            // checkBoxScreenCaptureIncludeMouseCursor
            // 
            this.checkBoxScreenCaptureIncludeMouseCursor.Location = new System.Drawing.Point(3, 145);
            this.checkBoxScreenCaptureIncludeMouseCursor.Name = "checkBoxScreenCaptureIncludeMouseCursor";
            this.checkBoxScreenCaptureIncludeMouseCursor.TabIndex = 6;
            this.checkBoxScreenCaptureIncludeMouseCursor.Text = "Include mouse cursor";
            this.checkBoxScreenCaptureIncludeMouseCursor.AutoSize = true;
            this.checkBoxScreenCaptureIncludeMouseCursor.UseVisualStyleBackColor = true;
            this.checkBoxScreenCaptureIncludeMouseCursor.CheckedChanged += new System.EventHandler(this.checkBoxScreenCaptureIncludeMouseCursor_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 180);
            this.label2.Name = "label2";
            this.label2.TabIndex = 7;
            this.label2.Text = "Capture frame rate";
            this.label2.AutoSize = true;
            // 
            // comboBoxScreenCaptureFPS
            // 
            this.comboBoxScreenCaptureFPS.Location = new System.Drawing.Point(3, 200);
            this.comboBoxScreenCaptureFPS.Name = "comboBoxScreenCaptureFPS";
            this.comboBoxScreenCaptureFPS.Size = new System.Drawing.Size(80, 24);
            this.comboBoxScreenCaptureFPS.TabIndex = 8;
            this.comboBoxScreenCaptureFPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScreenCaptureFPS.FormattingEnabled = true;
            this.comboBoxScreenCaptureFPS.SelectedIndexChanged += new System.EventHandler(this.comboBoxScreenCaptureFPS_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(90, 203);
            this.label32.Name = "label32";
            this.label32.TabIndex = 9;
            this.label32.Text = "fps";
            this.label32.AutoSize = true;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 8);
            this.label34.Name = "label34";
            this.label34.TabIndex = 0;
            this.label34.Text = "Virtual camera output";
            this.label34.AutoSize = true;
            // 
            // pbDriverVideoOnWebcamTab
            // 
            this.pbDriverVideoOnWebcamTab.Location = new System.Drawing.Point(8, 28);
            this.pbDriverVideoOnWebcamTab.Name = "pbDriverVideoOnWebcamTab";
            this.pbDriverVideoOnWebcamTab.Size = new System.Drawing.Size(760, 540);
            this.pbDriverVideoOnWebcamTab.TabIndex = 1;
            this.pbDriverVideoOnWebcamTab.BackColor = System.Drawing.Color.Black;
            this.pbDriverVideoOnWebcamTab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDriverVideoOnWebcamTab.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.comboBoxVideoSource);
            this.panel6.Controls.Add(this.pictureBoxWebcam);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.comboBoxWebcamResolutions);
            this.panel6.Controls.Add(this.buttonCameraProperties);
            this.panel6.Controls.Add(this.btnDisconnectWebcam);
            this.panel6.Controls.Add(this.checkBoxWebcamInvertH);
            this.panel6.Controls.Add(this.checkBoxWebcamInvertV);
            this.panel6.Controls.Add(this.groupBox10);
            this.panel6.Controls.Add(this.groupBox11);
            this.panel6.Location = new System.Drawing.Point(790, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(290, 600);
            this.panel6.TabIndex = 2;
            // 
            // comboBoxVideoSource
            // 
            this.comboBoxVideoSource.Location = new System.Drawing.Point(3, 5);
            this.comboBoxVideoSource.Name = "comboBoxVideoSource";
            this.comboBoxVideoSource.Size = new System.Drawing.Size(280, 24);
            this.comboBoxVideoSource.TabIndex = 0;
            this.comboBoxVideoSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoSource.FormattingEnabled = true;
            this.comboBoxVideoSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideoSource_SelectedIndexChanged);
            // 
            // pictureBoxWebcam
            // 
            this.pictureBoxWebcam.Location = new System.Drawing.Point(3, 35);
            this.pictureBoxWebcam.Name = "pictureBoxWebcam";
            this.pictureBoxWebcam.Size = new System.Drawing.Size(160, 120);
            this.pictureBoxWebcam.TabIndex = 1;
            this.pictureBoxWebcam.BackColor = System.Drawing.Color.Black;
            this.pictureBoxWebcam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxWebcam.TabStop = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(3, 165);
            this.label25.Name = "label25";
            this.label25.TabIndex = 2;
            this.label25.Text = "Resolution";
            this.label25.AutoSize = true;
            // 
            // comboBoxWebcamResolutions
            // 
            this.comboBoxWebcamResolutions.Location = new System.Drawing.Point(3, 185);
            this.comboBoxWebcamResolutions.Name = "comboBoxWebcamResolutions";
            this.comboBoxWebcamResolutions.Size = new System.Drawing.Size(150, 24);
            this.comboBoxWebcamResolutions.TabIndex = 3;
            this.comboBoxWebcamResolutions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWebcamResolutions.FormattingEnabled = true;
            this.comboBoxWebcamResolutions.SelectedIndexChanged += new System.EventHandler(this.comboBoxWebcamResolutions_SelectedIndexChanged);
            // 
            // buttonCameraProperties
            // 
            this.buttonCameraProperties.Location = new System.Drawing.Point(3, 215);
            this.buttonCameraProperties.Name = "buttonCameraProperties";
            this.buttonCameraProperties.Size = new System.Drawing.Size(135, 26);
            this.buttonCameraProperties.TabIndex = 4;
            this.buttonCameraProperties.Text = "Properties";
            this.buttonCameraProperties.UseVisualStyleBackColor = true;
            this.buttonCameraProperties.Click += new System.EventHandler(this.buttonCameraProperties_Click);
            // 
            // btnDisconnectWebcam
            // 
            this.btnDisconnectWebcam.Location = new System.Drawing.Point(145, 215);
            this.btnDisconnectWebcam.Name = "btnDisconnectWebcam";
            this.btnDisconnectWebcam.Size = new System.Drawing.Size(135, 26);
            this.btnDisconnectWebcam.TabIndex = 5;
            this.btnDisconnectWebcam.Text = "Disconnect";
            this.btnDisconnectWebcam.UseVisualStyleBackColor = true;
            this.btnDisconnectWebcam.Click += new System.EventHandler(this.btnDisconnectWebcam_Click);
            // 
            // checkBoxWebcamInvertH
            // 
            this.checkBoxWebcamInvertH.Location = new System.Drawing.Point(3, 250);
            this.checkBoxWebcamInvertH.Name = "checkBoxWebcamInvertH";
            this.checkBoxWebcamInvertH.TabIndex = 6;
            this.checkBoxWebcamInvertH.Text = "Mirror H";
            this.checkBoxWebcamInvertH.AutoSize = true;
            this.checkBoxWebcamInvertH.UseVisualStyleBackColor = true;
            this.checkBoxWebcamInvertH.CheckedChanged += new System.EventHandler(this.checkBoxWebcamInvertH_CheckedChanged);
            // 
            // checkBoxWebcamInvertV
            // 
            this.checkBoxWebcamInvertV.Location = new System.Drawing.Point(145, 250);
            this.checkBoxWebcamInvertV.Name = "checkBoxWebcamInvertV";
            this.checkBoxWebcamInvertV.TabIndex = 7;
            this.checkBoxWebcamInvertV.Text = "Mirror V";
            this.checkBoxWebcamInvertV.AutoSize = true;
            this.checkBoxWebcamInvertV.UseVisualStyleBackColor = true;
            this.checkBoxWebcamInvertV.CheckedChanged += new System.EventHandler(this.checkBoxWebcamInvertV_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton27);
            this.groupBox10.Controls.Add(this.radioButton26);
            this.groupBox10.Controls.Add(this.radioButton25);
            this.groupBox10.Controls.Add(this.radioButton24);
            this.groupBox10.Controls.Add(this.radioButton23);
            this.groupBox10.Controls.Add(this.radioButton22);
            this.groupBox10.Controls.Add(this.radioButton21);
            this.groupBox10.Controls.Add(this.radioButton11);
            this.groupBox10.Controls.Add(this.radioButton10);
            this.groupBox10.Location = new System.Drawing.Point(3, 280);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(135, 110);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.Text = "Position";
            this.groupBox10.TabStop = false;
            // 
            // radioButton27
            // 
            this.radioButton27.Location = new System.Drawing.Point(15, 25);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(20, 20);
            this.radioButton27.TabIndex = 0;
            this.radioButton27.UseVisualStyleBackColor = true;
            this.radioButton27.CheckedChanged += new System.EventHandler(this.radioButton27_CheckedChanged);
            // 
            // radioButton26
            // 
            this.radioButton26.Location = new System.Drawing.Point(55, 25);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(20, 20);
            this.radioButton26.TabIndex = 1;
            this.radioButton26.UseVisualStyleBackColor = true;
            this.radioButton26.CheckedChanged += new System.EventHandler(this.radioButton26_CheckedChanged);
            // 
            // radioButton25
            // 
            this.radioButton25.Location = new System.Drawing.Point(95, 25);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(20, 20);
            this.radioButton25.TabIndex = 2;
            this.radioButton25.UseVisualStyleBackColor = true;
            this.radioButton25.CheckedChanged += new System.EventHandler(this.radioButton25_CheckedChanged);
            // 
            // radioButton24
            // 
            this.radioButton24.Location = new System.Drawing.Point(15, 53);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(20, 20);
            this.radioButton24.TabIndex = 3;
            this.radioButton24.UseVisualStyleBackColor = true;
            this.radioButton24.CheckedChanged += new System.EventHandler(this.radioButton24_CheckedChanged);
            // 
            // radioButton23
            // 
            this.radioButton23.Location = new System.Drawing.Point(55, 53);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(20, 20);
            this.radioButton23.TabIndex = 4;
            this.radioButton23.UseVisualStyleBackColor = true;
            this.radioButton23.CheckedChanged += new System.EventHandler(this.radioButton23_CheckedChanged);
            // 
            // radioButton22
            // 
            this.radioButton22.Location = new System.Drawing.Point(95, 53);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(20, 20);
            this.radioButton22.TabIndex = 5;
            this.radioButton22.UseVisualStyleBackColor = true;
            this.radioButton22.CheckedChanged += new System.EventHandler(this.radioButton22_CheckedChanged);
            // 
            // radioButton21
            // 
            this.radioButton21.Location = new System.Drawing.Point(15, 81);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(20, 20);
            this.radioButton21.TabIndex = 6;
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton21.CheckedChanged += new System.EventHandler(this.radioButton21_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(55, 81);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(20, 20);
            this.radioButton11.TabIndex = 7;
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(95, 81);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(20, 20);
            this.radioButton10.TabIndex = 8;
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton36);
            this.groupBox11.Controls.Add(this.radioButton33);
            this.groupBox11.Controls.Add(this.radioButton30);
            this.groupBox11.Location = new System.Drawing.Point(145, 280);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(135, 110);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.Text = "Size";
            this.groupBox11.TabStop = false;
            // 
            // radioButton36
            // 
            this.radioButton36.Location = new System.Drawing.Point(10, 22);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.TabIndex = 0;
            this.radioButton36.Text = "1/4";
            this.radioButton36.AutoSize = true;
            this.radioButton36.UseVisualStyleBackColor = true;
            this.radioButton36.CheckedChanged += new System.EventHandler(this.radioButton36_CheckedChanged);
            // 
            // radioButton33
            // 
            this.radioButton33.Location = new System.Drawing.Point(10, 50);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.TabIndex = 1;
            this.radioButton33.Text = "1/3";
            this.radioButton33.AutoSize = true;
            this.radioButton33.UseVisualStyleBackColor = true;
            this.radioButton33.CheckedChanged += new System.EventHandler(this.radioButton33_CheckedChanged);
            // 
            // radioButton30
            // 
            this.radioButton30.Location = new System.Drawing.Point(10, 78);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.TabIndex = 2;
            this.radioButton30.Text = "Full";
            this.radioButton30.AutoSize = true;
            this.radioButton30.UseVisualStyleBackColor = true;
            this.radioButton30.CheckedChanged += new System.EventHandler(this.radioButton30_CheckedChanged);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.pictureBoxDropMovie);
            this.panelRight.Controls.Add(this.label30);
            this.panelRight.Controls.Add(this.trackBarVideoPosition);
            this.panelRight.Location = new System.Drawing.Point(8, 8);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(640, 470);
            this.panelRight.TabIndex = 0;
            // 
            // pictureBoxDropMovie
            // 
            this.pictureBoxDropMovie.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxDropMovie.Name = "pictureBoxDropMovie";
            this.pictureBoxDropMovie.Size = new System.Drawing.Size(640, 360);
            this.pictureBoxDropMovie.TabIndex = 0;
            this.pictureBoxDropMovie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDropMovie.TabStop = false;
            this.pictureBoxDropMovie.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBoxDropMovie_DragDrop);
            this.pictureBoxDropMovie.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBoxDropMovie_DragEnter);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(3, 370);
            this.label30.Name = "label30";
            this.label30.TabIndex = 1;
            this.label30.Text = "Drop a movie here";
            this.label30.AutoSize = true;
            // 
            // trackBarVideoPosition
            // 
            this.trackBarVideoPosition.Location = new System.Drawing.Point(0, 400);
            this.trackBarVideoPosition.Name = "trackBarVideoPosition";
            this.trackBarVideoPosition.Size = new System.Drawing.Size(640, 45);
            this.trackBarVideoPosition.TabIndex = 2;
            this.trackBarVideoPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVideoPosition.ValueChanged += new System.EventHandler(this.trackBarVideoPosition_ValueChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button3);
            this.panel7.Controls.Add(this.buttonPlay);
            this.panel7.Controls.Add(this.buttonPause);
            this.panel7.Controls.Add(this.buttonStopReproduction);
            this.panel7.Controls.Add(this.checkBoxMuteMovieAudio);
            this.panel7.Controls.Add(this.checkBoxLoopMovie);
            this.panel7.Location = new System.Drawing.Point(790, 8);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(290, 220);
            this.panel7.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(3, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(280, 28);
            this.button3.TabIndex = 0;
            this.button3.Text = "Open movie...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Location = new System.Drawing.Point(3, 45);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(88, 28);
            this.buttonPlay.TabIndex = 1;
            this.buttonPlay.Text = "Play";
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.Location = new System.Drawing.Point(98, 45);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(88, 28);
            this.buttonPause.TabIndex = 2;
            this.buttonPause.Text = "Pause";
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStopReproduction
            // 
            this.buttonStopReproduction.Location = new System.Drawing.Point(193, 45);
            this.buttonStopReproduction.Name = "buttonStopReproduction";
            this.buttonStopReproduction.Size = new System.Drawing.Size(88, 28);
            this.buttonStopReproduction.TabIndex = 3;
            this.buttonStopReproduction.Text = "Stop";
            this.buttonStopReproduction.UseVisualStyleBackColor = true;
            this.buttonStopReproduction.Click += new System.EventHandler(this.buttonStopReproduction_Click);
            // 
            // checkBoxMuteMovieAudio
            // 
            this.checkBoxMuteMovieAudio.Location = new System.Drawing.Point(3, 90);
            this.checkBoxMuteMovieAudio.Name = "checkBoxMuteMovieAudio";
            this.checkBoxMuteMovieAudio.TabIndex = 4;
            this.checkBoxMuteMovieAudio.Text = "Mute audio";
            this.checkBoxMuteMovieAudio.AutoSize = true;
            this.checkBoxMuteMovieAudio.UseVisualStyleBackColor = true;
            this.checkBoxMuteMovieAudio.CheckedChanged += new System.EventHandler(this.checkBoxMuteMovieAudio_CheckedChanged);
            // 
            // checkBoxLoopMovie
            // 
            this.checkBoxLoopMovie.Location = new System.Drawing.Point(3, 120);
            this.checkBoxLoopMovie.Name = "checkBoxLoopMovie";
            this.checkBoxLoopMovie.TabIndex = 5;
            this.checkBoxLoopMovie.Text = "Loop";
            this.checkBoxLoopMovie.AutoSize = true;
            this.checkBoxLoopMovie.UseVisualStyleBackColor = true;
            this.checkBoxLoopMovie.CheckedChanged += new System.EventHandler(this.checkBoxLoopMovie_CheckedChanged);
            // 
            // panelImageListView
            // 
            this.panelImageListView.Controls.Add(this.imageListView1);
            this.panelImageListView.Location = new System.Drawing.Point(8, 8);
            this.panelImageListView.Name = "panelImageListView";
            this.panelImageListView.Size = new System.Drawing.Size(760, 560);
            this.panelImageListView.TabIndex = 0;
            // 
            // imageListView1
            // 
            this.imageListView1.Name = "imageListView1";
            this.imageListView1.TabIndex = 0;
            this.imageListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.toolStrip2);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.numericUpDown2);
            this.panel8.Controls.Add(this.buttonPlaySlideshow);
            this.panel8.Location = new System.Drawing.Point(790, 8);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(290, 200);
            this.panel8.TabIndex = 1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton7,
            this.toolStripButton10});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(290, 50);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Add files";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Add folder";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Remove";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Remove all";
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 60);
            this.label10.Name = "label10";
            this.label10.TabIndex = 1;
            this.label10.Text = "Seconds per picture";
            this.label10.AutoSize = true;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(3, 80);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown2.TabIndex = 2;
            this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged_1);
            // 
            // buttonPlaySlideshow
            // 
            this.buttonPlaySlideshow.Location = new System.Drawing.Point(3, 115);
            this.buttonPlaySlideshow.Name = "buttonPlaySlideshow";
            this.buttonPlaySlideshow.Size = new System.Drawing.Size(40, 32);
            this.buttonPlaySlideshow.TabIndex = 3;
            this.buttonPlaySlideshow.UseVisualStyleBackColor = true;
            this.buttonPlaySlideshow.Click += new System.EventHandler(this.buttonPlaySlideshow_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Location = new System.Drawing.Point(8, 8);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(770, 520);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label1);
            this.tabPage8.Controls.Add(this.pictureBoxOverlayImage);
            this.tabPage8.Controls.Add(this.groupBox3);
            this.tabPage8.Controls.Add(this.groupBox2);
            this.tabPage8.Controls.Add(this.groupBox1);
            this.tabPage8.Controls.Add(this.groupBox4);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(762, 491);
            this.tabPage8.Text = "Image";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label13);
            this.tabPage9.Controls.Add(this.pictureBoxOverlayText);
            this.tabPage9.Controls.Add(this.groupBox8);
            this.tabPage9.Controls.Add(this.groupBox5);
            this.tabPage9.Controls.Add(this.groupBox9);
            this.tabPage9.Controls.Add(this.groupBox7);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(762, 491);
            this.tabPage9.Text = "Text";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Virtual camera output";
            this.label1.AutoSize = true;
            // 
            // pictureBoxOverlayImage
            // 
            this.pictureBoxOverlayImage.Location = new System.Drawing.Point(8, 25);
            this.pictureBoxOverlayImage.Name = "pictureBoxOverlayImage";
            this.pictureBoxOverlayImage.Size = new System.Drawing.Size(360, 203);
            this.pictureBoxOverlayImage.TabIndex = 1;
            this.pictureBoxOverlayImage.BackColor = System.Drawing.Color.Black;
            this.pictureBoxOverlayImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOverlayImage.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Location = new System.Drawing.Point(380, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 130);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Image";
            this.groupBox3.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(10, 22);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(130, 98);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(150, 22);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(210, 28);
            this.button11.TabIndex = 1;
            this.button11.Text = "From file...";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(150, 58);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(210, 28);
            this.button12.TabIndex = 2;
            this.button12.Text = "From library...";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Location = new System.Drawing.Point(380, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 110);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.Text = "Position";
            this.groupBox2.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(15, 25);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(20, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(55, 25);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(20, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged_1);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(95, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(20, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged_1);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(15, 53);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(20, 20);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged_1);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(55, 53);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(20, 20);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged_1);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(95, 53);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(20, 20);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged_1);
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(15, 81);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(20, 20);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged_1);
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(55, 81);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(20, 20);
            this.radioButton8.TabIndex = 7;
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged_1);
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(95, 81);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(20, 20);
            this.radioButton9.TabIndex = 8;
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.numericUpDown4);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.numericUpDown3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.trackBar1);
            this.groupBox1.Location = new System.Drawing.Point(8, 240);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 200);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.Text = "Size";
            this.groupBox1.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 25);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "Horizontal offset";
            this.label12.AutoSize = true;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(200, 23);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown4.TabIndex = 1;
            this.numericUpDown4.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numericUpDown4.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged_1);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 55);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "Vertical offset";
            this.label11.AutoSize = true;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(200, 53);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown3.TabIndex = 3;
            this.numericUpDown3.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numericUpDown3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 90);
            this.label14.Name = "label14";
            this.label14.TabIndex = 4;
            this.label14.Text = "Width (%)";
            this.label14.AutoSize = true;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(10, 110);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(340, 45);
            this.trackBar1.TabIndex = 5;
            this.trackBar1.Minimum = 0;
            this.trackBar1.Maximum = 100;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.trackBar4);
            this.groupBox4.Location = new System.Drawing.Point(380, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(370, 100);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "Appearance";
            this.groupBox4.TabStop = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Transparency";
            this.label15.AutoSize = true;
            // 
            // trackBar4
            // 
            this.trackBar4.Location = new System.Drawing.Point(10, 45);
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(350, 45);
            this.trackBar4.TabIndex = 1;
            this.trackBar4.Minimum = 0;
            this.trackBar4.Maximum = 100;
            this.trackBar4.TickFrequency = 10;
            this.trackBar4.ValueChanged += new System.EventHandler(this.trackBar4_ValueChanged_1);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 5);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Text";
            this.label13.AutoSize = true;
            // 
            // pictureBoxOverlayText
            // 
            this.pictureBoxOverlayText.Location = new System.Drawing.Point(8, 25);
            this.pictureBoxOverlayText.Name = "pictureBoxOverlayText";
            this.pictureBoxOverlayText.Size = new System.Drawing.Size(360, 203);
            this.pictureBoxOverlayText.TabIndex = 1;
            this.pictureBoxOverlayText.BackColor = System.Drawing.Color.Black;
            this.pictureBoxOverlayText.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOverlayText.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox2);
            this.groupBox8.Controls.Add(this.button1);
            this.groupBox8.Controls.Add(this.fontComboBox1);
            this.groupBox8.Controls.Add(this.checkBox9);
            this.groupBox8.Controls.Add(this.checkBox7);
            this.groupBox8.Controls.Add(this.checkBox3);
            this.groupBox8.Controls.Add(this.checkBox4);
            this.groupBox8.Location = new System.Drawing.Point(380, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(370, 160);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Text";
            this.groupBox8.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(10, 25);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 23);
            this.textBox2.TabIndex = 0;
            this.textBox2.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(315, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(45, 26);
            this.button1.TabIndex = 1;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // fontComboBox1
            // 
            this.fontComboBox1.Location = new System.Drawing.Point(10, 60);
            this.fontComboBox1.Name = "fontComboBox1";
            this.fontComboBox1.Size = new System.Drawing.Size(350, 24);
            this.fontComboBox1.TabIndex = 2;
            this.fontComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontComboBox1.FormattingEnabled = true;
            this.fontComboBox1.SelectedIndexChanged += new System.EventHandler(this.fontComboBox1_SelectedIndexChanged_1);
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(10, 100);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 3;
            this.checkBox9.Text = "Bold";
            this.checkBox9.AutoSize = true;
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(95, 100);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 4;
            this.checkBox7.Text = "Italic";
            this.checkBox7.AutoSize = true;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(180, 100);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Text = "Underline";
            this.checkBox3.AutoSize = true;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged_1);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(10, 128);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 6;
            this.checkBox4.Text = "Strikeout";
            this.checkBox4.AutoSize = true;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged_1);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton20);
            this.groupBox5.Controls.Add(this.radioButton19);
            this.groupBox5.Controls.Add(this.radioButton18);
            this.groupBox5.Controls.Add(this.radioButton17);
            this.groupBox5.Controls.Add(this.radioButton16);
            this.groupBox5.Controls.Add(this.radioButton15);
            this.groupBox5.Controls.Add(this.radioButton14);
            this.groupBox5.Controls.Add(this.radioButton13);
            this.groupBox5.Controls.Add(this.radioButton12);
            this.groupBox5.Location = new System.Drawing.Point(380, 170);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(140, 110);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.Text = "Position";
            this.groupBox5.TabStop = false;
            // 
            // radioButton20
            // 
            this.radioButton20.Location = new System.Drawing.Point(15, 25);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(20, 20);
            this.radioButton20.TabIndex = 0;
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.CheckedChanged += new System.EventHandler(this.radioButton20_CheckedChanged_1);
            // 
            // radioButton19
            // 
            this.radioButton19.Location = new System.Drawing.Point(55, 25);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(20, 20);
            this.radioButton19.TabIndex = 1;
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.CheckedChanged += new System.EventHandler(this.radioButton19_CheckedChanged_1);
            // 
            // radioButton18
            // 
            this.radioButton18.Location = new System.Drawing.Point(95, 25);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(20, 20);
            this.radioButton18.TabIndex = 2;
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.CheckedChanged += new System.EventHandler(this.radioButton18_CheckedChanged_1);
            // 
            // radioButton17
            // 
            this.radioButton17.Location = new System.Drawing.Point(15, 53);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(20, 20);
            this.radioButton17.TabIndex = 3;
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton17_CheckedChanged_1);
            // 
            // radioButton16
            // 
            this.radioButton16.Location = new System.Drawing.Point(55, 53);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(20, 20);
            this.radioButton16.TabIndex = 4;
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged_1);
            // 
            // radioButton15
            // 
            this.radioButton15.Location = new System.Drawing.Point(95, 53);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(20, 20);
            this.radioButton15.TabIndex = 5;
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.CheckedChanged += new System.EventHandler(this.radioButton15_CheckedChanged_1);
            // 
            // radioButton14
            // 
            this.radioButton14.Location = new System.Drawing.Point(15, 81);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(20, 20);
            this.radioButton14.TabIndex = 6;
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.CheckedChanged += new System.EventHandler(this.radioButton14_CheckedChanged_1);
            // 
            // radioButton13
            // 
            this.radioButton13.Location = new System.Drawing.Point(55, 81);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(20, 20);
            this.radioButton13.TabIndex = 7;
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.CheckedChanged += new System.EventHandler(this.radioButton13_CheckedChanged_1);
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(95, 81);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(20, 20);
            this.radioButton12.TabIndex = 8;
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged_1);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.numericUpDown7);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.numericUpDown5);
            this.groupBox9.Controls.Add(this.label16);
            this.groupBox9.Controls.Add(this.numericUpDown6);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.trackBar3);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.trackBar2);
            this.groupBox9.Location = new System.Drawing.Point(8, 240);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(360, 245);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.Text = "Size";
            this.groupBox9.TabStop = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 20);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Offset";
            this.label19.AutoSize = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 45);
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            this.label21.Text = "Horizontal offset";
            this.label21.AutoSize = true;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.Location = new System.Drawing.Point(200, 43);
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown7.TabIndex = 2;
            this.numericUpDown7.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numericUpDown7.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 75);
            this.label20.Name = "label20";
            this.label20.TabIndex = 3;
            this.label20.Text = "Vertical offset";
            this.label20.AutoSize = true;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(200, 73);
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown5.TabIndex = 4;
            this.numericUpDown5.Minimum = new decimal(new int[] { 5000, 0, 0, -2147483648 });
            this.numericUpDown5.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged_1);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 105);
            this.label16.Name = "label16";
            this.label16.TabIndex = 5;
            this.label16.Text = "Rotation";
            this.label16.AutoSize = true;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(200, 103);
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown6.TabIndex = 6;
            this.numericUpDown6.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown6.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged_1);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 135);
            this.label17.Name = "label17";
            this.label17.TabIndex = 7;
            this.label17.Text = "Size";
            this.label17.AutoSize = true;
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(100, 130);
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(250, 45);
            this.trackBar3.TabIndex = 8;
            this.trackBar3.Minimum = 0;
            this.trackBar3.Maximum = 100;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.ValueChanged += new System.EventHandler(this.trackBar3_ValueChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 185);
            this.label18.Name = "label18";
            this.label18.TabIndex = 9;
            this.label18.Text = "Transparency";
            this.label18.AutoSize = true;
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(100, 180);
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(250, 45);
            this.trackBar2.TabIndex = 10;
            this.trackBar2.Minimum = 0;
            this.trackBar2.Maximum = 100;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged_1);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button16);
            this.groupBox7.Controls.Add(this.checkBox5);
            this.groupBox7.Controls.Add(this.button14);
            this.groupBox7.Controls.Add(this.checkBox6);
            this.groupBox7.Controls.Add(this.button15);
            this.groupBox7.Controls.Add(this.checkBox8);
            this.groupBox7.Controls.Add(this.button17);
            this.groupBox7.Location = new System.Drawing.Point(530, 170);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(220, 150);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.Text = "Appearance";
            this.groupBox7.TabStop = false;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(120, 20);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(90, 24);
            this.button16.TabIndex = 0;
            this.button16.Text = "Face";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click_1);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(10, 55);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 1;
            this.checkBox5.Text = "Background";
            this.checkBox5.AutoSize = true;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged_1);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(120, 52);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(90, 24);
            this.button14.TabIndex = 2;
            this.button14.Text = "";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(10, 85);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 3;
            this.checkBox6.Text = "Stroke";
            this.checkBox6.AutoSize = true;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged_1);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(120, 82);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(90, 24);
            this.button15.TabIndex = 4;
            this.button15.Text = "";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click_1);
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(10, 115);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 5;
            this.checkBox8.Text = "Border";
            this.checkBox8.AutoSize = true;
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged_1);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(120, 112);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 24);
            this.button17.TabIndex = 6;
            this.button17.Text = "";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // listView2
            // 
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView2.Location = new System.Drawing.Point(860, 8);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(210, 400);
            this.listView2.TabIndex = 1;
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.MultiSelect = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Overlays";
            this.columnHeader1.Width = 200;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label29);
            this.panel11.Controls.Add(this.button13);
            this.panel11.Controls.Add(this.button2);
            this.panel11.Controls.Add(this.button4);
            this.panel11.Location = new System.Drawing.Point(860, 430);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(210, 130);
            this.panel11.TabIndex = 2;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(3, 5);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Layers ->";
            this.label29.AutoSize = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(3, 30);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(200, 28);
            this.button13.TabIndex = 1;
            this.button13.Text = "Add layer";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 65);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(98, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseEnter += new System.EventHandler(this.button2_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(105, 65);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(98, 28);
            this.button4.TabIndex = 3;
            this.button4.Text = "Remove all";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.button4_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.button4_MouseLeave);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.button18);
            this.panel10.Controls.Add(this.button19);
            this.panel10.Location = new System.Drawing.Point(8, 540);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(400, 40);
            this.panel10.TabIndex = 3;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(3, 5);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(190, 28);
            this.button18.TabIndex = 0;
            this.button18.Text = "Save profile";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(200, 5);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(190, 28);
            this.button19.TabIndex = 1;
            this.button19.Text = "Load profile";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.checkBoxAudioSource);
            this.panel9.Controls.Add(this.comboBoxAudioDevice);
            this.panel9.Controls.Add(this.btnRefreshListOfAudioDevices);
            this.panel9.Controls.Add(this.btnShowAudioSystemMixer);
            this.panel9.Controls.Add(this.label24);
            this.panel9.Controls.Add(this.textBoxVideosFolder);
            this.panel9.Controls.Add(this.button6);
            this.panel9.Controls.Add(this.button8);
            this.panel9.Controls.Add(this.button25);
            this.panel9.Controls.Add(this.checkBoxOpenVideosFolderAfterRecording);
            this.panel9.Controls.Add(this.label23);
            this.panel9.Controls.Add(this.textBoxPicturesFolder);
            this.panel9.Controls.Add(this.button7);
            this.panel9.Controls.Add(this.button9);
            this.panel9.Controls.Add(this.button26);
            this.panel9.Controls.Add(this.checkBoxOpenFolderImagesAfterImageIsCaptured);
            this.panel9.Controls.Add(this.checkBoxHotkeys);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.comboBoxHotkeyRecord);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.comboBoxHotkeyPause);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.comboBoxHotkeyStop);
            this.panel9.Controls.Add(this.comboBoxHotkeyRecordAndHide);
            this.panel9.Controls.Add(this.label36);
            this.panel9.Controls.Add(this.comboBoxHotkeyTakePicture);
            this.panel9.Controls.Add(this.button27);
            this.panel9.Location = new System.Drawing.Point(190, 20);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(700, 560);
            this.panel9.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Audio";
            this.label3.AutoSize = true;
            // 
            // checkBoxAudioSource
            // 
            this.checkBoxAudioSource.Location = new System.Drawing.Point(3, 30);
            this.checkBoxAudioSource.Name = "checkBoxAudioSource";
            this.checkBoxAudioSource.TabIndex = 1;
            this.checkBoxAudioSource.Text = "Record microphone";
            this.checkBoxAudioSource.AutoSize = true;
            this.checkBoxAudioSource.UseVisualStyleBackColor = true;
            this.checkBoxAudioSource.CheckedChanged += new System.EventHandler(this.checkBoxAudioSource_CheckedChanged);
            // 
            // comboBoxAudioDevice
            // 
            this.comboBoxAudioDevice.Location = new System.Drawing.Point(200, 28);
            this.comboBoxAudioDevice.Name = "comboBoxAudioDevice";
            this.comboBoxAudioDevice.Size = new System.Drawing.Size(300, 24);
            this.comboBoxAudioDevice.TabIndex = 2;
            this.comboBoxAudioDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioDevice.FormattingEnabled = true;
            this.comboBoxAudioDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxAudioDevice_SelectedIndexChanged);
            // 
            // btnRefreshListOfAudioDevices
            // 
            this.btnRefreshListOfAudioDevices.Location = new System.Drawing.Point(510, 27);
            this.btnRefreshListOfAudioDevices.Name = "btnRefreshListOfAudioDevices";
            this.btnRefreshListOfAudioDevices.Size = new System.Drawing.Size(90, 26);
            this.btnRefreshListOfAudioDevices.TabIndex = 3;
            this.btnRefreshListOfAudioDevices.Text = "Refresh";
            this.btnRefreshListOfAudioDevices.UseVisualStyleBackColor = true;
            this.btnRefreshListOfAudioDevices.Click += new System.EventHandler(this.btnRefreshListOfAudioDevices_Click);
            // 
            // btnShowAudioSystemMixer
            // 
            this.btnShowAudioSystemMixer.Location = new System.Drawing.Point(605, 27);
            this.btnShowAudioSystemMixer.Name = "btnShowAudioSystemMixer";
            this.btnShowAudioSystemMixer.Size = new System.Drawing.Size(90, 26);
            this.btnShowAudioSystemMixer.TabIndex = 4;
            this.btnShowAudioSystemMixer.Text = "Audio mixer";
            this.btnShowAudioSystemMixer.UseVisualStyleBackColor = true;
            this.btnShowAudioSystemMixer.Click += new System.EventHandler(this.btnShowAudioSystemMixer_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(3, 75);
            this.label24.Name = "label24";
            this.label24.TabIndex = 5;
            this.label24.Text = "Videos folder";
            this.label24.AutoSize = true;
            // 
            // textBoxVideosFolder
            // 
            this.textBoxVideosFolder.Location = new System.Drawing.Point(3, 97);
            this.textBoxVideosFolder.Name = "textBoxVideosFolder";
            this.textBoxVideosFolder.Size = new System.Drawing.Size(400, 23);
            this.textBoxVideosFolder.TabIndex = 6;
            this.textBoxVideosFolder.ReadOnly = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(410, 95);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 26);
            this.button6.TabIndex = 7;
            this.button6.Text = "Change...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(505, 95);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 26);
            this.button8.TabIndex = 8;
            this.button8.Text = "Open";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(600, 95);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(95, 26);
            this.button25.TabIndex = 9;
            this.button25.Text = "Delete all";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // checkBoxOpenVideosFolderAfterRecording
            // 
            this.checkBoxOpenVideosFolderAfterRecording.Location = new System.Drawing.Point(3, 130);
            this.checkBoxOpenVideosFolderAfterRecording.Name = "checkBoxOpenVideosFolderAfterRecording";
            this.checkBoxOpenVideosFolderAfterRecording.TabIndex = 10;
            this.checkBoxOpenVideosFolderAfterRecording.Text = "Open the folder";
            this.checkBoxOpenVideosFolderAfterRecording.AutoSize = true;
            this.checkBoxOpenVideosFolderAfterRecording.UseVisualStyleBackColor = true;
            this.checkBoxOpenVideosFolderAfterRecording.CheckedChanged += new System.EventHandler(this.checkBoxOpenVideosFolderAfterRecording_CheckedChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(3, 185);
            this.label23.Name = "label23";
            this.label23.TabIndex = 11;
            this.label23.Text = "Pictures folder";
            this.label23.AutoSize = true;
            // 
            // textBoxPicturesFolder
            // 
            this.textBoxPicturesFolder.Location = new System.Drawing.Point(3, 207);
            this.textBoxPicturesFolder.Name = "textBoxPicturesFolder";
            this.textBoxPicturesFolder.Size = new System.Drawing.Size(400, 23);
            this.textBoxPicturesFolder.TabIndex = 12;
            this.textBoxPicturesFolder.ReadOnly = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(410, 205);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 26);
            this.button7.TabIndex = 13;
            this.button7.Text = "Change...";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(505, 205);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 26);
            this.button9.TabIndex = 14;
            this.button9.Text = "Open";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(600, 205);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(95, 26);
            this.button26.TabIndex = 15;
            this.button26.Text = "Delete all";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // checkBoxOpenFolderImagesAfterImageIsCaptured
            // 
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.Location = new System.Drawing.Point(3, 240);
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.Name = "checkBoxOpenFolderImagesAfterImageIsCaptured";
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.TabIndex = 16;
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.Text = "Open the folder";
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.AutoSize = true;
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.UseVisualStyleBackColor = true;
            this.checkBoxOpenFolderImagesAfterImageIsCaptured.CheckedChanged += new System.EventHandler(this.checkBoxOpenFolderImagesAfterImageIsCaptured_CheckedChanged);
            // 
            // checkBoxHotkeys
            // 
            this.checkBoxHotkeys.Location = new System.Drawing.Point(3, 300);
            this.checkBoxHotkeys.Name = "checkBoxHotkeys";
            this.checkBoxHotkeys.TabIndex = 17;
            this.checkBoxHotkeys.Text = "Hotkeys (Ctrl+Shift+letter)";
            this.checkBoxHotkeys.AutoSize = true;
            this.checkBoxHotkeys.UseVisualStyleBackColor = true;
            this.checkBoxHotkeys.CheckedChanged += new System.EventHandler(this.checkBoxHotkeys_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 330);
            this.label4.Name = "label4";
            this.label4.TabIndex = 18;
            this.label4.Text = "Record";
            this.label4.AutoSize = true;
            // 
            // comboBoxHotkeyRecord
            // 
            this.comboBoxHotkeyRecord.Location = new System.Drawing.Point(3, 350);
            this.comboBoxHotkeyRecord.Name = "comboBoxHotkeyRecord";
            this.comboBoxHotkeyRecord.Size = new System.Drawing.Size(60, 24);
            this.comboBoxHotkeyRecord.TabIndex = 19;
            this.comboBoxHotkeyRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHotkeyRecord.FormattingEnabled = true;
            this.comboBoxHotkeyRecord.SelectedIndexChanged += new System.EventHandler(this.comboBoxHotkeyRecord_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(141, 330);
            this.label5.Name = "label5";
            this.label5.TabIndex = 20;
            this.label5.Text = "Pause";
            this.label5.AutoSize = true;
            // 
            // comboBoxHotkeyPause
            // 
            this.comboBoxHotkeyPause.Location = new System.Drawing.Point(141, 350);
            this.comboBoxHotkeyPause.Name = "comboBoxHotkeyPause";
            this.comboBoxHotkeyPause.Size = new System.Drawing.Size(60, 24);
            this.comboBoxHotkeyPause.TabIndex = 21;
            this.comboBoxHotkeyPause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHotkeyPause.FormattingEnabled = true;
            this.comboBoxHotkeyPause.SelectedIndexChanged += new System.EventHandler(this.comboBoxHotkeyPause_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(279, 330);
            this.label6.Name = "label6";
            this.label6.TabIndex = 22;
            this.label6.Text = "Stop";
            this.label6.AutoSize = true;
            // 
            // comboBoxHotkeyStop
            // 
            this.comboBoxHotkeyStop.Location = new System.Drawing.Point(279, 350);
            this.comboBoxHotkeyStop.Name = "comboBoxHotkeyStop";
            this.comboBoxHotkeyStop.Size = new System.Drawing.Size(60, 24);
            this.comboBoxHotkeyStop.TabIndex = 23;
            this.comboBoxHotkeyStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHotkeyStop.FormattingEnabled = true;
            this.comboBoxHotkeyStop.SelectedIndexChanged += new System.EventHandler(this.comboBoxHotkeyStop_SelectedIndexChanged);
            // 
            // comboBoxHotkeyRecordAndHide
            // 
            this.comboBoxHotkeyRecordAndHide.Location = new System.Drawing.Point(417, 350);
            this.comboBoxHotkeyRecordAndHide.Name = "comboBoxHotkeyRecordAndHide";
            this.comboBoxHotkeyRecordAndHide.Size = new System.Drawing.Size(60, 24);
            this.comboBoxHotkeyRecordAndHide.TabIndex = 24;
            this.comboBoxHotkeyRecordAndHide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHotkeyRecordAndHide.FormattingEnabled = true;
            this.comboBoxHotkeyRecordAndHide.SelectedIndexChanged += new System.EventHandler(this.comboBoxHotkeyRecordAndHide_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(555, 330);
            this.label36.Name = "label36";
            this.label36.TabIndex = 25;
            this.label36.Text = "Take picture";
            this.label36.AutoSize = true;
            // 
            // comboBoxHotkeyTakePicture
            // 
            this.comboBoxHotkeyTakePicture.Location = new System.Drawing.Point(555, 350);
            this.comboBoxHotkeyTakePicture.Name = "comboBoxHotkeyTakePicture";
            this.comboBoxHotkeyTakePicture.Size = new System.Drawing.Size(60, 24);
            this.comboBoxHotkeyTakePicture.TabIndex = 26;
            this.comboBoxHotkeyTakePicture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHotkeyTakePicture.FormattingEnabled = true;
            this.comboBoxHotkeyTakePicture.SelectedIndexChanged += new System.EventHandler(this.comboBoxHotkeyTakePicture_SelectedIndexChanged);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(3, 400);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(200, 28);
            this.button27.TabIndex = 27;
            this.button27.Text = "Reset settings";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // contextMenuStripAddWatermark
            // 
            this.contextMenuStripAddWatermark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.imageToolStripMenuItem});
            this.contextMenuStripAddWatermark.Name = "contextMenuStripAddWatermark";
            this.contextMenuStripAddWatermark.Size = new System.Drawing.Size(101, 48);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Text = "Image";
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // contextMenuDrawTools
            // 
            this.contextMenuDrawTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pencilToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.lineToolStripMenuItem});
            this.contextMenuDrawTools.Name = "contextMenuDrawTools";
            this.contextMenuDrawTools.Size = new System.Drawing.Size(126, 92);
            // 
            // pencilToolStripMenuItem
            // 
            this.pencilToolStripMenuItem.Name = "pencilToolStripMenuItem";
            this.pencilToolStripMenuItem.Text = "Pencil";
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Text = "Line";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "QuaraRia";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // toolTip1
            // 
            // 
            // openFileDialog1
            // 
            // 
            // folderBrowserDialog1
            // 
            // 
            // colorDialog1
            // 
            // 
            // timerStartup
            // 
            this.timerStartup.Interval = 100;
            this.timerStartup.Tick += new System.EventHandler(this.timerStartup_Tick);
            // 
            // timerAppExit
            // 
            this.timerAppExit.Interval = 100;
            this.timerAppExit.Tick += new System.EventHandler(this.timerAppExit_Tick);
            // 
            // timerFailedToOpenDriver
            // 
            this.timerFailedToOpenDriver.Interval = 100;
            this.timerFailedToOpenDriver.Tick += new System.EventHandler(this.timerFailedToOpenDriver_Tick);
            // 
            // timerCheckLicenseStatusWithServer
            // 
            this.timerCheckLicenseStatusWithServer.Interval = 60000;
            this.timerCheckLicenseStatusWithServer.Tick += new System.EventHandler(this.timerCheckLicenseStatusWithServer_Tick);
            // 
            // timerFirstRunConnectToWebcam
            // 
            this.timerFirstRunConnectToWebcam.Interval = 2000;
            this.timerFirstRunConnectToWebcam.Tick += new System.EventHandler(this.timerFirstRunConnectToWebcam_Tick);
            // 
            // timerMixVideoAndPassToDriver
            // 
            this.timerMixVideoAndPassToDriver.Interval = 33;
            this.timerMixVideoAndPassToDriver.Tick += new System.EventHandler(this.timerMixVideoAndPassToDriver_Tick);
            // 
            // timerCaptureScreen
            // 
            this.timerCaptureScreen.Interval = 100;
            this.timerCaptureScreen.Tick += new System.EventHandler(this.timerCaptureScreen_Tick);
            // 
            // timerTurnTimerScreenCaptureOnOnStartup
            // 
            this.timerTurnTimerScreenCaptureOnOnStartup.Interval = 100;
            this.timerTurnTimerScreenCaptureOnOnStartup.Tick += new System.EventHandler(this.timerTurnTimerScreenCaptureOnOnStartup_Tick);
            // 
            // timerCronometer
            // 
            this.timerCronometer.Interval = 1000;
            this.timerCronometer.Tick += new System.EventHandler(this.timerCronometer_Tick);
            // 
            // timerSecondsBeforeStartingRecording
            // 
            this.timerSecondsBeforeStartingRecording.Interval = 1000;
            this.timerSecondsBeforeStartingRecording.Tick += new System.EventHandler(this.timerSecondsBeforeStartingRecording_Tick);
            // 
            // timerCommandRecord
            // 
            this.timerCommandRecord.Interval = 100;
            this.timerCommandRecord.Tick += new System.EventHandler(this.timerCommandRecord_Tick);
            // 
            // timerCommandRecordStartHidden
            // 
            this.timerCommandRecordStartHidden.Interval = 100;
            this.timerCommandRecordStartHidden.Tick += new System.EventHandler(this.timerCommandRecordStartHidden_Tick);
            // 
            // timerShowRecordWithTimer
            // 
            this.timerShowRecordWithTimer.Interval = 100;
            this.timerShowRecordWithTimer.Tick += new System.EventHandler(this.timerShowRecordWithTimer_Tick);
            // 
            // timerHideTipSuccess
            // 
            this.timerHideTipSuccess.Interval = 2000;
            this.timerHideTipSuccess.Tick += new System.EventHandler(this.timerHideTipSuccess_Tick);
            // 
            // timerAddTextWatermark
            // 
            this.timerAddTextWatermark.Interval = 100;
            this.timerAddTextWatermark.Tick += new System.EventHandler(this.timerAddTextWatermark_Tick);
            // 
            // timerAddImageWatermark
            // 
            this.timerAddImageWatermark.Interval = 100;
            this.timerAddImageWatermark.Tick += new System.EventHandler(this.timerAddImageWatermark_Tick);
            // 
            // timerGotWatermarkNameNowContinue
            // 
            this.timerGotWatermarkNameNowContinue.Interval = 100;
            this.timerGotWatermarkNameNowContinue.Tick += new System.EventHandler(this.timerGotWatermarkNameNowContinue_Tick);
            // 
            // timerSelectWatermark
            // 
            this.timerSelectWatermark.Interval = 100;
            this.timerSelectWatermark.Tick += new System.EventHandler(this.timerSelectWatermark_Tick);
            // 
            // timerDraw
            // 
            this.timerDraw.Interval = 100;
            this.timerDraw.Tick += new System.EventHandler(this.timerDraw_Tick);
            // 
            // timerOpenOverlayProfileIniFile
            // 
            this.timerOpenOverlayProfileIniFile.Interval = 100;
            this.timerOpenOverlayProfileIniFile.Tick += new System.EventHandler(this.timerOpenOverlayProfileIniFile_Tick);
            // 
            // timerUpdateSlideshowImage
            // 
            this.timerUpdateSlideshowImage.Interval = 2000;
            this.timerUpdateSlideshowImage.Tick += new System.EventHandler(this.timerUpdateSlideshowImage_Tick);
            // 
            // timerStartSlideShow
            // 
            this.timerStartSlideShow.Interval = 1000;
            this.timerStartSlideShow.Tick += new System.EventHandler(this.timerStartSlideShow_Tick);
            // 
            // timerCheckVideoPlayingTime
            // 
            this.timerCheckVideoPlayingTime.Interval = 500;
            this.timerCheckVideoPlayingTime.Tick += new System.EventHandler(this.timerCheckVideoPlayingTime_Tick);
            // 
            // timerGetMovieBitmap
            // 
            this.timerGetMovieBitmap.Interval = 2000;
            this.timerGetMovieBitmap.Tick += new System.EventHandler(this.timerGetMovieBitmap_Tick);
            // 
            // timerDisposeMovieBitmaps
            // 
            this.timerDisposeMovieBitmaps.Interval = 1000;
            this.timerDisposeMovieBitmaps.Tick += new System.EventHandler(this.timerDisposeMovieBitmaps_Tick);
            // 
            // timerLoopMovie
            // 
            this.timerLoopMovie.Interval = 100;
            this.timerLoopMovie.Tick += new System.EventHandler(this.timerLoopMovie_Tick);
            // 
            // timerRestartMovie
            // 
            this.timerRestartMovie.Interval = 100;
            this.timerRestartMovie.Tick += new System.EventHandler(this.timerRestartMovie_Tick);
            // 
            // timerWebcamCaptureBitmapFromMemoryMappedFile
            // 
            this.timerWebcamCaptureBitmapFromMemoryMappedFile.Interval = 100;
            this.timerWebcamCaptureBitmapFromMemoryMappedFile.Tick += new System.EventHandler(this.timerWebcamCaptureBitmapFromMemoryMappedFile_Tick);
            // 
            // timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure
            // 
            this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Interval = 100;
            this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Tick += new System.EventHandler(this.timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure_Tick);
            // 
            // timerDisposeScreenCaptureBitmaps
            // 
            this.timerDisposeScreenCaptureBitmaps.Interval = 100;
            this.timerDisposeScreenCaptureBitmaps.Tick += new System.EventHandler(this.timerDisposeScreenCaptureBitmaps_Tick);
            // 
            // timerDisposeSlideshowBitmaps
            // 
            this.timerDisposeSlideshowBitmaps.Interval = 100;
            this.timerDisposeSlideshowBitmaps.Tick += new System.EventHandler(this.timerDisposeSlideshowBitmaps_Tick);
            // 
            // timerDisposeBitmapSentToDriver
            // 
            this.timerDisposeBitmapSentToDriver.Interval = 100;
            this.timerDisposeBitmapSentToDriver.Tick += new System.EventHandler(this.timerDisposeBitmapSentToDriver_Tick);
            // 
            // timerSetKeyboardHook
            // 
            this.timerSetKeyboardHook.Interval = 100;
            this.timerSetKeyboardHook.Tick += new System.EventHandler(this.timerSetKeyboardHook_Tick);
            // 
            // timerShowScreenCaptureFPS
            // 
            this.timerShowScreenCaptureFPS.Interval = 100;
            this.timerShowScreenCaptureFPS.Tick += new System.EventHandler(this.timerShowScreenCaptureFPS_Tick);
            // 
            // timerShowWebcamControl
            // 
            this.timerShowWebcamControl.Interval = 100;
            this.timerShowWebcamControl.Tick += new System.EventHandler(this.timerShowWebcamControl_Tick);
            // 
            // timerShowMovieControl
            // 
            this.timerShowMovieControl.Interval = 100;
            this.timerShowMovieControl.Tick += new System.EventHandler(this.timerShowMovieControl_Tick);
            // 
            // timerSlideshowControl
            // 
            this.timerSlideshowControl.Interval = 100;
            this.timerSlideshowControl.Tick += new System.EventHandler(this.timerSlideshowControl_Tick);
            // 
            // timerBringFloatingToolbarToFrontStep1
            // 
            this.timerBringFloatingToolbarToFrontStep1.Interval = 10;
            this.timerBringFloatingToolbarToFrontStep1.Tick += new System.EventHandler(this.timerBringFloatingToolbarToFrontStep1_Tick);
            // 
            // timerBringFloatingToolbarToFrontStep2
            // 
            this.timerBringFloatingToolbarToFrontStep2.Interval = 10;
            this.timerBringFloatingToolbarToFrontStep2.Tick += new System.EventHandler(this.timerBringFloatingToolbarToFrontStep2_Tick);
            // 
            // timerShowDrawToolbarStep1
            // 
            this.timerShowDrawToolbarStep1.Interval = 100;
            this.timerShowDrawToolbarStep1.Tick += new System.EventHandler(this.timerShowDrawToolbarStep1_Tick);
            // 
            // timerShowDrawToolbarStep2
            // 
            this.timerShowDrawToolbarStep2.Interval = 100;
            this.timerShowDrawToolbarStep2.Tick += new System.EventHandler(this.timerShowDrawToolbarStep2_Tick);
            // 
            // timerfrmCameraDettachedShowAfterCallStep1
            // 
            this.timerfrmCameraDettachedShowAfterCallStep1.Interval = 100;
            this.timerfrmCameraDettachedShowAfterCallStep1.Tick += new System.EventHandler(this.timerfrmCameraDettachedShowAfterCallStep1_Tick);
            // 
            // timerfrmCameraDettachedShowAfterCallStep2
            // 
            this.timerfrmCameraDettachedShowAfterCallStep2.Interval = 100;
            this.timerfrmCameraDettachedShowAfterCallStep2.Tick += new System.EventHandler(this.timerfrmCameraDettachedShowAfterCallStep2_Tick);
            // 
            // timerShowToolbarStep2
            // 
            this.timerShowToolbarStep2.Interval = 100;
            this.timerShowToolbarStep2.Tick += new System.EventHandler(this.timerShowToolbarStep2_Tick);
            // 
            // timerReconnectQuaraRiaAfterUIMaximized
            // 
            this.timerReconnectQuaraRiaAfterUIMaximized.Interval = 100;
            this.timerReconnectQuaraRiaAfterUIMaximized.Tick += new System.EventHandler(this.timerReconnectQuaraRiaAfterUIMaximized_Tick);
            // 
            // timerShowColorDialog
            // 
            this.timerShowColorDialog.Interval = 100;
            this.timerShowColorDialog.Tick += new System.EventHandler(this.timerShowColorDialog_Tick);
            // 
            // timerShowModalDialogPurchaseCredits
            // 
            this.timerShowModalDialogPurchaseCredits.Interval = 100;
            this.timerShowModalDialogPurchaseCredits.Tick += new System.EventHandler(this.timerShowModalDialogPurchaseCredits_Tick);
            // 
            // timerShowModalDialogAboutBox
            // 
            this.timerShowModalDialogAboutBox.Interval = 100;
            this.timerShowModalDialogAboutBox.Tick += new System.EventHandler(this.timerShowModalDialogAboutBox_Tick);
            // 
            // timerShowModalDialogUpdates
            // 
            this.timerShowModalDialogUpdates.Interval = 100;
            this.timerShowModalDialogUpdates.Tick += new System.EventHandler(this.timerShowModalDialogUpdates_Tick);
            // 
            // timerExitApp
            // 
            this.timerExitApp.Interval = 1000;
            this.timerExitApp.Tick += new System.EventHandler(this.timerExitApp_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "QuaraRia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.contextMenuDrawTools.ResumeLayout(false);
            this.contextMenuStripAddWatermark.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOverlayImage)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panelImageListView.ResumeLayout(false);
            this.panelImageListView.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVideoPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDropMovie)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebcam)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDriverVideoOnWebcamTab)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScreenCapture)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseCreditsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem purchaseLifetimeFor990ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem watchHowEasyItIsToGoLiveOnYouTubeToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRecordAndHide;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.PictureBox pbPreview;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button btnBringToFrontScreen;
        private System.Windows.Forms.CheckBox checkBoxWebcam;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button btnBringToFrontWebcam;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button btnBringToFrontMovie;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button btnBringToFrontColor;
        private System.Windows.Forms.Button btnBringToFrontOverlays;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button btnBringToFrontDrawing;
        private System.Windows.Forms.PictureBox pictureBoxScreenCapture;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBoxListOfMonitors;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelResolutionOfCurrentDisplay;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBoxScreenCaptureIncludeMouseCursor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxScreenCaptureFPS;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbDriverVideoOnWebcamTab;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox comboBoxVideoSource;
        private System.Windows.Forms.PictureBox pictureBoxWebcam;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBoxWebcamResolutions;
        private System.Windows.Forms.Button buttonCameraProperties;
        private System.Windows.Forms.Button btnDisconnectWebcam;
        private System.Windows.Forms.CheckBox checkBoxWebcamInvertH;
        private System.Windows.Forms.CheckBox checkBoxWebcamInvertV;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.PictureBox pictureBoxDropMovie;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TrackBar trackBarVideoPosition;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonStopReproduction;
        private System.Windows.Forms.CheckBox checkBoxMuteMovieAudio;
        private System.Windows.Forms.CheckBox checkBoxLoopMovie;
        private System.Windows.Forms.Panel panelImageListView;
        private Manina.Windows.Forms.ImageListView imageListView1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Button buttonPlaySlideshow;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxOverlayImage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBoxOverlayText;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxVideosFolder;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.CheckBox checkBoxOpenVideosFolderAfterRecording;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxPicturesFolder;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.CheckBox checkBoxOpenFolderImagesAfterImageIsCaptured;
        private System.Windows.Forms.CheckBox checkBoxHotkeys;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxHotkeyRecord;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxHotkeyPause;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxHotkeyStop;
        private System.Windows.Forms.ComboBox comboBoxHotkeyRecordAndHide;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBoxHotkeyTakePicture;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuDrawTools;
        private System.Windows.Forms.ToolStripMenuItem pencilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Timer timerStartup;
        private System.Windows.Forms.Timer timerAppExit;
        private System.Windows.Forms.Timer timerFailedToOpenDriver;
        private System.Windows.Forms.Timer timerCheckLicenseStatusWithServer;
        private System.Windows.Forms.Timer timerFirstRunConnectToWebcam;
        private System.Windows.Forms.Timer timerCaptureScreen;
        private System.Windows.Forms.Timer timerTurnTimerScreenCaptureOnOnStartup;
        private System.Windows.Forms.Timer timerAddImageWatermark;
        private System.Windows.Forms.Timer timerSelectWatermark;
        private System.Windows.Forms.Timer timerOpenOverlayProfileIniFile;
        private System.Windows.Forms.Timer timerCheckVideoPlayingTime;
        private System.Windows.Forms.Timer timerGetMovieBitmap;
        private System.Windows.Forms.Timer timerDisposeMovieBitmaps;
        private System.Windows.Forms.Timer timerLoopMovie;
        private System.Windows.Forms.Timer timerRestartMovie;
        private System.Windows.Forms.Timer timerWebcamCaptureBitmapFromMemoryMappedFile;
        private System.Windows.Forms.Timer timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure;
        private System.Windows.Forms.Timer timerDisposeScreenCaptureBitmaps;
        private System.Windows.Forms.Timer timerDisposeSlideshowBitmaps;
        private System.Windows.Forms.Timer timerDisposeBitmapSentToDriver;
        private System.Windows.Forms.Timer timerSetKeyboardHook;
        private System.Windows.Forms.Timer timerShowScreenCaptureFPS;
        private System.Windows.Forms.Timer timerShowWebcamControl;
        private System.Windows.Forms.Timer timerShowMovieControl;
        private System.Windows.Forms.Timer timerSlideshowControl;
        private System.Windows.Forms.Timer timerBringFloatingToolbarToFrontStep1;
        private System.Windows.Forms.Timer timerBringFloatingToolbarToFrontStep2;
        private System.Windows.Forms.Timer timerShowDrawToolbarStep1;
        private System.Windows.Forms.Timer timerShowDrawToolbarStep2;
        private System.Windows.Forms.Timer timerfrmCameraDettachedShowAfterCallStep1;
        private System.Windows.Forms.Timer timerfrmCameraDettachedShowAfterCallStep2;
        private System.Windows.Forms.Timer timerShowToolbarStep2;
        private System.Windows.Forms.Timer timerReconnectQuaraRiaAfterUIMaximized;
        private System.Windows.Forms.Timer timerShowColorDialog;
        private System.Windows.Forms.Timer timerShowModalDialogPurchaseCredits;
        private System.Windows.Forms.Timer timerShowModalDialogAboutBox;
        private System.Windows.Forms.Timer timerShowModalDialogUpdates;
        private System.Windows.Forms.Timer timerExitApp;
    }
}
