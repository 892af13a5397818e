namespace QuaraRia
{
    partial class FormFreezeScreenAndDrawOver
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The screen capture that pictureBox1 shows, and its copy.
            if (disposing)
            {
                pictureBox1.Image?.Dispose();
                bmpScreen?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPositionWindow = new System.Windows.Forms.Timer(this.components);
            this.timerPaintPictureBox = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerCloseAfterMouseUp = new System.Windows.Forms.Timer(this.components);
            this.timerDrawLines = new System.Windows.Forms.Timer(this.components);
            this.timerStopHowTo = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPositionWindow
            // 
            this.timerPositionWindow.Tick += new System.EventHandler(this.timerPositionWindow_Tick);
            // 
            // timerPaintPictureBox
            // 
            this.timerPaintPictureBox.Tick += new System.EventHandler(this.timerPaintPictureBox_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(14, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(181, 143);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // timerCloseAfterMouseUp
            // 
            this.timerCloseAfterMouseUp.Tick += new System.EventHandler(this.timerCloseAfterMouseUp_Tick);
            // 
            // timerDrawLines
            // 
            this.timerDrawLines.Tick += new System.EventHandler(this.timerDrawLines_Tick);
            // 
            // timerStopHowTo
            // 
            this.timerStopHowTo.Interval = 3600;
            this.timerStopHowTo.Tick += new System.EventHandler(this.timerStopHowTo_Tick);
            // 
            // FormFreezeScreenAndDrawOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 222);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormFreezeScreenAndDrawOver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormFreezeScreenAndDrawOver";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FormFreezeScreenAndDrawOver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerPositionWindow;
        private System.Windows.Forms.Timer timerPaintPictureBox;
        private System.Windows.Forms.Timer timerCloseAfterMouseUp;
        private System.Windows.Forms.Timer timerDrawLines;
        private System.Windows.Forms.Timer timerStopHowTo;
    }
}
