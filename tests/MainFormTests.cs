using System.Windows.Forms;
using Xunit;

namespace PoE_GUI.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ConnectOverIpWhereNothingListensShowsNotConnected()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Ui.Find<RadioButton>(form, "radioButtonIp").Checked = true;
                Ui.Find<TextBox>(form, "textBoxBoardAddress").Text = "127.0.0.2";
                Ui.Click(form, "buttonConnect");

                Assert.Equal("Not Connected", form.brcmio.tx.Text);
            }
        }
    }
}
