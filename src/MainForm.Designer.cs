namespace PoE_GUI
{
    partial class MainForm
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
            this.brcmio = new PoE_GUI.BRCM_IO();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.radioButtonIp = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownComPort = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxBoardAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownI2cAddress = new System.Windows.Forms.NumericUpDown();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.labelController = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxPmMode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownPowerSource7 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownGuardBand7 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownIlim = new System.Windows.Forms.NumericUpDown();
            this.checkBoxPortMapEnable = new System.Windows.Forms.CheckBox();
            this.textBoxSysInfo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxRaw = new System.Windows.Forms.TextBox();
            this.buttonRawSend = new System.Windows.Forms.Button();
            this.buttonEventEditor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownI2cAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowerSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuardBand7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIlim)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Checked = true;
            this.radioButtonSerial.Location = new System.Drawing.Point(12, 12);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(95, 17);
            this.radioButtonSerial.TabIndex = 0;
            this.radioButtonSerial.TabStop = true;
            this.radioButtonSerial.Text = "Serial (UART)";
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            // 
            // radioButtonIp
            // 
            this.radioButtonIp.AutoSize = true;
            this.radioButtonIp.Location = new System.Drawing.Point(130, 12);
            this.radioButtonIp.Name = "radioButtonIp";
            this.radioButtonIp.Size = new System.Drawing.Size(65, 17);
            this.radioButtonIp.TabIndex = 1;
            this.radioButtonIp.Text = "IP / I2C";
            this.radioButtonIp.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "COM port";
            // 
            // numericUpDownComPort
            // 
            this.numericUpDownComPort.Location = new System.Drawing.Point(75, 40);
            this.numericUpDownComPort.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDownComPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownComPort.Name = "numericUpDownComPort";
            this.numericUpDownComPort.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownComPort.TabIndex = 3;
            this.numericUpDownComPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Board address";
            // 
            // textBoxBoardAddress
            // 
            this.textBoxBoardAddress.Location = new System.Drawing.Point(225, 40);
            this.textBoxBoardAddress.Name = "textBoxBoardAddress";
            this.textBoxBoardAddress.Size = new System.Drawing.Size(110, 20);
            this.textBoxBoardAddress.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(350, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "I2C address (hex)";
            // 
            // numericUpDownI2cAddress
            // 
            this.numericUpDownI2cAddress.Hexadecimal = true;
            this.numericUpDownI2cAddress.Location = new System.Drawing.Point(450, 40);
            this.numericUpDownI2cAddress.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericUpDownI2cAddress.Name = "numericUpDownI2cAddress";
            this.numericUpDownI2cAddress.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownI2cAddress.TabIndex = 7;
            this.numericUpDownI2cAddress.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 70);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 8;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // brcmio.tx
            // 
            this.brcmio.tx.Location = new System.Drawing.Point(100, 72);
            this.brcmio.tx.Name = "textBoxStatus";
            this.brcmio.tx.ReadOnly = true;
            this.brcmio.tx.Size = new System.Drawing.Size(110, 20);
            this.brcmio.tx.TabIndex = 9;
            // 
            // labelController
            // 
            this.labelController.AutoSize = true;
            this.labelController.Location = new System.Drawing.Point(225, 75);
            this.labelController.Name = "labelController";
            this.labelController.Size = new System.Drawing.Size(0, 13);
            this.labelController.TabIndex = 10;
            // 
            // brcmio.labelresp
            // 
            this.brcmio.labelresp.AutoSize = true;
            this.brcmio.labelresp.Location = new System.Drawing.Point(12, 104);
            this.brcmio.labelresp.Name = "labelResp";
            this.brcmio.labelresp.Size = new System.Drawing.Size(0, 13);
            this.brcmio.labelresp.TabIndex = 11;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(12, 130);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 12;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(95, 130);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 13;
            this.buttonWrite.Text = "Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "PM mode";
            // 
            // comboBoxPmMode
            // 
            this.comboBoxPmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPmMode.FormattingEnabled = true;
            this.comboBoxPmMode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBoxPmMode.Location = new System.Drawing.Point(75, 162);
            this.comboBoxPmMode.Name = "comboBoxPmMode";
            this.comboBoxPmMode.Size = new System.Drawing.Size(55, 21);
            this.comboBoxPmMode.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Power source 7";
            // 
            // numericUpDownPowerSource7
            // 
            this.numericUpDownPowerSource7.Location = new System.Drawing.Point(235, 162);
            this.numericUpDownPowerSource7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPowerSource7.Name = "numericUpDownPowerSource7";
            this.numericUpDownPowerSource7.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownPowerSource7.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Guard band 7";
            // 
            // numericUpDownGuardBand7
            // 
            this.numericUpDownGuardBand7.Location = new System.Drawing.Point(400, 162);
            this.numericUpDownGuardBand7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownGuardBand7.Name = "numericUpDownGuardBand7";
            this.numericUpDownGuardBand7.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownGuardBand7.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "ILIM";
            // 
            // numericUpDownIlim
            // 
            this.numericUpDownIlim.Location = new System.Drawing.Point(75, 192);
            this.numericUpDownIlim.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIlim.Name = "numericUpDownIlim";
            this.numericUpDownIlim.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownIlim.TabIndex = 21;
            // 
            // checkBoxPortMapEnable
            // 
            this.checkBoxPortMapEnable.AutoSize = true;
            this.checkBoxPortMapEnable.Location = new System.Drawing.Point(145, 194);
            this.checkBoxPortMapEnable.Name = "checkBoxPortMapEnable";
            this.checkBoxPortMapEnable.Size = new System.Drawing.Size(105, 17);
            this.checkBoxPortMapEnable.TabIndex = 22;
            this.checkBoxPortMapEnable.Text = "Port map enable";
            this.checkBoxPortMapEnable.UseVisualStyleBackColor = true;
            // 
            // textBoxSysInfo
            // 
            this.textBoxSysInfo.Location = new System.Drawing.Point(12, 222);
            this.textBoxSysInfo.Multiline = true;
            this.textBoxSysInfo.Name = "textBoxSysInfo";
            this.textBoxSysInfo.ReadOnly = true;
            this.textBoxSysInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxSysInfo.Size = new System.Drawing.Size(596, 200);
            this.textBoxSysInfo.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 437);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Raw packet (hex)";
            // 
            // textBoxRaw
            // 
            this.textBoxRaw.Location = new System.Drawing.Point(110, 434);
            this.textBoxRaw.Name = "textBoxRaw";
            this.textBoxRaw.Size = new System.Drawing.Size(400, 20);
            this.textBoxRaw.TabIndex = 25;
            // 
            // buttonRawSend
            // 
            this.buttonRawSend.Location = new System.Drawing.Point(520, 432);
            this.buttonRawSend.Name = "buttonRawSend";
            this.buttonRawSend.Size = new System.Drawing.Size(88, 23);
            this.buttonRawSend.TabIndex = 26;
            this.buttonRawSend.Text = "Send raw";
            this.buttonRawSend.UseVisualStyleBackColor = true;
            this.buttonRawSend.Click += new System.EventHandler(this.buttonRawSend_Click);
            // 
            // buttonEventEditor
            // 
            this.buttonEventEditor.Location = new System.Drawing.Point(520, 130);
            this.buttonEventEditor.Name = "buttonEventEditor";
            this.buttonEventEditor.Size = new System.Drawing.Size(88, 23);
            this.buttonEventEditor.TabIndex = 27;
            this.buttonEventEditor.Text = "Event Editor";
            this.buttonEventEditor.UseVisualStyleBackColor = true;
            this.buttonEventEditor.Click += new System.EventHandler(this.buttonEventEditor_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 466);
            this.Controls.Add(this.buttonEventEditor);
            this.Controls.Add(this.buttonRawSend);
            this.Controls.Add(this.textBoxRaw);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxSysInfo);
            this.Controls.Add(this.checkBoxPortMapEnable);
            this.Controls.Add(this.numericUpDownIlim);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericUpDownGuardBand7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownPowerSource7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxPmMode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.brcmio.labelresp);
            this.Controls.Add(this.labelController);
            this.Controls.Add(this.brcmio.tx);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.numericUpDownI2cAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxBoardAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownComPort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonIp);
            this.Controls.Add(this.radioButtonSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.Text = "PoE GUI";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownI2cAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPowerSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGuardBand7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIlim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonSerial;
        private System.Windows.Forms.RadioButton radioButtonIp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownComPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxBoardAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownI2cAddress;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelController;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxPmMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownPowerSource7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownGuardBand7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownIlim;
        private System.Windows.Forms.CheckBox checkBoxPortMapEnable;
        private System.Windows.Forms.TextBox textBoxSysInfo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxRaw;
        private System.Windows.Forms.Button buttonRawSend;
        private System.Windows.Forms.Button buttonEventEditor;
    }
}
