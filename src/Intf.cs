/*
 * Supplies the byte-level channels for the PoE packets. The UART path uses a 19200-baud serial
 * port. The I2C path combines a TCP socket, connected by ethernet() to the address given to
 * Describe, with a DevasysHid USB I2C adapter. Packet reads on the I2C path come from the socket;
 * packet writes go to the socket and then the adapter; raw reads and writes use the adapter alone.
 * Packet reads accept only a full 12 bytes whose byte 11 equals the 8-bit sum of bytes 0 to 10,
 * reject 0xFE in byte 0, and count each failure kind. Results are I2C_COMM_ERROR values cast to
 * int.
 */
using System;

using DevasysHid;

using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net.NetworkInformation;

namespace PoE_GUI
{
    //This class provides Low Level communication.
    public abstract class Intf
    {
        /// <summary>
        /// Replaced by a new socket on every ethernet() call.
        /// </summary>
        Socket sock;
        /// <summary>
        /// Milliseconds to wait for the TCP connect, here 10 seconds.
        /// </summary>
        short connectTimeOut = 10000;

        uint INVALID_HANDLE_VALUE = 0xFFFFFFFF;

        /// <summary>
        /// Static, so every instance shares it. Describe must run before ethernet(), because
        /// IPAddress.Parse on a null string throws and ethernet then returns false.
        /// </summary>
        static string describedAddress;
        /// <summary>
        /// Overwritten from describedAddress on each ethernet() call.
        /// </summary>
        static string boardAddress = "192.168.2.107";
        /// <summary>
        /// Closes any earlier socket, then starts an asynchronous connect to port 8234 and waits up
        /// to connectTimeOut. Any exception, including a parse failure, makes it return false.
        /// </summary>
        public bool ethernet()
        {
            boardAddress = describedAddress;
            if (sock != null)
                sock.Close();
            sock = socket();
            try
            {
                IAsyncResult asyncResult = sock.BeginConnect(IPAddress.Parse(boardAddress), 8234, null, null);
                // The wait's result is not used; success is judged by sock.Connected below.
                asyncResult.AsyncWaitHandle.WaitOne(connectTimeOut, true);
                if (!sock.Connected)
                {
                    // The socket is closed on a failed connect, so later Send and Receive calls on
                    // it throw and their catch blocks report the failure.
                    sock.Close();
                    throw new System.ApplicationException("Failed to connect server.");
                }
            }
            catch { return false; }
            return true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        Socket socket()
        {
            return new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public void Describe(string s)
        {
            describedAddress = s;
        }

        #region COMMINIT


        int devasysDevice;

        /// <summary>
        /// The setter discards its value, so the handle changes only inside I2cIntfInit.
        /// </summary>
        public int DevasysDevice
        {
            get { return devasysDevice; }
            set { }
        }

        /// <summary>
        /// Failure counters, incremented by the packet readers and never reset in this class.
        /// </summary>
        int checksum_error = 0;
        int bad_pkt = 0;
        int no_resp = 0;
        int incomp_pkt = 0;
        /// <summary>
        /// Saved by UartIntfInit so that UartIntfFlush can restore the read timeout after draining.
        /// </summary>
        int comm_channel_delay = 0;
        public SerialPort serialport;

        //Routine to Initiate I2C Port
        public bool I2cIntfInit()
        {
            // The adapter is opened only after the socket connects; a failed connect ends init
            // with false.
            if (!ethernet())
                return (false);
            try
            {
                if (devasysDevice != INVALID_HANDLE_VALUE)
                    usbi2cio.DAPI_CloseDeviceInstance((IntPtr)devasysDevice);

                // Opens instance 0 of the "UsbI2cIo" device.
                devasysDevice = (int)usbi2cio.DAPI_OpenDeviceInstance("UsbI2cIo", 0);
                // Casting to uint makes a returned handle of -1 compare equal to 0xFFFFFFFF.
                if ((uint)devasysDevice == INVALID_HANDLE_VALUE)
                    return (false);
            }
            catch { return (false); }
            return true;
        }

        public bool I2cIntfClose()
        {
            return true;
        }

        #endregion
        #region I2CREAD

        //Routine to read from I2C Bus

        public int I2cIntfBcmxRead(byte i2c_addr, byte[] buffer)
        {
            int ret = (int)I2C_COMM_ERROR.I2C_COMM_NORESPONSE;
            try
            {
                // A 10 ms receive timeout, so a reply that is not waiting makes Receive throw and
                // the read report no response.
                sock.ReceiveTimeout = 10;
                // Only a whole packet is success; a failed or short receive is no response, so
                // the checksum test never runs on what the buffer held before.
                if (sock.Receive(buffer, 0, 12, SocketFlags.None) == 12)
                    ret = (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS;
            }
            catch { }

            if (ret != (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS)
                return ret;

            int i;
            byte checksum = 0x00;
            for (i = 0; i < 11; i++)
            {
                checksum += buffer[i];
            }
            // Example: bytes 0x01, 0x02 and nine zeros sum to 0x03, so byte 11 must be 0x03, or
            // bad_pkt grows and BADCHECKSUM is returned.
            if (buffer[11] != checksum)
            {
                bad_pkt++;
                return (int)I2C_COMM_ERROR.I2C_COMM_BADCHECKSUM;
            }

            // A packet with a correct checksum but 0xFE in byte 0 is counted separately and
            // returned as CHECKSUMERROR, not BADCHECKSUM.
            if (buffer[0] == 0xFE)
            {
                checksum_error++;
                return (int)I2C_COMM_ERROR.I2C_COMM_CHECKSUMERROR;
            }
            return (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS;
        }

        public int I2cIntfRawRead(byte i2cAddress, byte[] input_buffer, uint expecting_bytes)
        {

            I2C_TRANS i2c_tran;

            i2c_tran.byTransType = 0;
            i2c_tran.bySlvDevAddr = 0;
            i2c_tran.wMemoryAddr = 0;
            i2c_tran.wCount = 0;
            // The adapter buffer holds 255 bytes. A larger expecting_bytes, or an input_buffer
            // shorter than it, throws in Array.Copy inside the try and becomes READFAIL.
            i2c_tran.Data = new byte[255];
            // 7bit -> 8bit, i2c_addr << 1
            i2c_tran.bySlvDevAddr = (byte)(i2cAddress << 1);
            i2c_tran.wCount = (ushort)expecting_bytes;
            int cnt;

            try
            {
                cnt = usbi2cio.DAPI_ReadI2c((IntPtr)devasysDevice, ref i2c_tran);

                // A short read count, or an exception from the adapter call, is reported as a read
                // failure; the bytes read come back in Data through the ref.
                if (cnt != i2c_tran.wCount)
                {
                    return (int)I2C_COMM_ERROR.I2C_COMM_READFAIL;
                }
                Array.Copy(i2c_tran.Data, input_buffer, expecting_bytes);
            }
            catch
            {
                return (int)I2C_COMM_ERROR.I2C_COMM_READFAIL;
            }
            // Runs only after a successful read.
            GC.Collect();

            return (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS;
          
            
          
        }
        #endregion
        #region I2CWRITE

        //Routine to write onto I2C Bus

        public int I2cIntfBcmxWrite(byte i2cAddress, byte[] output_buffer)
        {
            int j;

            byte checksum = 0x00;
            // Overwrites byte 11 of the caller's buffer with the checksum of bytes 0 to 10.
            for (j = 0; j < 11; j++)
            {
                checksum += output_buffer[j];

            }
            output_buffer[11] = checksum;

            try
            {
                // The number of bytes Send reports is not checked; only an exception counts as a
                // write failure.
                sock.Send(output_buffer, 0, 12, SocketFlags.None);
            }
            catch
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_WRITEFAIL);
            }

            // Once the socket send succeeds, the same packet also goes out through the USB I2C
            // adapter, and that result is the one returned.
            return (I2cIntfRawWrite(i2cAddress, output_buffer, 12));
        }

        public int I2cIntfRawWrite(byte i2cAddress, byte[] output_buffer, int buff_len)
        {
            int i = 0;

            I2C_TRANS i2c_tran = new I2C_TRANS();

            i2c_tran.byTransType = 0;
            i2c_tran.bySlvDevAddr = 0;
            i2c_tran.wMemoryAddr = 0;
            i2c_tran.wCount = 0;
            i2c_tran.Data = new byte[255];

            // buff_len must be at most 255 and at most output_buffer's length. This copy is
            // outside the try, so an out-of-range index throws to the caller.
            for (i = 0; i < buff_len; i++)
                i2c_tran.Data[i] = output_buffer[i];

            i2c_tran.bySlvDevAddr = (byte)(i2cAddress << 1);
            i2c_tran.wCount = (ushort)buff_len;
            int cnt;

            try
            {
                cnt = usbi2cio.DAPI_WriteI2c((IntPtr)devasysDevice, ref i2c_tran);

                // A short write count, or an exception from the adapter call, is reported as a
                // write failure.
                if (cnt != i2c_tran.wCount)
                {
                    return (int)I2C_COMM_ERROR.I2C_COMM_WRITEFAIL;
                }
            }
            catch
            {
                return (int)I2C_COMM_ERROR.I2C_COMM_WRITEFAIL;
            }
            GC.Collect();
            return (int)I2C_COMM_ERROR.I2C_COMM_SUCCESS;
        }

        #endregion
        #region UARTCLOSE
        public bool UartIntfClose()
        {

            // Safe to call on a port that is missing or already closed; it always returns true.
            if (serialport != null)
            {
                if (true == serialport.IsOpen)
                {
                    serialport.Close();
                }
            }

            return (true);
        }
        #endregion
        #region UARTINIT
        public bool UartIntfInit(int commport, int channel_delay)
        {
            string s;

            try
            {
                // commport 3 gives "COM3".
                s = "COM" + commport;

                if (serialport != null)
                {
                    if (true == serialport.IsOpen)
                    {
                        serialport.Close();
                        
                    }
                }

                serialport = new SerialPort(s);

                // Only baud rate, handshake lines and timeouts are set; other settings keep the
                // SerialPort defaults.
                serialport.BaudRate = 19200;
                serialport.DtrEnable = true;

                serialport.ReadTimeout = channel_delay;

                serialport.RtsEnable = true;
                serialport.WriteTimeout = channel_delay;

                serialport.Open();

                // Stored only after Open succeeds. Any exception during setup or Open makes init
                // return false.
                comm_channel_delay = channel_delay;
            }
            catch
            {
                return (false);
            }

            return (true);
        }
        #endregion
        #region UARTWRITE
        public int UartIntfBcmxWrite(byte[] output_buffer)
        {
            int j;
            byte checksum = 0x00;
            for (j = 0; j < 11; j++)
            {
                checksum += output_buffer[j];
            }
            output_buffer[11] = checksum;

            // UartIntfInit must have created the port, because IsOpen is read outside the try.
            if (true == serialport.IsOpen)
            {
                try
                {
                    serialport.Write(output_buffer, 0, 12);
                }
                catch
                {
                    return ((int)I2C_COMM_ERROR.I2C_COMM_WRITEFAIL);
                }
            }
            else
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_IO_ERROR);
            }

            return ((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS);
        }

        public int UartIntfBcmxRawWrite(byte[] output_buffer, int length)
        {
            
            if (true == serialport.IsOpen)
            {
                try
                {
                    serialport.Write(output_buffer, 0,length);
                }
                catch
                {
                    return ((int)I2C_COMM_ERROR.I2C_COMM_WRITEFAIL);
                }
            }
            else
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_IO_ERROR);
            }

            return ((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS);
        }

        public bool UartIntfFlush()
        {
            byte[] ch = new byte[2];

            if (serialport == null)
            {
                return (false);
            }

            if (false == serialport.IsOpen)
            {
                return (false);
            }

            // Reads one byte at a time with a 20 ms timeout, discarding each byte until Read
            // throws. Any exception, not only a timeout, ends the drain.
            while (true)
            {
                try
                {
                    serialport.ReadTimeout = 20;
                    serialport.Read(ch, 0, 1);
                }
                catch
                {
                    break;
                }
            }

            // Restores the timeout saved by UartIntfInit so that packet reads wait the full
            // channel delay again.
            serialport.ReadTimeout = comm_channel_delay;

            return (true);
        }
        #endregion

        #region UARTREAD
        public int UartIntfBcmxRead(byte[] buffer)
        {
            int i;
            int len;
            byte tx_checksum;

            // Zeroes the whole caller buffer, so bytes from an earlier packet cannot pass the
            // checks below.
            for (i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0x00;
            }

            if (false == serialport.IsOpen)
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_READFAIL);
            }

            len = -1;

            try
            {
                // A single Read, not a loop, so a reply split across reads returns fewer than 12
                // bytes and is reported as incomplete. A timeout throws and becomes READFAIL.
                len = serialport.Read(buffer, 0, 12);
            }
            catch
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_READFAIL);
            }

