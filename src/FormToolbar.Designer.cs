namespace QuaraRia
{
    partial class FormToolbar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToolbar));
            this.popupmenuSources = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.bringToFrontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.popupmenuScreenCaptureMode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.typeOfCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.followCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectARegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.followCursorRegionSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x240ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x480ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x600ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.captureFramerateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSecondsBeforeStartingRecording = new System.Windows.Forms.Timer(this.components);
            this.timerCommandRecord = new System.Windows.Forms.Timer(this.components);
            this.timerCronometer = new System.Windows.Forms.Timer(this.components);
            this.popupmenufollowcursorrectanglesize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timerShowSelectRegion = new System.Windows.Forms.Timer(this.components);
            this.timerCommandRecordStartHidden = new System.Windows.Forms.Timer(this.components);
            this.timerHideTipSuccess = new System.Windows.Forms.Timer(this.components);
            this.timerBringFloatingToolbarToFrontStep1 = new System.Windows.Forms.Timer(this.components);
            this.timerBringFloatingToolbarToFrontStep2 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btnRecord = new System.Windows.Forms.ToolStripButton();
            this.btnPause = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDesktop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tipSuccess = new System.Windows.Forms.ToolStripLabel();
            this.timerSetTopMost = new System.Windows.Forms.Timer(this.components);
            this.timerCheckLicenseStatusWithServer = new System.Windows.Forms.Timer(this.components);
            this.timerExitApp = new System.Windows.Forms.Timer(this.components);
            this.timerShowSlideShowControlDialog = new System.Windows.Forms.Timer(this.components);
            this.timerShowMovieControlDialog = new System.Windows.Forms.Timer(this.components);
            this.timerShowWebcamControlDialog = new System.Windows.Forms.Timer(this.components);
            this.timerShowScreenCaptureFPS = new System.Windows.Forms.Timer(this.components);
            this.timerShowColorDialog = new System.Windows.Forms.Timer(this.components);
            this.popupmenuSources.SuspendLayout();
            this.popupmenuScreenCaptureMode.SuspendLayout();
            this.popupmenufollowcursorrectanglesize.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupmenuSources
            // 
            this.popupmenuSources.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupmenuSources.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripSeparator12,
            this.bringToFrontToolStripMenuItem});
            this.popupmenuSources.Name = "popupmenuSources";
            this.popupmenuSources.Size = new System.Drawing.Size(165, 186);
            this.popupmenuSources.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.popupmenuSources_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::QuaraRia.Properties.Resources.desctop_screen;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem1.Text = "Screen";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::QuaraRia.Properties.Resources.webcam;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem2.Text = "Webcam";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::QuaraRia.Properties.Resources.Movie32;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem3.Text = "Movie";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::QuaraRia.Properties.Resources.slideshow32;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem4.Text = "Slideshow";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::QuaraRia.Properties.Resources.color1;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem5.Text = "Color";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Image = global::QuaraRia.Properties.Resources.Stamp32;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem6.Text = "Overlays";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = global::QuaraRia.Properties.Resources.paint32;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem7.Text = "Drawing";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(161, 6);
            // 
            // bringToFrontToolStripMenuItem
            // 
            this.bringToFrontToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17});
            this.bringToFrontToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.pin32;
            this.bringToFrontToolStripMenuItem.Name = "bringToFrontToolStripMenuItem";
            this.bringToFrontToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.bringToFrontToolStripMenuItem.Text = "Bring to front";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::QuaraRia.Properties.Resources.desctop_screen;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem9.Text = "Screen";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click_1);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Image = global::QuaraRia.Properties.Resources.webcam;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem8.Text = "Webcam";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Image = global::QuaraRia.Properties.Resources.Movie32;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem10.Text = "Movie";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Image = global::QuaraRia.Properties.Resources.slideshow32;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem14.Text = "Slideshow";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Image = global::QuaraRia.Properties.Resources.color1;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem15.Text = "Color";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Image = global::QuaraRia.Properties.Resources.Stamp32;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem16.Text = "Overlays";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Image = global::QuaraRia.Properties.Resources.paint32;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem17.Text = "Drawing";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // popupmenuScreenCaptureMode
            // 
            this.popupmenuScreenCaptureMode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupmenuScreenCaptureMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.typeOfCaptureToolStripMenuItem,
            this.toolStripSeparator9,
            this.followCursorRegionSizeToolStripMenuItem,
            this.toolStripSeparator10,
            this.captureFramerateToolStripMenuItem});
            this.popupmenuScreenCaptureMode.Name = "popupmenuScreenCaptureMode";
            this.popupmenuScreenCaptureMode.Size = new System.Drawing.Size(239, 82);
            this.popupmenuScreenCaptureMode.Opening += new System.ComponentModel.CancelEventHandler(this.popupmenuScreenCaptureMode_Opening);
            this.popupmenuScreenCaptureMode.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.popupmenuScreenCaptureMode_ItemClicked);
            this.popupmenuScreenCaptureMode.Click += new System.EventHandler(this.popupmenuScreenCaptureMode_Click);
            // 
            // typeOfCaptureToolStripMenuItem
            // 
            this.typeOfCaptureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fullScreenToolStripMenuItem,
            this.followCursorToolStripMenuItem,
            this.selectARegionToolStripMenuItem});
            this.typeOfCaptureToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.desctop_screen;
            this.typeOfCaptureToolStripMenuItem.Name = "typeOfCaptureToolStripMenuItem";
            this.typeOfCaptureToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.typeOfCaptureToolStripMenuItem.Text = "Type of capture";
            // 
            // fullScreenToolStripMenuItem
            // 
            this.fullScreenToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.capture_entire_screen;
            this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
            this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.fullScreenToolStripMenuItem.Text = "Full screen";
            this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click_1);
            // 
            // followCursorToolStripMenuItem
            // 
            this.followCursorToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.cursor;
            this.followCursorToolStripMenuItem.Name = "followCursorToolStripMenuItem";
            this.followCursorToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.followCursorToolStripMenuItem.Text = "Follow cursor";
            this.followCursorToolStripMenuItem.Click += new System.EventHandler(this.followCursorToolStripMenuItem_Click_1);
            // 
            // selectARegionToolStripMenuItem
            // 
            this.selectARegionToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.capture_selection;
            this.selectARegionToolStripMenuItem.Name = "selectARegionToolStripMenuItem";
            this.selectARegionToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.selectARegionToolStripMenuItem.Text = "Select a region";
            this.selectARegionToolStripMenuItem.Click += new System.EventHandler(this.selectARegionToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(235, 6);
            // 
            // followCursorRegionSizeToolStripMenuItem
            // 
            this.followCursorRegionSizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x240ToolStripMenuItem,
            this.x480ToolStripMenuItem,
            this.x600ToolStripMenuItem});
            this.followCursorRegionSizeToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.cursor;
            this.followCursorRegionSizeToolStripMenuItem.Name = "followCursorRegionSizeToolStripMenuItem";
            this.followCursorRegionSizeToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.followCursorRegionSizeToolStripMenuItem.Text = "Follow cursor region size";
            // 
            // x240ToolStripMenuItem
            // 
            this.x240ToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.capture_selection;
            this.x240ToolStripMenuItem.Name = "x240ToolStripMenuItem";
            this.x240ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.x240ToolStripMenuItem.Text = "320x240";
            this.x240ToolStripMenuItem.Click += new System.EventHandler(this.x240ToolStripMenuItem_Click_1);
            // 
            // x480ToolStripMenuItem
            // 
            this.x480ToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.capture_selection;
            this.x480ToolStripMenuItem.Name = "x480ToolStripMenuItem";
            this.x480ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.x480ToolStripMenuItem.Text = "640x480";
            this.x480ToolStripMenuItem.Click += new System.EventHandler(this.x480ToolStripMenuItem_Click_1);
            // 
            // x600ToolStripMenuItem
            // 
            this.x600ToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.capture_selection;
            this.x600ToolStripMenuItem.Name = "x600ToolStripMenuItem";
            this.x600ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.x600ToolStripMenuItem.Text = "800x600";
            this.x600ToolStripMenuItem.Click += new System.EventHandler(this.x600ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(235, 6);
            // 
            // captureFramerateToolStripMenuItem
            // 
            this.captureFramerateToolStripMenuItem.Image = global::QuaraRia.Properties.Resources.FPS;
            this.captureFramerateToolStripMenuItem.Name = "captureFramerateToolStripMenuItem";
            this.captureFramerateToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.captureFramerateToolStripMenuItem.Text = "Capture frame-rate";
            this.captureFramerateToolStripMenuItem.Click += new System.EventHandler(this.captureFramerateToolStripMenuItem_Click_1);
            // 
            // timerSecondsBeforeStartingRecording
            // 
            this.timerSecondsBeforeStartingRecording.Interval = 1000;
            this.timerSecondsBeforeStartingRecording.Tick += new System.EventHandler(this.timerSecondsBeforeStartingRecording_Tick);
            // 
            // timerCommandRecord
            // 
            this.timerCommandRecord.Tick += new System.EventHandler(this.timerCommandRecord_Tick);
            // 
            // timerCronometer
            // 
            this.timerCronometer.Interval = 1000;
            this.timerCronometer.Tick += new System.EventHandler(this.timerCronometer_Tick);
            // 
            // popupmenufollowcursorrectanglesize
            // 
            this.popupmenufollowcursorrectanglesize.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupmenufollowcursorrectanglesize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13});
            this.popupmenufollowcursorrectanglesize.Name = "popupmenufollowcursorrectanglesize";
            this.popupmenufollowcursorrectanglesize.Size = new System.Drawing.Size(132, 70);
            this.popupmenufollowcursorrectanglesize.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.popupmenufollowcursorrectanglesize_ItemClicked);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem11.Text = "320x240";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem12.Text = "640x480";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem13.Text = "800x600";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "QuaraRia";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timerShowSelectRegion
            // 
            this.timerShowSelectRegion.Tick += new System.EventHandler(this.timerShowSelectRegion_Tick);
            // 
            // timerCommandRecordStartHidden
            // 
            this.timerCommandRecordStartHidden.Tick += new System.EventHandler(this.timerCommandRecordStartHidden_Tick);
            // 
            // timerHideTipSuccess
            // 
            this.timerHideTipSuccess.Interval = 2000;
            this.timerHideTipSuccess.Tick += new System.EventHandler(this.timerHideTipSuccess_Tick);
            // 
            // timerBringFloatingToolbarToFrontStep1
            // 
            this.timerBringFloatingToolbarToFrontStep1.Interval = 1;
            this.timerBringFloatingToolbarToFrontStep1.Tick += new System.EventHandler(this.timerBringFloatingToolbarToFrontStep1_Tick);
            // 
            // timerBringFloatingToolbarToFrontStep2
            // 
            this.timerBringFloatingToolbarToFrontStep2.Interval = 1;
            this.timerBringFloatingToolbarToFrontStep2.Tick += new System.EventHandler(this.timerBringFloatingToolbarToFrontStep2_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.btnRecord,
            this.btnPause,
            this.btnStop,
            this.toolStripSeparator3,
            this.toolStripTextBox1,
            this.toolStripSeparator4,
            this.toolStripButton2,
            this.toolStripSeparator6,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator1,
            this.btnDesktop,
            this.toolStripSeparator7,
            this.toolStripButton1,
            this.toolStripButton11,
            this.toolStripButton10,
            this.toolStripButton14,
            this.toolStripButton12,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripSeparator11,
            this.toolStripButton8,
            this.toolStripSeparator5,
            this.toolStripButton4,
            this.toolStripSeparator8,
            this.tipSuccess});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(952, 60);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::QuaraRia.Properties.Resources.Recod_on_timer2___32;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton3.Text = "Schedule";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRecord.Image = global::QuaraRia.Properties.Resources.brecord;
            this.btnRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(36, 57);
            this.btnRecord.Text = "Record";
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // btnPause
            // 
            this.btnPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPause.Enabled = false;
            this.btnPause.Image = global::QuaraRia.Properties.Resources.bpause;
            this.btnPause.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(36, 57);
            this.btnPause.Text = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Enabled = false;
            this.btnStop.Image = global::QuaraRia.Properties.Resources.bstop;
            this.btnStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(36, 57);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(68, 57);
            this.toolStripTextBox1.Text = "00:00:00";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::QuaraRia.Properties.Resources.takepicture32;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton2.Text = "Take picture";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::QuaraRia.Properties.Resources.video_folder32;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton6.Text = "Videos folder";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::QuaraRia.Properties.Resources.pictures_folder32;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton7.Text = "Pictures folder";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // btnDesktop
            // 
            this.btnDesktop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDesktop.Image = global::QuaraRia.Properties.Resources.composition32;
            this.btnDesktop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDesktop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDesktop.Name = "btnDesktop";
            this.btnDesktop.Size = new System.Drawing.Size(36, 57);
            this.btnDesktop.Text = "Video sources";
            this.btnDesktop.Click += new System.EventHandler(this.btnDesktop_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::QuaraRia.Properties.Resources.desctop_screen;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton1.Text = "Stop";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = global::QuaraRia.Properties.Resources.webcam;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton11.Text = "Webcam";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::QuaraRia.Properties.Resources.Movie32;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton10.Text = "Follow cursor rectangle size";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = global::QuaraRia.Properties.Resources.slideshow32;
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton14.Text = "Slideshow";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = global::QuaraRia.Properties.Resources.color1;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton12.Text = "Color";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::QuaraRia.Properties.Resources.SHOW_CAMERA_OUTPUT_WINDOW;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton5.Text = "Show # camera output";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click_2);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::QuaraRia.Properties.Resources.paint32;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton8.Text = "Show draw toolbar";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 60);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::QuaraRia.Properties.Resources.pin32;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(36, 57);
            this.toolStripButton4.Text = "Pin";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 60);
            // 
            // tipSuccess
            // 
            this.tipSuccess.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tipSuccess.Image = global::QuaraRia.Properties.Resources.yellowball32;
            this.tipSuccess.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tipSuccess.Name = "tipSuccess";
            this.tipSuccess.Size = new System.Drawing.Size(107, 57);
            this.tipSuccess.Text = "   Success   ";
            this.tipSuccess.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tipSuccess.Visible = false;
            // 
            // timerSetTopMost
            // 
            this.timerSetTopMost.Tick += new System.EventHandler(this.timerSetTopMost_Tick);
            // 
            // timerCheckLicenseStatusWithServer
            // 
            this.timerCheckLicenseStatusWithServer.Interval = 60000;
            this.timerCheckLicenseStatusWithServer.Tick += new System.EventHandler(this.timerCheckLicenseStatusWithServer_Tick);
            // 
            // timerExitApp
            // 
            this.timerExitApp.Interval = 1000;
            this.timerExitApp.Tick += new System.EventHandler(this.timerExitApp_Tick);
            // 
            // timerShowSlideShowControlDialog
            // 
            this.timerShowSlideShowControlDialog.Tick += new System.EventHandler(this.timerShowSlideShowControlDialog_Tick);
            // 
            // timerShowMovieControlDialog
            // 
            this.timerShowMovieControlDialog.Tick += new System.EventHandler(this.timerShowMovieControlDialog_Tick);
            // 
            // timerShowWebcamControlDialog
            // 
            this.timerShowWebcamControlDialog.Tick += new System.EventHandler(this.timerShowWebcamControlDialog_Tick);
            // 
            // timerShowScreenCaptureFPS
            // 
            this.timerShowScreenCaptureFPS.Tick += new System.EventHandler(this.timerShowScreenCaptureFPS_Tick);
            // 
            // timerShowColorDialog
            // 
            this.timerShowColorDialog.Tick += new System.EventHandler(this.timerShowColorDialog_Tick);
            // 
            // FormToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 58);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormToolbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuaraRia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormToolbar_FormClosing);
            this.Load += new System.EventHandler(this.FormToolbar_Load);
            this.popupmenuSources.ResumeLayout(false);
            this.popupmenuScreenCaptureMode.ResumeLayout(false);
            this.popupmenufollowcursorrectanglesize.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRecord;
        private System.Windows.Forms.ToolStripButton btnPause;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnDesktop;
        private System.Windows.Forms.ContextMenuStrip popupmenuSources;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip popupmenuScreenCaptureMode;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripLabel toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Timer timerSecondsBeforeStartingRecording;
        private System.Windows.Forms.Timer timerCommandRecord;
        private System.Windows.Forms.Timer timerCronometer;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ContextMenuStrip popupmenufollowcursorrectanglesize;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Timer timerShowSelectRegion;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.Timer timerCommandRecordStartHidden;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel tipSuccess;
        private System.Windows.Forms.Timer timerHideTipSuccess;
        private System.Windows.Forms.ToolStripMenuItem typeOfCaptureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectARegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureFramerateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem followCursorRegionSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x240ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x480ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x600ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.Timer timerBringFloatingToolbarToFrontStep1;
        private System.Windows.Forms.Timer timerBringFloatingToolbarToFrontStep2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem bringToFrontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.Timer timerSetTopMost;
        private System.Windows.Forms.Timer timerCheckLicenseStatusWithServer;
        private System.Windows.Forms.Timer timerExitApp;
        private System.Windows.Forms.Timer timerShowSlideShowControlDialog;
        private System.Windows.Forms.Timer timerShowMovieControlDialog;
        private System.Windows.Forms.Timer timerShowWebcamControlDialog;
        private System.Windows.Forms.Timer timerShowScreenCaptureFPS;
        private System.Windows.Forms.Timer timerShowColorDialog;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    }
}
