namespace GarviVik
{
    partial class frmProgrammer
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
            CleanUpListenPorts();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(frmProgrammer));
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpGov = new System.Windows.Forms.GroupBox();
            this.numIGain = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numPGain = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdaterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBecVoltage = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboLVCCutType = new System.Windows.Forms.ComboBox();
            this.lbBrakeType = new System.Windows.Forms.Label();
            this.cboAutoRotationTime = new System.Windows.Forms.ComboBox();
            this.lbAutoRotationBailoutTime = new System.Windows.Forms.Label();
            this.cboMotorTiming = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboCurrentProtection = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboMotorAccelerationDelay = new System.Windows.Forms.ComboBox();
            this.lbMAT = new System.Windows.Forms.Label();
            this.cboMode = new System.Windows.Forms.ComboBox();
            this.lbMode = new System.Windows.Forms.Label();
            this.cboBrakeType = new System.Windows.Forms.ComboBox();
            this.lbLVCCutoffType = new System.Windows.Forms.Label();
            this.numLVCLimit = new System.Windows.Forms.NumericUpDown();
            this.lbLVCLimit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.grpGov.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGain)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLVCLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(347, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 141);
            this.panel1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 440);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(573, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(98, 20);
            this.toolStripDropDownButton1.Text = "Select COM Port";
            this.toolStripDropDownButton1.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButton1_DropDownItemClicked);
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(135, 17);
            this.toolStripStatusLabel1.Text = "Status: No ESC Connected";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // grpGov
            // 
            this.grpGov.Controls.Add(this.numIGain);
            this.grpGov.Controls.Add(this.label8);
            this.grpGov.Controls.Add(this.numPGain);
            this.grpGov.Controls.Add(this.label7);
            this.grpGov.Location = new System.Drawing.Point(12, 283);
            this.grpGov.Name = "grpGov";
            this.grpGov.Size = new System.Drawing.Size(241, 76);
            this.grpGov.TabIndex = 14;
            this.grpGov.TabStop = false;
            this.grpGov.Text = "Governor tuning";
            // 
            // numIGain
            // 
            this.numIGain.Location = new System.Drawing.Point(146, 44);
            this.numIGain.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numIGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIGain.Name = "numIGain";
            this.numIGain.Size = new System.Drawing.Size(60, 20);
            this.numIGain.TabIndex = 3;
            this.numIGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Governor I Gain";
            // 
            // numPGain
            // 
            this.numPGain.Location = new System.Drawing.Point(146, 18);
            this.numPGain.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.numPGain.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPGain.Name = "numPGain";
            this.numPGain.Size = new System.Drawing.Size(60, 20);
            this.numPGain.TabIndex = 1;
            this.numPGain.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Governor P Gain";
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(12, 365);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(214, 23);
            this.btnWrite.TabIndex = 17;
            this.btnWrite.Text = "Write to ESC";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.firmwareToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(573, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // firmwareToolStripMenuItem
            // 
            this.firmwareToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmwareUpdaterToolStripMenuItem});
            this.firmwareToolStripMenuItem.Name = "firmwareToolStripMenuItem";
            this.firmwareToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.firmwareToolStripMenuItem.Text = "Firmware";
            // 
            // firmwareUpdaterToolStripMenuItem
            // 
            this.firmwareUpdaterToolStripMenuItem.Name = "firmwareUpdaterToolStripMenuItem";
            this.firmwareUpdaterToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.firmwareUpdaterToolStripMenuItem.Text = "Firmware updater";
            this.firmwareUpdaterToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpdaterToolStripMenuItem_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBecVoltage);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cboLVCCutType);
            this.groupBox1.Controls.Add(this.lbBrakeType);
            this.groupBox1.Controls.Add(this.cboAutoRotationTime);
            this.groupBox1.Controls.Add(this.lbAutoRotationBailoutTime);
            this.groupBox1.Controls.Add(this.cboMotorTiming);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboCurrentProtection);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboMotorAccelerationDelay);
            this.groupBox1.Controls.Add(this.lbMAT);
            this.groupBox1.Controls.Add(this.cboMode);
            this.groupBox1.Controls.Add(this.lbMode);
            this.groupBox1.Controls.Add(this.cboBrakeType);
            this.groupBox1.Controls.Add(this.lbLVCCutoffType);
            this.groupBox1.Controls.Add(this.numLVCLimit);
            this.groupBox1.Controls.Add(this.lbLVCLimit);
            this.groupBox1.Location = new System.Drawing.Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 249);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Main controls";
            // 
            // cboBecVoltage
            // 
            this.cboBecVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBecVoltage.FormattingEnabled = true;
            this.cboBecVoltage.Items.AddRange(new object[] {
            "5.4v (default)",
            "6.2v",
            "7.4v"});
            this.cboBecVoltage.Location = new System.Drawing.Point(150, 218);
            this.cboBecVoltage.Name = "cboBecVoltage";
            this.cboBecVoltage.Size = new System.Drawing.Size(121, 21);
            this.cboBecVoltage.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "BEC Voltage";
            // 
            // cboLVCCutType
            // 
            this.cboLVCCutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLVCCutType.FormattingEnabled = true;
            this.cboLVCCutType.Items.AddRange(new object[] {
            "Cut 50% of maximum power (default)",
            "No Cut just LED warning",
            "Pulse warning"});
            this.cboLVCCutType.Location = new System.Drawing.Point(150, 63);
            this.cboLVCCutType.Name = "cboLVCCutType";
            this.cboLVCCutType.Size = new System.Drawing.Size(166, 21);
            this.cboLVCCutType.TabIndex = 38;
            // 
            // lbBrakeType
            // 
            this.lbBrakeType.AutoSize = true;
            this.lbBrakeType.Location = new System.Drawing.Point(6, 93);
            this.lbBrakeType.Name = "lbBrakeType";
            this.lbBrakeType.Size = new System.Drawing.Size(58, 13);
            this.lbBrakeType.TabIndex = 37;
            this.lbBrakeType.Text = "Brake type";
            // 
            // cboAutoRotationTime
            // 
            this.cboAutoRotationTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoRotationTime.FormattingEnabled = true;
            this.cboAutoRotationTime.Items.AddRange(new object[] {
            "15 Seconds (default)",
            "25 Seconds",
            "35 Seconds"});
            this.cboAutoRotationTime.Location = new System.Drawing.Point(150, 191);
            this.cboAutoRotationTime.Name = "cboAutoRotationTime";
            this.cboAutoRotationTime.Size = new System.Drawing.Size(121, 21);
            this.cboAutoRotationTime.TabIndex = 36;
            // 
            // lbAutoRotationBailoutTime
            // 
            this.lbAutoRotationBailoutTime.AutoSize = true;
            this.lbAutoRotationBailoutTime.Location = new System.Drawing.Point(6, 194);
            this.lbAutoRotationBailoutTime.Name = "lbAutoRotationBailoutTime";
            this.lbAutoRotationBailoutTime.Size = new System.Drawing.Size(121, 13);
            this.lbAutoRotationBailoutTime.TabIndex = 35;
            this.lbAutoRotationBailoutTime.Text = "Autorotation Bailout time";
            // 
            // cboMotorTiming
            // 
            this.cboMotorTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotorTiming.FormattingEnabled = true;
            this.cboMotorTiming.Items.AddRange(new object[] {
            "Auto Timing (default)",
            "5°",
            "15°",
            "20°",
            "25°",
            "30°"});
            this.cboMotorTiming.Location = new System.Drawing.Point(150, 167);
            this.cboMotorTiming.Name = "cboMotorTiming";
            this.cboMotorTiming.Size = new System.Drawing.Size(121, 21);
            this.cboMotorTiming.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Motor timing";
            // 
            // cboCurrentProtection
            // 
            this.cboCurrentProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentProtection.FormattingEnabled = true;
            this.cboCurrentProtection.Items.AddRange(new object[] {
            "On (default)",
            "Off (void warranty)"});
            this.cboCurrentProtection.Location = new System.Drawing.Point(150, 141);
            this.cboCurrentProtection.Name = "cboCurrentProtection";
            this.cboCurrentProtection.Size = new System.Drawing.Size(121, 21);
            this.cboCurrentProtection.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Current protection";
            // 
            // cboMotorAccelerationDelay
            // 
            this.cboMotorAccelerationDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotorAccelerationDelay.FormattingEnabled = true;
            this.cboMotorAccelerationDelay.Items.AddRange(new object[] {
            "0.15 second",
            "0.3 second (default)",
            "0.45 second",
            "0.7 second",
            "1.3 second"});
            this.cboMotorAccelerationDelay.Location = new System.Drawing.Point(150, 115);
            this.cboMotorAccelerationDelay.Name = "cboMotorAccelerationDelay";
            this.cboMotorAccelerationDelay.Size = new System.Drawing.Size(121, 21);
            this.cboMotorAccelerationDelay.TabIndex = 30;
            // 
            // lbMAT
            // 
            this.lbMAT.AutoSize = true;
            this.lbMAT.Location = new System.Drawing.Point(6, 118);
            this.lbMAT.Name = "lbMAT";
            this.lbMAT.Size = new System.Drawing.Size(123, 13);
            this.lbMAT.TabIndex = 29;
            this.lbMAT.Text = "Motor acceleration delay";
            // 
            // cboMode
            // 
            this.cboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMode.FormattingEnabled = true;
            this.cboMode.Items.AddRange(new object[] {
            "Airplane mode",
            "External governor mode",
            "- Not used",
            "- Not used",
            "- Not used",
            "Heli mode - No governor",
            "Heli mode - Governor"});
            this.cboMode.Location = new System.Drawing.Point(150, 13);
            this.cboMode.Name = "cboMode";
            this.cboMode.Size = new System.Drawing.Size(166, 21);
            this.cboMode.TabIndex = 28;
            this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged_1);
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Location = new System.Drawing.Point(6, 16);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(34, 13);
            this.lbMode.TabIndex = 27;
            this.lbMode.Text = "Mode";
            // 
            // cboBrakeType
            // 
            this.cboBrakeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBrakeType.FormattingEnabled = true;
            this.cboBrakeType.Items.AddRange(new object[] {
            "No brake (default)",
            "Very soft brake",
            "Soft brake",
            "Hard brake",
            "Very Hard brake"});
            this.cboBrakeType.Location = new System.Drawing.Point(150, 90);
            this.cboBrakeType.Name = "cboBrakeType";
            this.cboBrakeType.Size = new System.Drawing.Size(121, 21);
            this.cboBrakeType.TabIndex = 26;
            // 
            // lbLVCCutoffType
            // 
            this.lbLVCCutoffType.AutoSize = true;
            this.lbLVCCutoffType.Location = new System.Drawing.Point(6, 66);
            this.lbLVCCutoffType.Name = "lbLVCCutoffType";
            this.lbLVCCutoffType.Size = new System.Drawing.Size(118, 13);
            this.lbLVCCutoffType.TabIndex = 25;
            this.lbLVCCutoffType.Text = "Low voltage cutoff type";
            // 
            // numLVCLimit
            // 
            this.numLVCLimit.DecimalPlaces = 1;
            this.numLVCLimit.Location = new System.Drawing.Point(150, 39);
            this.numLVCLimit.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numLVCLimit.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numLVCLimit.Name = "numLVCLimit";
            this.numLVCLimit.Size = new System.Drawing.Size(78, 20);
            this.numLVCLimit.TabIndex = 24;
            this.numLVCLimit.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // lbLVCLimit
            // 
            this.lbLVCLimit.AutoSize = true;
            this.lbLVCLimit.Location = new System.Drawing.Point(6, 41);
            this.lbLVCLimit.Name = "lbLVCLimit";
            this.lbLVCLimit.Size = new System.Drawing.Size(115, 13);
            this.lbLVCLimit.TabIndex = 23;
            this.lbLVCLimit.Text = "Low voltage cutoff limit";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 400);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 32);
            this.label2.TabIndex = 24;
            this.label2.Text = "Make sure ESC is connected but powered down, then select port or \"Autodetect\" bel" +
                "ow, then connect power to ESC.";
            // 
            // frmProgrammer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 462);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.grpGov);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmProgrammer";
            this.Text = "Scorpion ESC Programmer v1.1 (2011-12-15)";
            this.Load += new System.EventHandler(this.frmProgrammer_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpGov.ResumeLayout(false);
            this.grpGov.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPGain)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLVCLimit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox grpGov;
        private System.Windows.Forms.NumericUpDown numIGain;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numPGain;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboBecVoltage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboLVCCutType;
        private System.Windows.Forms.Label lbBrakeType;
        private System.Windows.Forms.ComboBox cboAutoRotationTime;
        private System.Windows.Forms.Label lbAutoRotationBailoutTime;
        private System.Windows.Forms.ComboBox cboMotorTiming;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboCurrentProtection;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboMotorAccelerationDelay;
        private System.Windows.Forms.Label lbMAT;
        private System.Windows.Forms.ComboBox cboMode;
        private System.Windows.Forms.Label lbMode;
        private System.Windows.Forms.ComboBox cboBrakeType;
        private System.Windows.Forms.Label lbLVCCutoffType;
        private System.Windows.Forms.NumericUpDown numLVCLimit;
        private System.Windows.Forms.Label lbLVCLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem firmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpdaterToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;

    }
}
