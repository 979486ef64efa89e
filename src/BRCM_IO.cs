/*
 * Sends and receives fixed 12-byte command packets to a PoE controller, over a serial port or an
 * I2C path supplied by the Intf base class. Each packet holds a command byte, a sequence byte and
 * nine parameters, followed by an 8-bit additive checksum. CPoeCommandSendRecieve runs the
 * exchange: flush, send, wait, read, retried up to five times. CPoeCommunicationInit must succeed
 * first, because every send and read returns failure while comm_active is false. Every packet sent
 * or received is shown in labelresp, and ProcessResponse sets static MainForm flags from the reply
 * bytes.
 */
using System;

using System.Windows.Forms;
using System.Threading;

namespace PoE_GUI
{
    //This class provides High level communication.
    public class BRCM_IO : Intf
    {
        #region Delegates
        // These delegates allows other threads to modify the UI
        public delegate void updatelabelrespDelegate(string newText);
        #endregion

        #region Fields
        /// <summary>
        /// Passed to UartIntfInit as the serial read and write timeout, in milliseconds.
        /// </summary>
        public int comm_channel_delay = 400;
        public int commport = 1;
        /// <summary>
        /// Recreated with a single slot on every successful CPoeCommunicationInit.
        /// </summary>
        static Semaphore _intfAccess;
        public MainForm form;        
        public TextBox tx = new TextBox();
        public Label labelresp = new Label();        
        /// <summary>
        /// SendPacket and GetPacket treat any value other than PROTOCOL_TYPE.I2C as UART. The raw
        /// calls accept only I2C or UART exactly and fail otherwise. comm_type, not this field,
        /// picks which channel init opens, so the two are set separately.
        /// </summary>
        public int i2c_comm;
        bool comm_active = false;
        public int comm_type = (int)COMM_TYPE.COMM_USB;
        public byte i2c_addr;
        #endregion

        #region Updation of Labels
        /// <summary>
        /// When called from a thread that does not own the label, it re-invokes itself through
        /// Invoke so that Text is set on the UI thread. Any exception from Invoke is swallowed and
        /// the text stays unchanged.
        /// </summary>
        private void updatelabelrespText(string newText)
        {
            if (labelresp.InvokeRequired)
            {
                try
                {
                    updatelabelrespDelegate del = new updatelabelrespDelegate(updatelabelrespText);
                    labelresp.Invoke(del, new object[] { newText });
                }
                catch { }
                // Returning here keeps the calling thread from also writing Text directly.
                return;
            }
            labelresp.Text = newText;
        }
        #endregion

        #region Methods

        #region Properties
        public byte I2C_ADDR { get { return i2c_addr; } set { i2c_addr = value; } }
        public bool COMM_ACTIVE { get { return comm_active; } set { comm_active = value; } }
        #endregion

        //Routine to check the KeepKive Cmd response .messeage
        public bool KeepAlive()
        {
            // Only the first 12 bytes are used; ProcessResponse reads indexes 0, 2 and 3 and
            // formats bytes 0 to 11, so the buffer must hold at least 12.
            byte[] input = new byte[50];

            // The keep-alive request is the APP message type, sequence 0, parameters 0x00 and
            // 0x01, then seven 0xFF bytes.
            if (CPoeCommandSendRecieve((byte)PoeMsgType.PoE_MSG_TYPE_APP,
                                        0x00,
                                        0x00,
                                        0x01,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF,
                                        0xFF, input) == true)
            {
                if (ProcessResponse(input) == true)
                {
                    comm_active = true;
                    return true;
                }
                else
                {
                    // A reply that arrives but is not recognised leaves comm_active unchanged.
                    return false;
                }
            }
            else
            {
                // Once this is false, SendPacket fails at once, so KeepAlive cannot restore the
                // link itself; only CPoeCommunicationInit or the COMM_ACTIVE setter can.
                comm_active = false;
                tx.Text = "Not Connected";

                return false;
            }
        }

        //Routine to Send a Packet to PoE Controller in BCMX Comm Format
        public int SendPacket(byte Command, byte Seq, byte param1, byte param2, byte param3, byte param4, byte param5, byte param6, byte param7, byte param8, byte param9)
        {
            int i = 0;
            int ret;
            byte checksum = 0x00;

            // Fails without touching the channel until the link has been initialised.
            if (false == comm_active)
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_IO_ERROR);
            }
            byte[] output_buffer = new byte[12];