            if (len != 0)
            {
                if (len != 12)
                {
                    incomp_pkt++;
                    return ((int)I2C_COMM_ERROR.I2C_COMM_INCOMPLETEPACKET);
                }
                else
                {
                    tx_checksum = 0x00;
                    for (i = 0; i < 11; i++)
                    {
                        tx_checksum = (byte)(tx_checksum + buffer[i]);

                    }

                    if (buffer[11] != tx_checksum)
                    {
                        bad_pkt++;

                        return ((int)I2C_COMM_ERROR.I2C_COMM_BADCHECKSUM);
                    }
                    if (buffer[0] == 0xFE)
                    {
                        checksum_error++;

                        return ((int)I2C_COMM_ERROR.I2C_COMM_CHECKSUMERROR);
                    }
                }
            }
            else
            {
                no_resp++;
                return ((int)I2C_COMM_ERROR.I2C_COMM_NORESPONSE);
            }
            return ((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS);
        }

        public int UartIntfBcmxRawRead(byte[] input_buffer, int length)
        {

            if (false == serialport.IsOpen)
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_READFAIL);
            }

            // This Read is outside any try, so a read timeout throws to the caller instead of
            // returning READFAIL.
            int len = serialport.Read(input_buffer, 0, length);

            if (len != length)
            {
                return ((int)I2C_COMM_ERROR.I2C_COMM_READFAIL);
            }
            return ((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS);
        }
        #endregion
    }
}
