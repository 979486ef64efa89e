using System;
using System.Linq;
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

        /// <summary>
        /// What the event editor returned last, one line per entry, handed back when it opens again.
        /// </summary>
        public string schedule = "", exception = "", exceptionReadable = "";

        public MainForm()
        {
            InitializeComponent();
            brcmio.form = this;
            syscfg = new SysCfg(brcmio);
            syscfg.pmCombo = comboBoxPmMode;
            comboBoxPmMode.SelectedIndex = 0;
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

        /// <summary>
        /// Shows what processSysReq filled. Power sources, guard bands and power delivered are
        /// stored byte-swapped, so ConvertPowerFormat turns them back into numbers.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (!syscfg.processSysReq())
            {
                textBoxSysInfo.Text = "Read failed";
                return;
            }

            tSysCfg config = syscfg.sysConfig;
            string text = "Chip mode: " + syscfg.chipMode + "\r\nChip id: 0x" + syscfg.chipId.ToString("X4") +
                "\r\nSoftware version: " + syscfg.sw_ver + "\r\nBuild id: " + syscfg.buildid +
                "\r\nDevices: " + config.numDevices + "\r\nPort map enable: " + config.LogicalPortMapEnable +
                "\r\nPM mode: " + config.PMmode;
            for (int i = 0; i < 8; i++)
            {
                text += "\r\nPower source " + i + ": " + syscfg.ConvertPowerFormat(config.PowerSource[i]) +
                    ", guard band " + syscfg.ConvertPowerFormat(config.GuardBand[i]);
            }
            text += "\r\nILIM: " + config.Ilim + "\r\nPower available: " + syscfg.PowerAvailable +
                ", allocated: " + syscfg.PowerAllocated + ", delivered: " + syscfg.ConvertPowerFormat((ushort)syscfg.PowerDeliver) +
                "\r\nPB status: " + syscfg.PbStatus;
            textBoxSysInfo.Text = text;

            syscfg.pmCombo.Text = config.PMmode.ToString();
            numericUpDownPowerSource7.Value = syscfg.ConvertPowerFormat(config.PowerSource[7]);
            numericUpDownGuardBand7.Value = syscfg.ConvertPowerFormat(config.GuardBand[7]);
            numericUpDownIlim.Value = config.Ilim;
            checkBoxPortMapEnable.Checked = config.LogicalPortMapEnable != 0;
        }

        /// <summary>
        /// Stores the edited values in sysConfig in the form processSysReq stores them, then sends
        /// them.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            syscfg.sysConfig.PMmode = Convert.ToByte(syscfg.pmCombo.Text);
            syscfg.sysConfig.PowerSource[7] = syscfg.ConvertPowerFormat((ushort)numericUpDownPowerSource7.Value);
            syscfg.sysConfig.GuardBand[7] = syscfg.ConvertPowerFormat((ushort)numericUpDownGuardBand7.Value);
            syscfg.sysConfig.Ilim = (byte)numericUpDownIlim.Value;
            syscfg.sysConfig.LogicalPortMapEnable = (byte)(checkBoxPortMapEnable.Checked ? 1 : 0);

            textBoxSysInfo.Text = syscfg.SendSysConfig() ? "Written" : "Write failed";
        }

        /// <summary>
        /// Sends the typed bytes exactly as given (no checksum is added) and reads a 12-byte reply,
        /// which the packet label shows.
        /// </summary>
        private void buttonRawSend_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] packet = textBoxRaw.Text.Split(new char[] { ' ', '-', ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(hex => Convert.ToByte(hex, 16)).ToArray();
                byte[] reply = new byte[12];

                if (!brcmio.SendRawPacket(packet, packet.Length) || !brcmio.GetRawPacket(reply, 12))
                    MessageBox.Show("Raw transfer failed", "Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        private void buttonEventEditor_Click(object sender, EventArgs e)
        {
            string[] newline = new string[] { "\r\n" };
            Form4 editor = new Form4(this);

            editor.schedule_main = schedule.Split(newline, StringSplitOptions.None);
            editor.exception_main = exception.Split(newline, StringSplitOptions.None);
            editor.exceptionReadable_main = exceptionReadable.Split(newline, StringSplitOptions.None);
            editor.load();

            // Only Return Schedule hands the lists back; a plain close drops the edits.
            editor.FormClosed += (closed, args) =>
            {
                if (editor.loadPressed)
                {
                    schedule = editor.schedule;
                    exception = editor.exception;
                    exceptionReadable = editor.exceptionReadable;
                }
            };
            editor.Show();
        }
    }
}
