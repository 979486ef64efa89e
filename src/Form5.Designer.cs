namespace PoE_GUI
{
    partial class Form5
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
            this.labelFormat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(12, 12);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(400, 208);
            this.labelFormat.TabIndex = 0;
            this.labelFormat.Text = "Weekly events file, one event a line:\r\n" +
                "    address,port,state,hh,mm,Weekday\r\n" +
                "    for example 10.0.0.5,3,Enabled,08,15,Monday\r\n\r\n" +
                "Exceptions file, one exception a line:\r\n" +
                "    address,port,state,hh,mm,month,day\r\n" +
                "    for example 10.0.0.5,3,Disabled,18,30,12,24\r\n\r\n" +
                "address: four numbers from 0 to 255 joined by dots\r\n" +
                "port: 1 to 16\r\n" +
                "state: Enabled, Forced Power or Disabled\r\n" +
                "hh: 0 to 23, mm: 0 to 59\r\n" +
                "Weekday: Monday to Sunday, written in full\r\n" +
                "month: 1 to 12, day: 1 to 31";
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 232);
            this.Controls.Add(this.labelFormat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form5";
            this.Text = "File Format";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFormat;
    }
}