            output_buffer[0x00] = Command;
            output_buffer[0x01] = Seq;
            output_buffer[0x02] = param1;
            output_buffer[0x03] = param2;
            output_buffer[0x04] = param3;
            output_buffer[0x05] = param4;
            output_buffer[0x06] = param5;
            output_buffer[0x07] = param6;
            output_buffer[0x08] = param7;
            output_buffer[0x09] = param8;
            output_buffer[0x0A] = param9;

            checksum = 0x00;

            // Byte-wise sum of bytes 0 to 10, wrapping modulo 256. For example, 0x80 + 0x90 with
            // the rest zero gives 0x110, stored as 0x10.
            for (i = 0; i < 11; i++)
            {
                checksum = (byte)(checksum + output_buffer[i]);
            }

            output_buffer[0x0B] = checksum;

            if (i2c_comm == (int)PROTOCOL_TYPE.I2C)
            {
                // Both writers recompute byte 11 from the same eleven bytes, so the value stored
                // above is left unchanged.
                ret = I2cIntfBcmxWrite(i2c_addr, output_buffer);
            }
                
                else
            {
                ret = UartIntfBcmxWrite(output_buffer);
            }

            // Every kind of write failure is collapsed into I2C_COMM_IO_ERROR, so callers cannot
            // tell the failures apart.
            if (ret != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_IO_ERROR);
            }

            // Shown as dash-separated hex, such as "80-90-00-...", and only after a successful
            // write.
            updatelabelrespText(BitConverter.ToString(output_buffer));
            return ((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS);
        }

        //Routine to get data from comm channel, When it is called, expects atleast 12 data
        //from comm channel.
        public bool GetPacket(byte[] buffer)
        {
            int comm = i2c_comm;
            if (false == comm_active)
            {
                return (false);
            }
            // The readers check length and checksum themselves; any non-success result becomes
            // false, which makes CPoeCommandSendRecieve retry.
            if (comm == (int)PROTOCOL_TYPE.I2C)
            {
                if (I2cIntfBcmxRead(i2c_addr, buffer) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                {
                    return (false);
                }
            }
            else
            {
                if (UartIntfBcmxRead(buffer) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                {
                    return (false);
                }
            }

            updatelabelrespText(BitConverter.ToString(buffer));

            return (true);
        }

        // To Process the Response.
        public bool ProcessResponse(byte[] buffer)
        {
            bool go=false;

            // BOOT_ACK reports "Connected"; 0x8f, BAD_CMD and 0xAF report "Bootrom". Both return
            // true, and anything else returns false.
            switch (buffer[0])
            {
                case (int)cpoe_genapi.BOOT_ACK:
                    {
                        tx.Text = "Connected";
                        updatelabelrespText(BitConverter.ToString(buffer, 0, 12));
                        go = true;
                        break;
                    }
                case 0x8f:
                case (int)cpoe_genapi.BAD_CMD:
                case 0xAF:
                    {
                        updatelabelrespText(BitConverter.ToString(buffer, 0, 12));
                        tx.Text = "Bootrom";
                        go = true;
                        break;
                    }
                default:
                    {
                        tx.Text = "Not Connected";
                        go = false;
                        break;
                    }
            }

            // Runs whatever byte 0 held, so even an unrecognised reply sets these flags. Byte 2
            // equal to 0x11 sets is59111; any other value clears it.
            if(buffer[2]==0x11)
            {
                MainForm.is59111=true;
            }
            else
            {
                MainForm.is59111=false;
            }

            // A zero in byte 3 selects STM.USB; any non-zero value selects STM.IP.
            if(buffer[3]==0x0)
            {
                MainForm.isSTM=(int)STM.USB;
            }
            else
            {
                MainForm.isSTM=(int)STM.IP;
            }	
            return (go);
        }
        #endregion

        #region MyRegion
        public void start()
        {
        }

        // To Initiate the comm port.
        public bool CPoeCommunicationInit(int commport)
        {
            // An already open link is closed first, on the channel chosen by the current
            // comm_type.
            if (comm_active == true)
            {
                if (comm_type == (int)COMM_TYPE.COMM_USB)
                    UartIntfClose();
                else
                    I2cIntfClose();
            }

            // This section goes to either uart or i2c init. W.r.t the comm_type flag.
            if (comm_type == (int)COMM_TYPE.COMM_USB)
            {
                // Uses the commport argument, which hides the field of the same name.
                if (false == UartIntfInit(commport, comm_channel_delay))
                    return (false);
            }
            else
            {
                if(false==I2cIntfInit())
                    return (false);
            }

            _intfAccess = new Semaphore(1, 1);
            // Set only after the chosen channel opened successfully.
            comm_active = true;
            return (true);
        }

        public bool CPoeCommandSendRecieve(byte Command, byte Seq, byte param1,
                                        byte param2, byte param3, byte param4, byte param5,
                                        byte param6, byte param7, byte param8, byte param9, byte[] input)
        {
            bool ret = false;
            int itemp = 0;
            int ret_value;
            // Locking on the instance keeps two callers' send/read pairs from interleaving on the
            // shared channel.
            lock (this)
            {
                // itemp goes from 0 to 4, so there are at most five attempts. If SendPacket fails,
                // that attempt skips the read and the loop moves on.
                while (itemp++ < 5)
                {
                
                    // Discards stale serial bytes so that a late reply to an earlier attempt is
                    // not read as this one.
                    if (comm_type == (int)COMM_TYPE.COMM_USB)
                        UartIntfFlush();

                    ret_value = SendPacket(Command, Seq, param1, param2, param3, param4, param5, param6, param7, param8, param9);
                
                    if (ret_value == (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                    {
                        // Gives the controller 50 ms to answer before the 12-byte read.
                        Thread.Sleep(50);

                        ret = GetPacket(input);
                        if (ret == true){
                     
                            break;
                        }
                    }
               }
            }
            // Reports only whether the last read succeeded; input keeps whatever that attempt left
            // in it.
            if (ret == false)
            {
                return false;
            }
            return true;
        }

        // To Send a Raw Packet to PoE Controler:
        internal bool SendRawPacket(byte[] output_buffer, int length)
        {
            // Unlike SendPacket, no checksum or framing is added; the first length bytes go out as
            // given.
            int comm = i2c_comm;
            if (false == comm_active)
            {
                return (false);
            }

            // A fixed 15 ms pause comes before every raw write.
            System.Threading.Thread.Sleep(15);

            if (comm == (int)PROTOCOL_TYPE.I2C)
            {
                if (I2cIntfRawWrite(i2c_addr, output_buffer, length) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                {
                    return (false);
                }
                // The label shows the whole buffer, not just the first length bytes.
                updatelabelrespText(BitConverter.ToString(output_buffer));
            }
            else if (comm == (int)PROTOCOL_TYPE.UART)
            {
                {
                    // Pending input is discarded before a raw UART write. GetRawPacket does not
                    // flush, so the reply survives until it is read.
                    UartIntfFlush();

                    if (UartIntfBcmxRawWrite(output_buffer, length) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                    {
                        return (false);
                    }
                    updatelabelrespText(BitConverter.ToString(output_buffer));
                }
            }
            else
            {
                return (false);
            }

            return (true);
        }

        // To Get a Raw Packet from PoE Controller:
        internal bool GetRawPacket(byte[] input_buffer, int length)
        {
            int comm = i2c_comm;
            if (false == comm_active)
            {
                return (false);
            }

            System.Threading.Thread.Sleep(15);

            if (comm == (int)PROTOCOL_TYPE.I2C)
            {
                if (I2cIntfRawRead(i2c_addr, input_buffer, (uint)length) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                {
                    return (false);
                }
                updatelabelrespText(BitConverter.ToString(input_buffer));
            }
            else if (comm == (int)PROTOCOL_TYPE.UART)
            {
                // A single serial Read must return exactly length bytes, or this reports failure.
                if (UartIntfBcmxRawRead(input_buffer, length) != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                {
                    return (false);
                }
                updatelabelrespText(BitConverter.ToString(input_buffer));
            }
            else
            {
                return (false);
            }

            return (true);
        }
        #endregion
    }
}
