/*
 * Reads and writes the system configuration through the main window and compares the results with
 * the shared board's own values. ConnectToTheBoardOverIp starts the shared board and connects a
 * fresh window to it at 127.0.0.1. The board lasts for the whole run, so values written by one
 * test stay on it for later ones. Other tests stop a serial link in the middle of a session and
 * send raw packets over serial and IP.
 */
extern alias board;

using System;
using System.Windows.Forms;
using Xunit;
using Stand = board::PoeBoard.Board;

namespace PoE_GUI.Tests
{
    public class SysConfigTests
    {
        static MainForm ConnectToTheBoardOverIp()
        {
            var unused = Boards.Shared;
            MainForm form = Ui.ShowMainForm();
            Ui.ConnectOverIp(form, "127.0.0.1");
            // The caller owns the returned window and disposes it.
            return form;
        }

        [Fact]
        public void ReadFillsTheConfigurationFromTheBoard()
        {
            Stand board = Boards.Shared;
            using (MainForm form = ConnectToTheBoardOverIp())
            {
                Ui.Click(form, "buttonRead");

                SysCfg cfg = form.syscfg;
                Assert.Equal(board.ChipId, cfg.chipId);
                Assert.Equal(board.SwVersion, cfg.sw_ver);
                Assert.Equal(board.BuildId, cfg.buildid);
                // Four ports count as one device, so a board with 8 ports is expected to give 2.
                Assert.Equal(board.Ports / 4, cfg.sysConfig.numDevices);
                for (int i = 0; i < 8; i++)
                {
                    // Stored values are compared after ConvertPowerFormat, for each of the eight
                    // power sources and guard bands.
                    Assert.Equal(board.PowerSource[i], cfg.ConvertPowerFormat(cfg.sysConfig.PowerSource[i]));
                    Assert.Equal(board.GuardBand[i], cfg.ConvertPowerFormat(cfg.sysConfig.GuardBand[i]));
                }
                Assert.Equal(board.PowerAvailable, cfg.PowerAvailable);
                Assert.Equal(board.PowerAllocated, cfg.PowerAllocated);
                // PowerDeliver is cast to ushort before conversion, while PowerAvailable and
                // PowerAllocated are compared directly.
                Assert.Equal(board.PowerDelivered, cfg.ConvertPowerFormat((ushort)cfg.PowerDeliver));
                Assert.Contains("Power source 7: " + board.PowerSource[7] + ", guard band " + board.GuardBand[7],
                    Ui.Find<TextBox>(form, "textBoxSysInfo").Text);
            }
        }

        [Fact]
        public void WriteThenReadReturnsTheWrittenValues()
        {
            using (MainForm form = ConnectToTheBoardOverIp())
            {
                Ui.Find<ComboBox>(form, "comboBoxPmMode").SelectedIndex = 3;
                Ui.Find<NumericUpDown>(form, "numericUpDownPowerSource7").Value = 456;
                Ui.Find<NumericUpDown>(form, "numericUpDownGuardBand7").Value = 33;
                Ui.Find<NumericUpDown>(form, "numericUpDownIlim").Value = 5;
                Ui.Find<CheckBox>(form, "checkBoxPortMapEnable").Checked = true;
                Ui.Click(form, "buttonWrite");
                Assert.Equal("Written", Ui.Find<TextBox>(form, "textBoxSysInfo").Text);
            }

            // A second window reads again, so the values must come from the board and not from
            // controls left set on the first window.
            using (MainForm form = ConnectToTheBoardOverIp())
            {
                Ui.Click(form, "buttonRead");

                Assert.Equal("3", Ui.Find<ComboBox>(form, "comboBoxPmMode").Text);
                Assert.Equal(456, Ui.Find<NumericUpDown>(form, "numericUpDownPowerSource7").Value);
                Assert.Equal(33, Ui.Find<NumericUpDown>(form, "numericUpDownGuardBand7").Value);
                Assert.Equal(5, Ui.Find<NumericUpDown>(form, "numericUpDownIlim").Value);
                Assert.True(Ui.Find<CheckBox>(form, "checkBoxPortMapEnable").Checked);
            }
        }

        [Fact]
        public void ReadFailsWhenTheBoardIsGone()
        {
            var unused = Boards.Shared;
            using (var link = new SerialLink(8))
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverSerial(form, 8);
                Assert.Equal("Connected", form.brcmio.tx.Text);
                // socat is stopped, not ended, so the line stays open but nothing comes back, and
                // the read must report failure.
                link.Freeze();

                Ui.Click(form, "buttonRead");

                Assert.Equal("Read failed", Ui.Find<TextBox>(form, "textBoxSysInfo").Text);
            }
        }

        [Fact]
        public void RawTransferOverSerialShowsTheBoardsAnswer()
        {
            Stand board = Boards.Shared;
            // The command byte and two zeros are followed by eight 0xFF bytes, and Boards.Packet
            // puts the checksum in byte 11.
            byte[] request = Boards.Packet((byte)BCM_CMDS.CMD_SYSTEM_STATUS, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
            using (new SerialLink(7))
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.ConnectOverSerial(form, 7);
                // BitConverter gives hex pairs split by dashes; the dashes become spaces for the
                // raw box.
                Ui.Find<TextBox>(form, "textBoxRaw").Text = BitConverter.ToString(request).Replace('-', ' ');

                Ui.Click(form, "buttonRawSend");

                // The last argument of Answer is 0 for the serial link, as in the Listen call for
                // SerialPort in Boards.Shared.
                Assert.Equal(BitConverter.ToString(board.Answer(request, 0)), form.brcmio.labelresp.Text);
            }
        }

        [Fact]
        public void RawTransferOverIpShowsTheBoardsAnswerThroughTheAdapter()
        {
            Stand board = Boards.Shared;
            byte[] request = Boards.Packet((byte)BCM_CMDS.CMD_SYSTEM_STATUS, 0, 0, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
            using (MainForm form = ConnectToTheBoardOverIp())
            {
                Ui.Find<TextBox>(form, "textBoxRaw").Text = BitConverter.ToString(request).Replace('-', ' ');

                Ui.Click(form, "buttonRawSend");

                // Over IP the expected answer uses 1, the argument that Listen gets for IpPort.
                Assert.Equal(BitConverter.ToString(board.Answer(request, 1)), form.brcmio.labelresp.Text);
            }
        }
    }
}
