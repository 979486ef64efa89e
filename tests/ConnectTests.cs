/*
 * Drives the main window through a connect and checks the status text, the static link fields and
 * the hex reply shown. The tests run against the shared board over IP and over a socat serial
 * line, and against FixedReplyBoard listeners that return a corrupted reply, an unrecognised reply
 * or none. MainForm's static fields outlive each test, so a test that checks them first sets the
 * opposite value.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PoE_GUI.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectOverIpToTheBoardShowsConnectedOverIp()
        {
            var unused = Boards.Shared;
            // These are the opposite of what a good IP connect leaves, so the asserts below prove
            // that the connect wrote them.
            MainForm.is59111 = false;
            MainForm.isSTM = (int)STM.USB;
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverIp(form, "127.0.0.1");

                Assert.Equal("Connected", form.brcmio.tx.Text);
                Assert.True(MainForm.is59111);
                Assert.Equal((int)STM.IP, MainForm.isSTM);
                // The fourth byte shown is 01 over IP and 00 over serial, the same last argument
                // that Boards.Shared passes to Listen for each link.
                Assert.StartsWith("A0-00-11-01-", form.brcmio.labelresp.Text);
            }
        }

        [Fact]
        public void ConnectOverSerialToTheBoardShowsConnectedOverUsb()
        {
            var unused = Boards.Shared;
            MainForm.isSTM = (int)STM.IP;
            // SerialLink(7) makes the COM7 line that ConnectOverSerial(form, 7) then opens.
            using (new SerialLink(7))
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverSerial(form, 7);

                Assert.Equal("Connected", form.brcmio.tx.Text);
                Assert.Equal((int)STM.USB, MainForm.isSTM);
                Assert.StartsWith("A0-00-11-00-", form.brcmio.labelresp.Text);
            }
        }

        [Fact]
        public void ReplyWithBadChecksumOrNoReplyIsRefusedByTheReadPath()
        {
            // The board stand-in answers the USB-I2C adapter, so the send succeeds and the read is reached.
            var unused = Boards.Shared;
            byte[] reply = Boards.Packet((byte)cpoe_genapi.BOOT_ACK, 0, 0x11, 1);
            byte[] badChecksum = (byte[])reply.Clone();
            // Boards.Packet stores the byte sum of bytes 0 to 10 in byte 11, so adding one there
            // breaks only the checksum.
            badChecksum[11]++;
            foreach (var board in new[] { Tuple.Create("127.0.0.3", badChecksum), Tuple.Create("127.0.0.4", (byte[])null) })
            using (new FixedReplyBoard(board.Item1, board.Item2))
            using (MainForm form = Ui.ShowMainForm())
            {
                BRCM_IO io = form.brcmio;
                io.comm_type = (int)COMM_TYPE.COMM_I2C;
                io.i2c_comm = (int)PROTOCOL_TYPE.I2C;
                io.Describe(board.Item1);
                Assert.True(io.CPoeCommunicationInit(1));
                Assert.Equal((int)I2C_COMM_ERROR.I2C_COMM_SUCCESS,
                    io.SendPacket((byte)PoeMsgType.PoE_MSG_TYPE_APP, 0, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF));
                // This gives the listener thread time to answer, or to stay silent, before the
                // read.
                Thread.Sleep(50);

                // The buffer still holds a good packet from before: a silent board must not pass it off as its reply.
                Assert.False(io.GetPacket((byte[])reply.Clone()));
            }
        }

        [Fact]
        public void KeepAliveReplyThatIsNotRecognisedShowsNotConnected()
        {
            var unused = Boards.Shared;
            using (new FixedReplyBoard("127.0.0.3", Boards.Packet(0x55, 0, 0x11, 1)))
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverIp(form, "127.0.0.3");

                Assert.Equal("Not Connected", form.brcmio.tx.Text);
                Assert.StartsWith("55-00-11-01-", form.brcmio.labelresp.Text);
            }
        }
    }
}
