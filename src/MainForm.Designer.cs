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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownI2cAddress)).BeginInit();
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
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 130);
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
    }
}
