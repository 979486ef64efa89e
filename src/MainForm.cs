using System;
using System.Windows.Forms;

namespace PoE_GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set by BRCM_IO.ProcessResponse from each keep-alive reply: byte 2 tells the controller
        /// family, byte 3 the link (a STM value).
        /// </summary>
        public static bool is59111;
        public static int isSTM;

        public BRCM_IO brcmio;
        public SysCfg syscfg;

        public MainForm()
        {
            InitializeComponent();
            brcmio.form = this;
            syscfg = new SysCfg(brcmio);
        }

        /// <summary>
        /// comm_type and i2c_comm are set together, because BRCM_IO opens the link by the first and
        /// sends on the second. The board address goes through Describe before the network link is
        /// opened.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            bool serial = radioButtonSerial.Checked;

            brcmio.comm_type = serial ? (int)COMM_TYPE.COMM_USB : (int)COMM_TYPE.COMM_I2C;
            brcmio.i2c_comm = serial ? (int)PROTOCOL_TYPE.UART : (int)PROTOCOL_TYPE.I2C;
            brcmio.commport = (int)numericUpDownComPort.Value;
            brcmio.I2C_ADDR = (byte)numericUpDownI2cAddress.Value;
            brcmio.Describe(textBoxBoardAddress.Text.Trim());

            if (brcmio.CPoeCommunicationInit(brcmio.commport))
                brcmio.KeepAlive();
            else
                brcmio.tx.Text = "Not Connected";

            labelController.Text = "Controller: " + (is59111 ? "59111" : "other") + ", link: " + (STM)isSTM;
        }
    }
}
