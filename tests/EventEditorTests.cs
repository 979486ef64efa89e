/*
 * Exercises the schedule editor (Form4), opened from the main window, by setting its controls and
 * clicking its buttons by name, then reading its raw and readable list boxes. The tests cover
 * events and exceptions that survive a close and reopen, refused addresses, removal by address,
 * port and day, saving and loading files, editing a row and the format window. Dialogs closes
 * message boxes and fills file dialogs from a timer, keeping each message text. Each test closes
 * the editor, since OpenEditor expects exactly one Form4 to be open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PoE_GUI.Tests
{
    public class EventEditorTests
    {
        static Form4 OpenEditor(MainForm form)
        {
            Ui.Click(form, "buttonEventEditor");
            // Single throws when no editor or more than one is open, so the previous editor must
            // be closed before another is opened.
            return Application.OpenForms.OfType<Form4>().Single();
        }

        /// <summary>Days and states are indices into the editor's Day and Port State lists.</summary>
        static void Fill(Form4 editor, string address, int port, int day, int state, int hour, int minute)
        {
            Ui.Find<TextBox>(editor, "textBoxAddress").Text = address;
            Ui.Find<NumericUpDown>(editor, "numericUpDownPortNum").Value = port;
            Ui.Find<ComboBox>(editor, "comboBoxDay").SelectedIndex = day;
            Ui.Find<ComboBox>(editor, "comboBoxOnOff").SelectedIndex = state;
            // Only the hour and minute of this value appear in the rows; for example, day 0, state
            // 0 and 8:15 give "Enabled,08,15,Monday".
            Ui.Find<DateTimePicker>(editor, "dateTimePicker1").Value = new DateTime(2016, 9, 6, hour, minute, 0);
        }

        static void AddEvent(Form4 editor, string address, int port, int day, int state, int hour, int minute)
        {
            Fill(editor, address, port, day, state, hour, minute);
            Ui.Click(editor, "buttonAddEvent");
        }

        static string[] Rows(Form4 editor, string listBox)
        {
            return Ui.Find<ListBox>(editor, listBox).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void EventsAndExceptionsComeBackWhenTheEditorOpensAgain()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form4 editor = OpenEditor(form);
                AddEvent(editor, "10.0.0.1", 3, 0, 0, 8, 15);
                AddEvent(editor, "10.0.0.2", 4, 4, 2, 18, 30);
                Ui.Find<DateTimePicker>(editor, "dateTimePicker2").Value = new DateTime(2026, 12, 24);
                Ui.Click(editor, "buttonAddException");
                string[] exceptionsReadable = Rows(editor, "listBoxExceptionReadable");
                // This click must close the editor, or the next OpenEditor finds two Form4 windows
                // and fails.
                Ui.Click(editor, "buttonReturnSchedule");

                editor = OpenEditor(form);

                Assert.Equal(new[] { "10.0.0.1,3,Enabled,08,15,Monday", "10.0.0.2,4,Disabled,18,30,Friday" }, Rows(editor, "listBoxSchedule"));
                Assert.Equal(2, Rows(editor, "listBoxScheduleReadable").Length);
                Assert.Equal(new[] { "10.0.0.2,4,Disabled,18,30,12,24" }, Rows(editor, "listBoxException"));
                Assert.Equal(exceptionsReadable, Rows(editor, "listBoxExceptionReadable"));
                editor.Close();
            }
        }

        [Fact]
        public void InvalidAddressIsRefusedWithItsMessage()
        {
            using (MainForm form = Ui.ShowMainForm())
            using (var dialogs = new Dialogs())
            {
                Form4 editor = OpenEditor(form);
                // The last part, 256, is outside the 0 to 255 range of an IPv4 address part, so
                // both the event and the exception are refused.
                AddEvent(editor, "10.0.0.256", 3, 0, 0, 8, 15);
                Ui.Click(editor, "buttonAddException");

                Assert.Equal(new[] { "IP address invalid, please check.", "IP address invalid, please check." }, dialogs.Messages);
                Assert.Empty(Rows(editor, "listBoxSchedule"));
                Assert.Empty(Rows(editor, "listBoxScheduleReadable"));
                Assert.Empty(Rows(editor, "listBoxException"));
                editor.Close();
            }
        }

        [Fact]
        public void RemoveByAddressByPortAndByDayRemoveOnlyTheMatchingRows()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form4 editor = OpenEditor(form);
                AddEvent(editor, "10.0.0.1", 1, 0, 0, 8, 0);
                AddEvent(editor, "10.0.0.1", 2, 1, 0, 8, 0);
                AddEvent(editor, "10.0.0.2", 1, 0, 0, 8, 0);
                AddEvent(editor, "10.0.0.1", 1, 1, 0, 9, 0);
                // An address that 10.0.0.1 is a prefix of: no removal for 10.0.0.1 takes it.
                AddEvent(editor, "10.0.0.10", 2, 0, 0, 8, 0);

                Fill(editor, "10.0.0.1", 1, 0, 0, 0, 0);
                Ui.Click(editor, "buttonRemoveByDay");
                Assert.Equal(new[] { "10.0.0.1,2,Enabled,08,00,Tuesday", "10.0.0.2,1,Enabled,08,00,Monday", "10.0.0.1,1,Enabled,09,00,Tuesday", "10.0.0.10,2,Enabled,08,00,Monday" },
                    Rows(editor, "listBoxSchedule"));

                Fill(editor, "10.0.0.1", 2, 0, 0, 0, 0);
                Ui.Click(editor, "buttonRemoveByPortNum");
                Assert.Equal(new[] { "10.0.0.2,1,Enabled,08,00,Monday", "10.0.0.1,1,Enabled,09,00,Tuesday", "10.0.0.10,2,Enabled,08,00,Monday" }, Rows(editor, "listBoxSchedule"));

                Fill(editor, "10.0.0.1", 1, 0, 0, 0, 0);
                Ui.Click(editor, "buttonRemoveByAddress");
                Assert.Equal(new[] { "10.0.0.2,1,Enabled,08,00,Monday", "10.0.0.10,2,Enabled,08,00,Monday" }, Rows(editor, "listBoxSchedule"));
                Assert.Equal(new[] { "On 10.0.0.2, set port 1 to Enabled at 08:00 on Monday.", "On 10.0.0.10, set port 2 to Enabled at 08:00 on Monday." },
                    Rows(editor, "listBoxScheduleReadable"));
                editor.Close();
            }
        }

        [Fact]
        public void SavedScheduleLoadsBackAndABadFileIsRefused()
        {
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            string bad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            string badDate = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The second line has port 17, which is outside 1 to 16.
            File.WriteAllLines(bad, new[] { "10.0.0.1,3,Enabled,08,15,Monday", "10.0.0.1,17,Enabled,08,15,Monday" });
            // Exception rows end in month and day, so "2,31" is the 31st of February.
            File.WriteAllLines(badDate, new[] { "10.0.0.1,3,Enabled,08,15,2,31" });
            using (MainForm form = Ui.ShowMainForm())
            using (var dialogs = new Dialogs())
            {
                Form4 editor = OpenEditor(form);
                AddEvent(editor, "10.0.0.1", 3, 0, 0, 8, 15);
                AddEvent(editor, "10.0.0.2", 4, 6, 1, 20, 45);
                string[] rows = Rows(editor, "listBoxSchedule");
                // Dialogs types this name into the next file dialog and presses Save or Open.
                dialogs.FileName = saved;
                Ui.Click(editor, "buttonSaveFileEvent");
                // Clearing first means the rows seen after loading come only from the file.
                Ui.Click(editor, "buttonClearSchedule");

                Ui.Click(editor, "buttonLoadFileEvent");
                Assert.Equal(rows, Rows(editor, "listBoxSchedule"));
                Assert.Equal(2, Rows(editor, "listBoxScheduleReadable").Length);

                dialogs.FileName = bad;
                Ui.Click(editor, "buttonLoadFileEvent");
                Assert.Equal(new[] { "Port number must be from 1-16 in line 2" }, dialogs.Messages);
                // The refused file adds nothing: even its valid first line, which equals an
                // existing row, does not appear twice.
                Assert.Equal(rows, Rows(editor, "listBoxSchedule"));

                // The 31st of February is no date: selecting such a line would fail.
                dialogs.FileName = badDate;
                Ui.Click(editor, "buttonLoadFileException");
                // This uses Last because Messages still holds the port message from the bad file.
                Assert.Equal("Incorrect month and/or date in line 1", dialogs.Messages.Last());
                Assert.Empty(Rows(editor, "listBoxException"));
                editor.Close();
            }
            File.Delete(saved);
            File.Delete(bad);
            File.Delete(badDate);
        }

        [Fact]
        public void EditingTheSelectedEventReplacesItInBothLists()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form4 editor = OpenEditor(form);
                AddEvent(editor, "10.0.0.1", 3, 0, 0, 8, 15);
                AddEvent(editor, "10.0.0.1", 5, 2, 0, 8, 15);

                // Only the port is changed, and the day box still holds Wednesday from the second
                // AddEvent.
                Ui.Find<ListBox>(editor, "listBoxScheduleReadable").SelectedIndex = 0;
                Ui.Find<NumericUpDown>(editor, "numericUpDownPortNum").Value = 7;
                Ui.Click(editor, "buttonEditSelectedSchedule");

                // The edited row stays first and keeps Monday, so it is replaced in place and is
                // not built from the leftover Wednesday.
                Assert.Equal(new[] { "10.0.0.1,7,Enabled,08,15,Monday", "10.0.0.1,5,Enabled,08,15,Wednesday" }, Rows(editor, "listBoxSchedule"));
                Assert.Equal("On 10.0.0.1, set port 7 to Enabled at 08:15 on Monday.", Rows(editor, "listBoxScheduleReadable")[0]);
                editor.Close();
            }
        }

        [Fact]
        public void FileFormatOpensOneFormatWindow()
        {
            using (MainForm form = Ui.ShowMainForm())
            {
                Form4 editor = OpenEditor(form);

                Ui.Click(editor, "buttonFileFormat");
                // The second click must not open a second format window, or Single below fails.
                Ui.Click(editor, "buttonFileFormat");

                Form5 format = Application.OpenForms.OfType<Form5>().Single();
                Assert.Contains("address,port,state,hh,mm,Weekday", Ui.Find<Label>(format, "labelFormat").Text);
                format.Close();
                editor.Close();
            }
        }
    }
}
