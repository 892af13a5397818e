namespace QuaraRia
{
    partial class FormWebcamToolbar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonPosition0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition4 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition5 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition6 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition7 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition8 = new System.Windows.Forms.RadioButton();
            this.radioButtonSize0 = new System.Windows.Forms.RadioButton();
            this.radioButtonSize1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSize2 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonPosition0);
            this.groupBox1.Controls.Add(this.radioButtonPosition1);
            this.groupBox1.Controls.Add(this.radioButtonPosition2);
            this.groupBox1.Controls.Add(this.radioButtonPosition3);
            this.groupBox1.Controls.Add(this.radioButtonPosition4);
            this.groupBox1.Controls.Add(this.radioButtonPosition5);
            this.groupBox1.Controls.Add(this.radioButtonPosition6);
            this.groupBox1.Controls.Add(this.radioButtonPosition7);
            this.groupBox1.Controls.Add(this.radioButtonPosition8);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 115);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Position";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonSize0);
            this.groupBox2.Controls.Add(this.radioButtonSize1);
            this.groupBox2.Controls.Add(this.radioButtonSize2);
            this.groupBox2.Location = new System.Drawing.Point(160, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 115);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Size";
            // 
            // radioButtonPosition0
            // 
            this.radioButtonPosition0.Location = new System.Drawing.Point(20, 25);
            this.radioButtonPosition0.Name = "radioButtonPosition0";
            this.radioButtonPosition0.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition0.TabIndex = 0;
            this.radioButtonPosition0.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition1
            // 
            this.radioButtonPosition1.Location = new System.Drawing.Point(60, 25);
            this.radioButtonPosition1.Name = "radioButtonPosition1";
            this.radioButtonPosition1.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition1.TabIndex = 1;
            this.radioButtonPosition1.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition2
            // 
            this.radioButtonPosition2.Location = new System.Drawing.Point(100, 25);
            this.radioButtonPosition2.Name = "radioButtonPosition2";
            this.radioButtonPosition2.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition2.TabIndex = 2;
            this.radioButtonPosition2.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition3
            // 
            this.radioButtonPosition3.Location = new System.Drawing.Point(20, 55);
            this.radioButtonPosition3.Name = "radioButtonPosition3";
            this.radioButtonPosition3.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition3.TabIndex = 3;
            this.radioButtonPosition3.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition4
            // 
            this.radioButtonPosition4.Location = new System.Drawing.Point(60, 55);
            this.radioButtonPosition4.Name = "radioButtonPosition4";
            this.radioButtonPosition4.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition4.TabIndex = 4;
            this.radioButtonPosition4.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition5
            // 
            this.radioButtonPosition5.Location = new System.Drawing.Point(100, 55);
            this.radioButtonPosition5.Name = "radioButtonPosition5";
            this.radioButtonPosition5.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition5.TabIndex = 5;
            this.radioButtonPosition5.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition6
            // 
            this.radioButtonPosition6.Location = new System.Drawing.Point(20, 85);
            this.radioButtonPosition6.Name = "radioButtonPosition6";
            this.radioButtonPosition6.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition6.TabIndex = 6;
            this.radioButtonPosition6.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition7
            // 
            this.radioButtonPosition7.Location = new System.Drawing.Point(60, 85);
            this.radioButtonPosition7.Name = "radioButtonPosition7";
            this.radioButtonPosition7.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition7.TabIndex = 7;
            this.radioButtonPosition7.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition8
            // 
            this.radioButtonPosition8.Location = new System.Drawing.Point(100, 85);
            this.radioButtonPosition8.Name = "radioButtonPosition8";
            this.radioButtonPosition8.Size = new System.Drawing.Size(20, 20);
            this.radioButtonPosition8.TabIndex = 8;
            this.radioButtonPosition8.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonSize0
            // 
            this.radioButtonSize0.AutoSize = true;
            this.radioButtonSize0.Location = new System.Drawing.Point(15, 25);
            this.radioButtonSize0.Name = "radioButtonSize0";
            this.radioButtonSize0.TabIndex = 0;
            this.radioButtonSize0.Text = "Small";
            this.radioButtonSize0.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // radioButtonSize1
            // 
            this.radioButtonSize1.AutoSize = true;
            this.radioButtonSize1.Location = new System.Drawing.Point(15, 53);
            this.radioButtonSize1.Name = "radioButtonSize1";
            this.radioButtonSize1.TabIndex = 1;
            this.radioButtonSize1.Text = "Medium";
            this.radioButtonSize1.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // radioButtonSize2
            // 
            this.radioButtonSize2.AutoSize = true;
            this.radioButtonSize2.Location = new System.Drawing.Point(15, 81);
            this.radioButtonSize2.Name = "radioButtonSize2";
            this.radioButtonSize2.TabIndex = 2;
            this.radioButtonSize2.Text = "Whole";
            this.radioButtonSize2.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // FormWebcamToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 139);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWebcamToolbar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Webcam";
            this.Load += new System.EventHandler(this.FormWebcamToolbar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonPosition0;
        private System.Windows.Forms.RadioButton radioButtonPosition1;
        private System.Windows.Forms.RadioButton radioButtonPosition2;
        private System.Windows.Forms.RadioButton radioButtonPosition3;
        private System.Windows.Forms.RadioButton radioButtonPosition4;
        private System.Windows.Forms.RadioButton radioButtonPosition5;
        private System.Windows.Forms.RadioButton radioButtonPosition6;
        private System.Windows.Forms.RadioButton radioButtonPosition7;
        private System.Windows.Forms.RadioButton radioButtonPosition8;
        private System.Windows.Forms.RadioButton radioButtonSize0;
        private System.Windows.Forms.RadioButton radioButtonSize1;
        private System.Windows.Forms.RadioButton radioButtonSize2;
    }
}
