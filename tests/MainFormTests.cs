/*
 * Checks that a failed IP connect leaves the main window disconnected, with no link left to send
 * or read on.
 */
using System.Windows.Forms;
using Xunit;

namespace PoE_GUI.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ConnectOverIpWhereNothingListensShowsNotConnectedAndLeavesNoLink()
        {
            var unused = Boards.Shared;
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverIp(form, "127.0.0.1");
                // The first connect reaches the shared board; the second, where nothing listens,
                // must drop that link.
                Ui.ConnectOverIp(form, "127.0.0.2");

                Assert.Equal("Not Connected", form.brcmio.tx.Text);
                Assert.False(form.brcmio.CPoeCommunicationInit(1));
                Assert.Equal((int)I2C_COMM_ERROR.I2C_COMM_IO_ERROR,
                    form.brcmio.SendPacket((byte)PoeMsgType.PoE_MSG_TYPE_APP, 0, 0, 1, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF));
                Ui.Click(form, "buttonRead");
                Assert.Equal("Read failed", Ui.Find<TextBox>(form, "textBoxSysInfo").Text);
            }
        }
    }
}
