namespace PoE_GUI
{
    partial class Form4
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
            this.comboBoxDay = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buttonReturnSchedule = new System.Windows.Forms.Button();
            this.comboBoxOnOff = new System.Windows.Forms.ComboBox();
            this.buttonAddEvent = new System.Windows.Forms.Button();
            this.numericUpDownPortNum = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonRemoveEvent = new System.Windows.Forms.Button();
            this.buttonRemoveByAddress = new System.Windows.Forms.Button();
            this.buttonRemoveByPortNum = new System.Windows.Forms.Button();
            this.buttonRemoveByDay = new System.Windows.Forms.Button();
            this.buttonLoadFileEvent = new System.Windows.Forms.Button();
            this.buttonSaveFileEvent = new System.Windows.Forms.Button();
            this.textBoxValidateFile = new System.Windows.Forms.TextBox();
            this.listBoxScheduleReadable = new System.Windows.Forms.ListBox();
            this.buttonClearSchedule = new System.Windows.Forms.Button();
            this.listBoxSchedule = new System.Windows.Forms.ListBox();
            this.textBoxLoadFile = new System.Windows.Forms.TextBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.listBoxExceptionReadable = new System.Windows.Forms.ListBox();
            this.buttonAddException = new System.Windows.Forms.Button();
            this.buttonRemoveException = new System.Windows.Forms.Button();
            this.listBoxException = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonLoadFileException = new System.Windows.Forms.Button();
            this.buttonSaveFileException = new System.Windows.Forms.Button();
            this.checkBoxLoadSchedule = new System.Windows.Forms.CheckBox();
            this.buttonEditSelectedSchedule = new System.Windows.Forms.Button();
            this.buttonEditSelectedException = new System.Windows.Forms.Button();
            this.buttonFileFormat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNum)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxDay
            // 
            this.comboBoxDay.BackColor = System.Drawing.Color.White;
            this.comboBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDay.FormattingEnabled = true;
            this.comboBoxDay.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.comboBoxDay.Location = new System.Drawing.Point(457, 72);
            this.comboBoxDay.Name = "comboBoxDay";
            this.comboBoxDay.Size = new System.Drawing.Size(100, 21);
            this.comboBoxDay.TabIndex = 2;
            this.comboBoxDay.SelectedIndexChanged += new System.EventHandler(this.comboBoxDay_SelectedIndexChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "          HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(457, 36);
            this.dateTimePicker1.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.Value = new System.DateTime(2016, 9, 6, 0, 0, 0, 0);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // buttonReturnSchedule
            // 
            this.buttonReturnSchedule.Location = new System.Drawing.Point(427, 210);
            this.buttonReturnSchedule.Name = "buttonReturnSchedule";
            this.buttonReturnSchedule.Size = new System.Drawing.Size(104, 23);
            this.buttonReturnSchedule.TabIndex = 4;
            this.buttonReturnSchedule.Text = "Return Schedule";
            this.buttonReturnSchedule.UseVisualStyleBackColor = true;
            this.buttonReturnSchedule.Click += new System.EventHandler(this.buttonReturnSchedule_Click);
            // 
            // comboBoxOnOff
            // 
            this.comboBoxOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxOnOff.FormattingEnabled = true;
            this.comboBoxOnOff.Items.AddRange(new object[] {
            "Enabled",
            "Forced Power",
            "Disabled"});
            this.comboBoxOnOff.Location = new System.Drawing.Point(457, 109);
            this.comboBoxOnOff.Name = "comboBoxOnOff";
            this.comboBoxOnOff.Size = new System.Drawing.Size(100, 21);
            this.comboBoxOnOff.TabIndex = 5;
            this.comboBoxOnOff.SelectedIndexChanged += new System.EventHandler(this.comboBoxOnOff_SelectedIndexChanged);
            // 
            // buttonAddEvent
            // 
            this.buttonAddEvent.Location = new System.Drawing.Point(256, 294);
            this.buttonAddEvent.Name = "buttonAddEvent";
            this.buttonAddEvent.Size = new System.Drawing.Size(124, 23);
            this.buttonAddEvent.TabIndex = 184;
            this.buttonAddEvent.Text = "Add Event";
            this.buttonAddEvent.UseVisualStyleBackColor = true;
            this.buttonAddEvent.Click += new System.EventHandler(this.buttonAddEvent_Click);
            // 
            // numericUpDownPortNum
            // 
            this.numericUpDownPortNum.Location = new System.Drawing.Point(457, 146);
            this.numericUpDownPortNum.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownPortNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPortNum.Name = "numericUpDownPortNum";
            this.numericUpDownPortNum.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownPortNum.TabIndex = 185;
            this.numericUpDownPortNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(401, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 186;
            this.label1.Text = "Day";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(398, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Port State";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(401, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 188;
            this.label3.Text = "Port #";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(401, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 189;
            this.label4.Text = "Time";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(457, 184);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxAddress.TabIndex = 192;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(401, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 193;
            this.label5.Text = "Address";
            // 
            // buttonRemoveEvent
            // 
            this.buttonRemoveEvent.Location = new System.Drawing.Point(256, 323);
            this.buttonRemoveEvent.Name = "buttonRemoveEvent";
            this.buttonRemoveEvent.Size = new System.Drawing.Size(124, 23);
            this.buttonRemoveEvent.TabIndex = 194;
            this.buttonRemoveEvent.Text = "Remove Event";
            this.buttonRemoveEvent.UseVisualStyleBackColor = true;
            this.buttonRemoveEvent.Click += new System.EventHandler(this.buttonRemoveEvent_Click);
            // 
            // buttonRemoveByAddress
            // 
            this.buttonRemoveByAddress.Location = new System.Drawing.Point(32, 294);
            this.buttonRemoveByAddress.Name = "buttonRemoveByAddress";
            this.buttonRemoveByAddress.Size = new System.Drawing.Size(113, 23);
            this.buttonRemoveByAddress.TabIndex = 195;
            this.buttonRemoveByAddress.Text = "Remove by address";
            this.buttonRemoveByAddress.UseVisualStyleBackColor = true;
            this.buttonRemoveByAddress.Click += new System.EventHandler(this.buttonRemoveByAddress_Click);
            // 
            // buttonRemoveByPortNum
            // 
            this.buttonRemoveByPortNum.Location = new System.Drawing.Point(32, 323);
            this.buttonRemoveByPortNum.Name = "buttonRemoveByPortNum";
            this.buttonRemoveByPortNum.Size = new System.Drawing.Size(113, 36);
            this.buttonRemoveByPortNum.TabIndex = 196;
            this.buttonRemoveByPortNum.Text = "Remove by port# and address";
            this.buttonRemoveByPortNum.UseVisualStyleBackColor = true;
            this.buttonRemoveByPortNum.Click += new System.EventHandler(this.buttonRemoveByPortNum_Click);
            // 
            // buttonRemoveByDay
            // 
            this.buttonRemoveByDay.Location = new System.Drawing.Point(32, 365);
            this.buttonRemoveByDay.Name = "buttonRemoveByDay";
            this.buttonRemoveByDay.Size = new System.Drawing.Size(113, 36);
            this.buttonRemoveByDay.TabIndex = 197;
            this.buttonRemoveByDay.Text = "Remove by day   and address";
            this.buttonRemoveByDay.UseVisualStyleBackColor = true;
            this.buttonRemoveByDay.Click += new System.EventHandler(this.buttonRemoveByDay_Click);
            // 
            // buttonLoadFileEvent
            // 
            this.buttonLoadFileEvent.Location = new System.Drawing.Point(256, 380);
            this.buttonLoadFileEvent.Name = "buttonLoadFileEvent";
            this.buttonLoadFileEvent.Size = new System.Drawing.Size(59, 23);
            this.buttonLoadFileEvent.TabIndex = 198;
            this.buttonLoadFileEvent.Text = "Load File";
            this.buttonLoadFileEvent.UseVisualStyleBackColor = true;
            this.buttonLoadFileEvent.Click += new System.EventHandler(this.buttonLoadFile_Click);
            // 
            // buttonSaveFileEvent
            // 
            this.buttonSaveFileEvent.Location = new System.Drawing.Point(321, 378);
            this.buttonSaveFileEvent.Name = "buttonSaveFileEvent";
            this.buttonSaveFileEvent.Size = new System.Drawing.Size(59, 23);
            this.buttonSaveFileEvent.TabIndex = 199;
            this.buttonSaveFileEvent.Text = "Save File";
            this.buttonSaveFileEvent.UseVisualStyleBackColor = true;
            this.buttonSaveFileEvent.Click += new System.EventHandler(this.buttonSaveFile_Click);
            // 
            // textBoxValidateFile
            // 
            this.textBoxValidateFile.Location = new System.Drawing.Point(442, 294);
            this.textBoxValidateFile.Name = "textBoxValidateFile";
            this.textBoxValidateFile.Size = new System.Drawing.Size(100, 20);
            this.textBoxValidateFile.TabIndex = 200;
            this.textBoxValidateFile.Visible = false;
            // 
            // listBoxScheduleReadable
            // 
            this.listBoxScheduleReadable.FormattingEnabled = true;
            this.listBoxScheduleReadable.Location = new System.Drawing.Point(12, 50);
            this.listBoxScheduleReadable.Name = "listBoxScheduleReadable";
            this.listBoxScheduleReadable.Size = new System.Drawing.Size(380, 238);
            this.listBoxScheduleReadable.TabIndex = 201;
            this.listBoxScheduleReadable.SelectedIndexChanged += new System.EventHandler(this.listBoxScheduleReadable_SelectedIndexChanged);
            // 
            // buttonClearSchedule
            // 
            this.buttonClearSchedule.Location = new System.Drawing.Point(427, 239);
            this.buttonClearSchedule.Name = "buttonClearSchedule";
            this.buttonClearSchedule.Size = new System.Drawing.Size(104, 23);
            this.buttonClearSchedule.TabIndex = 202;
            this.buttonClearSchedule.Text = "Clear Schedule";
            this.buttonClearSchedule.UseVisualStyleBackColor = true;
            this.buttonClearSchedule.Click += new System.EventHandler(this.buttonClearSchedule_Click);
            // 
            // listBoxSchedule
            // 
            this.listBoxSchedule.FormattingEnabled = true;
            this.listBoxSchedule.Location = new System.Drawing.Point(90, 4);
            this.listBoxSchedule.Name = "listBoxSchedule";
            this.listBoxSchedule.Size = new System.Drawing.Size(121, 17);
            this.listBoxSchedule.TabIndex = 203;
            this.listBoxSchedule.Visible = false;
            // 
            // textBoxLoadFile
            // 
            this.textBoxLoadFile.Location = new System.Drawing.Point(442, 268);
            this.textBoxLoadFile.Name = "textBoxLoadFile";
            this.textBoxLoadFile.Size = new System.Drawing.Size(100, 20);
            this.textBoxLoadFile.TabIndex = 204;
            this.textBoxLoadFile.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "MMMM  dd, yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(571, 24);
            this.dateTimePicker2.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(139, 20);
            this.dateTimePicker2.TabIndex = 205;
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp);
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dateTimePicker2_ValueChanged);
            // 
            // listBoxExceptionReadable
            // 
            this.listBoxExceptionReadable.FormattingEnabled = true;
            this.listBoxExceptionReadable.Location = new System.Drawing.Point(571, 50);
            this.listBoxExceptionReadable.Name = "listBoxExceptionReadable";
            this.listBoxExceptionReadable.Size = new System.Drawing.Size(380, 238);
            this.listBoxExceptionReadable.TabIndex = 206;
            this.listBoxExceptionReadable.SelectedIndexChanged += new System.EventHandler(this.listBoxExceptionReadable_SelectedIndexChanged);
            // 
            // buttonAddException
            // 
            this.buttonAddException.Location = new System.Drawing.Point(584, 294);
            this.buttonAddException.Name = "buttonAddException";
            this.buttonAddException.Size = new System.Drawing.Size(107, 26);
            this.buttonAddException.TabIndex = 207;
            this.buttonAddException.Text = "Add Exception";
            this.buttonAddException.UseVisualStyleBackColor = true;
            this.buttonAddException.Click += new System.EventHandler(this.buttonAddException_Click);
            // 
            // buttonRemoveException
            // 
            this.buttonRemoveException.Location = new System.Drawing.Point(584, 326);
            this.buttonRemoveException.Name = "buttonRemoveException";
            this.buttonRemoveException.Size = new System.Drawing.Size(107, 23);
            this.buttonRemoveException.TabIndex = 208;
            this.buttonRemoveException.Text = "Remove Exception";
            this.buttonRemoveException.UseVisualStyleBackColor = true;
            this.buttonRemoveException.Click += new System.EventHandler(this.buttonRemoveException_Click);
            // 
            // listBoxException
            // 
            this.listBoxException.FormattingEnabled = true;
            this.listBoxException.Location = new System.Drawing.Point(738, 5);
            this.listBoxException.Name = "listBoxException";
            this.listBoxException.Size = new System.Drawing.Size(91, 17);
            this.listBoxException.TabIndex = 209;
            this.listBoxException.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(131, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 16);
            this.label6.TabIndex = 210;
            this.label6.Text = "Weekly Events";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(716, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 16);
            this.label7.TabIndex = 211;
            this.label7.Text = "Exceptions";
            // 
            // buttonLoadFileException
            // 
            this.buttonLoadFileException.Location = new System.Drawing.Point(783, 294);
            this.buttonLoadFileException.Name = "buttonLoadFileException";
            this.buttonLoadFileException.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadFileException.TabIndex = 212;
            this.buttonLoadFileException.Text = "Load File";
            this.buttonLoadFileException.UseVisualStyleBackColor = true;
            this.buttonLoadFileException.Click += new System.EventHandler(this.buttonLoadFileException_Click);
            // 
            // buttonSaveFileException
            // 
            this.buttonSaveFileException.Location = new System.Drawing.Point(864, 294);
            this.buttonSaveFileException.Name = "buttonSaveFileException";
            this.buttonSaveFileException.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveFileException.TabIndex = 213;
            this.buttonSaveFileException.Text = "Save File";
            this.buttonSaveFileException.UseVisualStyleBackColor = true;
            this.buttonSaveFileException.Click += new System.EventHandler(this.buttonSaveFileException_Click);
            // 
            // checkBoxLoadSchedule
            // 
            this.checkBoxLoadSchedule.AutoSize = true;
            this.checkBoxLoadSchedule.Location = new System.Drawing.Point(571, 4);
            this.checkBoxLoadSchedule.Name = "checkBoxLoadSchedule";
            this.checkBoxLoadSchedule.Size = new System.Drawing.Size(157, 17);
            this.checkBoxLoadSchedule.TabIndex = 214;
            this.checkBoxLoadSchedule.Text = "Load schedule to exception";
            this.checkBoxLoadSchedule.UseVisualStyleBackColor = true;
            // 
            // buttonEditSelectedSchedule
            // 
            this.buttonEditSelectedSchedule.Location = new System.Drawing.Point(256, 351);
            this.buttonEditSelectedSchedule.Name = "buttonEditSelectedSchedule";
            this.buttonEditSelectedSchedule.Size = new System.Drawing.Size(124, 23);
            this.buttonEditSelectedSchedule.TabIndex = 215;
            this.buttonEditSelectedSchedule.Text = "Save Changes";
            this.buttonEditSelectedSchedule.UseVisualStyleBackColor = true;
            this.buttonEditSelectedSchedule.Click += new System.EventHandler(this.buttonEditSelectedSchedule_Click);
            // 
            // buttonEditSelectedException
            // 
            this.buttonEditSelectedException.Location = new System.Drawing.Point(584, 355);
            this.buttonEditSelectedException.Name = "buttonEditSelectedException";
            this.buttonEditSelectedException.Size = new System.Drawing.Size(107, 23);
            this.buttonEditSelectedException.TabIndex = 216;
            this.buttonEditSelectedException.Text = "Save Changes";
            this.buttonEditSelectedException.UseVisualStyleBackColor = true;
            this.buttonEditSelectedException.Click += new System.EventHandler(this.buttonEditSelectedException_Click);
            // 
            // buttonFileFormat
            // 
            this.buttonFileFormat.Location = new System.Drawing.Point(453, 330);
            this.buttonFileFormat.Name = "buttonFileFormat";
            this.buttonFileFormat.Size = new System.Drawing.Size(75, 23);
            this.buttonFileFormat.TabIndex = 217;
            this.buttonFileFormat.Text = "File Format";
            this.buttonFileFormat.UseVisualStyleBackColor = true;
            this.buttonFileFormat.Click += new System.EventHandler(this.buttonFileFormat_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(963, 415);
            this.Controls.Add(this.buttonFileFormat);
            this.Controls.Add(this.buttonEditSelectedException);
            this.Controls.Add(this.buttonEditSelectedSchedule);
            this.Controls.Add(this.checkBoxLoadSchedule);
            this.Controls.Add(this.buttonSaveFileException);
            this.Controls.Add(this.buttonLoadFileException);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.listBoxException);
            this.Controls.Add(this.buttonRemoveException);
            this.Controls.Add(this.buttonAddException);
            this.Controls.Add(this.listBoxExceptionReadable);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.textBoxLoadFile);
            this.Controls.Add(this.listBoxSchedule);
            this.Controls.Add(this.buttonClearSchedule);
            this.Controls.Add(this.listBoxScheduleReadable);
            this.Controls.Add(this.textBoxValidateFile);
            this.Controls.Add(this.buttonSaveFileEvent);
            this.Controls.Add(this.buttonLoadFileEvent);
            this.Controls.Add(this.buttonRemoveByDay);
            this.Controls.Add(this.buttonRemoveByPortNum);
            this.Controls.Add(this.buttonRemoveByAddress);
            this.Controls.Add(this.buttonRemoveEvent);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownPortNum);
            this.Controls.Add(this.buttonAddEvent);
            this.Controls.Add(this.comboBoxOnOff);
            this.Controls.Add(this.buttonReturnSchedule);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.comboBoxDay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form4";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Event Editor";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBoxDay;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button buttonReturnSchedule;
        private System.Windows.Forms.ComboBox comboBoxOnOff;
        private System.Windows.Forms.Button buttonAddEvent;
        private System.Windows.Forms.NumericUpDown numericUpDownPortNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonRemoveEvent;
        private System.Windows.Forms.Button buttonRemoveByAddress;
        private System.Windows.Forms.Button buttonRemoveByPortNum;
        private System.Windows.Forms.Button buttonRemoveByDay;
        private System.Windows.Forms.Button buttonLoadFileEvent;
        private System.Windows.Forms.Button buttonSaveFileEvent;
        private System.Windows.Forms.TextBox textBoxValidateFile;
        private System.Windows.Forms.ListBox listBoxScheduleReadable;
        private System.Windows.Forms.Button buttonClearSchedule;
        private System.Windows.Forms.ListBox listBoxSchedule;
        private System.Windows.Forms.TextBox textBoxLoadFile;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ListBox listBoxExceptionReadable;
        private System.Windows.Forms.Button buttonAddException;
        private System.Windows.Forms.Button buttonRemoveException;
        private System.Windows.Forms.ListBox listBoxException;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonLoadFileException;
        private System.Windows.Forms.Button buttonSaveFileException;
        private System.Windows.Forms.CheckBox checkBoxLoadSchedule;
        private System.Windows.Forms.Button buttonEditSelectedSchedule;
        private System.Windows.Forms.Button buttonEditSelectedException;
        private System.Windows.Forms.Button buttonFileFormat;
    }
}
