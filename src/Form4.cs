/*
 * Edits two lists of port-state events for network addresses: weekly events tied to a weekday, and
 * exceptions tied to a month and day. Each list is held in two list boxes that are kept index for
 * index. A hidden box holds comma-separated raw lines, and a visible box holds a sentence built
 * from the same fields, so every add, edit, remove and selection handler works on both boxes at
 * one index. Lines come in through load() from public arrays the caller sets first, through the
 * add buttons, through validated text files, and by copying weekly events onto a calendar date.
 * The Return Schedule button joins all four boxes into the public strings, sets loadPressed and
 * closes the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Net.Sockets;

namespace PoE_GUI
{
    public partial class Form4 : Form
    {        
        MainForm originalForm;
        /// <summary>
        /// Set to true only by the Return Schedule handler, just before the output strings are
        /// filled and the form closes; closing the form any other way leaves it false.
        /// </summary>
        public bool loadPressed = false;
	/// <summary>
	/// Input arrays read by load(): schedule_main and exception_main hold raw lines, and
	/// exceptionReadable_main holds finished exception sentences; load() rebuilds the weekly
	/// sentences from the raw lines instead of reading them.
	/// </summary>
	public string[] scheduleReadable_main;
	public string[] schedule_main;
	public string[] exception_main;
	public string[] exceptionReadable_main;
	/// <summary>
	/// Scratch fields overwritten by each add and edit handler with the current control values;
	/// hour and minute are zero-padded to two digits, while portNum and the exception month and
	/// date are not padded.
	/// </summary>
	public string hour, minute, day, state, portNum, address, exception_month, exception_date;
        /// <summary>
        /// Output strings filled by loadListboxToString, with one list entry per line joined by
        /// CRLF.
        /// </summary>
        public string schedule, scheduleReadable, exception, exceptionReadable;

        /// <summary>
        /// Keeps the passed form before building the controls; the lists stay empty until load()
        /// runs.
        /// </summary>
        public Form4(MainForm incomingForm)
        {
            originalForm = incomingForm;
            InitializeComponent();
        }

        /// <summary>
        /// Refills the boxes from the input arrays and skips empty entries. The weekly readable box
        /// is rebuilt from the raw lines, but the exception readable box takes
        /// exceptionReadable_main as given. That array therefore has to line up with exception_main
        /// entry for entry once empties are dropped, or selecting a sentence would load the wrong
        /// raw line.
        /// </summary>
        public void load()
        {
		if(!schedule_main.Equals(""))
		{
			listBoxScheduleReadable.Items.Clear();
			listBoxSchedule.Items.Clear();

			foreach (string s in schedule_main)
			{
				if(s != "")
				{
					listBoxSchedule.Items.Add(s);
                }
			}

			// Appends one sentence per raw line; the readable box was cleared above, so the two
			// boxes start aligned.
			loadScheduleReadable();
		}

		if(!exception_main.Equals(""))
		{
			listBoxException.Items.Clear();
			listBoxExceptionReadable.Items.Clear();

			foreach (string s in exception_main)
			{
				if (s != "")
				{
					listBoxException.Items.Add(s);
				}
			}

			// Exception sentences are copied as given rather than rebuilt, so the year they show
			// is whatever the caller's strings hold.
			foreach (string s in exceptionReadable_main)
			{
				if (s != "")
				{
					listBoxExceptionReadable.Items.Add(s);
				}
			}
		}

            label7.Focus();
            // Both combo boxes start on their first entries, Monday and Enabled, so the add
            // handlers find a selected item.
            comboBoxDay.SelectedIndex = 0;
            label7.Focus();
            comboBoxOnOff.SelectedIndex = 0;
            label7.Focus();
        }

        private bool IPVerify(string value)
        {
            string[] splitValues = value.Split('.');

            if (splitValues.Length != 4)
                return false;

            int tempForParsing;

            foreach (var ipPart in splitValues)
            {
                if (int.TryParse(ipPart, out tempForParsing)
                && tempForParsing.ToString().Length == ipPart.Length
                && tempForParsing >= 0
                && tempForParsing <= 255)
                {
                    continue;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the four boxes into the output strings before closing, so the strings are ready
        /// once the form is gone.
        /// </summary>
        private void buttonReturnSchedule_Click(object sender, EventArgs e)
        {
            loadPressed = true;

            loadListboxToString();
            this.Close();
        }

        private void buttonAddEvent_Click(object sender , EventArgs e)
        {
            // Any exception, such as a combo box with no selected item, ends the handler with
            // nothing added and no message.
            try 
            {
                this.hour = dateTimePicker1.Value.Hour.ToString("00");
                this.minute = dateTimePicker1.Value.Minute.ToString("00");
                this.day = comboBoxDay.SelectedItem.ToString();
                this.state = comboBoxOnOff.SelectedItem.ToString();
                this.portNum = numericUpDownPortNum.Value.ToString();
                this.address = textBoxAddress.Text.Trim();

                             
                string data = address + "," + portNum + "," + state + "," + hour + "," + minute + "," + day;
                string dataReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}.", address, portNum, state, hour, minute, day);

                // Both strings are built before the address is checked, but nothing is stored when
                // the check fails.
                if(!IPVerify(address))
                {
			MessageBox.Show("IP address invalid, please check.");
                    return;
                    
                }

                // A raw line identical to one already in the list is dropped without a message;
                // only the raw box is searched, because the sentence follows from the raw fields.
                if(!listBoxSchedule.Items.Contains(data))
                {
                    listBoxSchedule.Items.Add(data);
                    listBoxScheduleReadable.Items.Add(dataReadable);
                }
                else
                {
                   
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same flow as adding a weekly event, but the date comes from dateTimePicker2 and the line
        /// ends in month and day as two unpadded fields: 6 September gives "...,08,30,9,6". The
        /// sentence adds the picker's year, which the raw line does not store.
        /// </summary>
        private void buttonAddException_Click(object sender, EventArgs e)
        {
            try
            {
                this.hour = dateTimePicker1.Value.Hour.ToString("00");
                this.minute = dateTimePicker1.Value.Minute.ToString("00");
                this.state = comboBoxOnOff.SelectedItem.ToString();
                this.portNum = numericUpDownPortNum.Value.ToString();
                this.address = textBoxAddress.Text.Trim();
                this.exception_month = dateTimePicker2.Value.Month.ToString();
                this.exception_date = dateTimePicker2.Value.Day.ToString();

                string data = address + "," + portNum + "," + state + "," + hour + "," + minute + "," + exception_month + "," + exception_date;
                string dataReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}/{6}, {7}.", address, portNum, state, hour, minute, exception_month, exception_date, dateTimePicker2.Value.Year.ToString());

                
                if (!IPVerify(address))
                {
                       MessageBox.Show("IP address invalid, please check.");
                    return;

                }

                if (!listBoxException.Items.Contains(data))
                {
                    listBoxException.Items.Add(data);
                    listBoxExceptionReadable.Items.Add(dataReadable);
                }
                else
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the selected sentence and the raw line at the same index. With nothing selected,
        /// SelectedIndex is -1, so RemoveAt throws first and the empty catch leaves both boxes as
        /// they were.
        /// </summary>
        private void buttonRemoveEvent_Click(object sender, EventArgs e)
        {
            try
            { 
                listBoxSchedule.Items.RemoveAt(listBoxScheduleReadable.SelectedIndex);
                listBoxScheduleReadable.Items.Remove(listBoxScheduleReadable.SelectedItems[0]);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same paired removal as for weekly events, applied to the exception boxes.
        /// </summary>
        private void buttonRemoveException_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxException.Items.RemoveAt(listBoxExceptionReadable.SelectedIndex);
                listBoxExceptionReadable.Items.Remove(listBoxExceptionReadable.SelectedItems[0]);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes every weekly event whose trimmed first field equals the address box text
        /// exactly; the box text itself is not trimmed. Only the weekly boxes change, and
        /// exceptions for the same address stay.
        /// </summary>
        private void buttonRemoveByAddress_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IPVerify(textBoxAddress.Text))
                {
			MessageBox.Show("IP address invalid, please check.");

                    return;

                }

                int index = 0;

                List<int> indexToRemove = new List<int>(); 

                foreach (string item in listBoxSchedule.Items)
                {

                    if (item != "")
                    {
                        if (item.Split(',')[0].Trim() == textBoxAddress.Text)
                            indexToRemove.Add(index);

                        index++;
                    }
                }

                indexToRemove.Sort(); //sort for decreasing removal

                for(int i = (indexToRemove.Count - 1); i >= 0; i--) //remove in decreasing order
                {
                    // Removing from the highest index down keeps the lower indexes valid. With
                    // matches at 1 and 3, removing 3 first leaves entry 1 in place, whereas
                    // removing 1 first would shift the old entry 3 to index 2.
                    listBoxScheduleReadable.Items.RemoveAt(indexToRemove[i]);
                    listBoxSchedule.Items.RemoveAt(indexToRemove[i]);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Matches on the address field, then on the second comma field equal to the spinner
        /// value. The port is written without padding, so "3" matches "3" but not "03".
        /// </summary>
        private void buttonRemoveByPortNum_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IPVerify(textBoxAddress.Text))
                {
			MessageBox.Show("IP address invalid, please check.");
                    return;

                }

                int index = 0;

                List<int> indexToRemove = new List<int>(); 

                foreach (string item in listBoxSchedule.Items)
                {

                    if (item != "")
                    {
                        // The address is tested first, and the line is split again only when it
                        // matches; the port field is compared untrimmed.
                        if (item.Split(',')[0].Trim() == textBoxAddress.Text)
                        {
                            string[] splitString = item.Split(',');

                            string port = splitString[1];

                            if (port == numericUpDownPortNum.Value.ToString())
                                indexToRemove.Add(index);                               
                        }

                        index++;
                    }
                }

                indexToRemove.Sort(); //sort for decreasing removal


                for (int i = (indexToRemove.Count -1); i >= 0; i--) //remove lines
                {
                    listBoxScheduleReadable.Items.RemoveAt(indexToRemove[i]);
                    listBoxSchedule.Items.RemoveAt(indexToRemove[i]);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// No address check is made here. The day name is matched as a substring anywhere in the
        /// raw line, the address against the first field, and no try block guards this method.
        /// </summary>
        private void buttonRemoveByDay_Click(object sender, EventArgs e)
        {
            int index = 0;

            List<int> indexToRemove = new List<int>();


            foreach (string item in listBoxSchedule.Items)
            {

                if (item != "")
                {
                    if (item.Contains(comboBoxDay.SelectedItem.ToString()) && item.Split(',')[0].Trim() == textBoxAddress.Text)
                        indexToRemove.Add(index);

                    index++;
                }
            }

            indexToRemove.Sort(); //sort for decreasing removal


            for (int i = (indexToRemove.Count - 1); i >= 0; i--) //remove lines
            {
                // Each sentence sits at the same index as its raw line, so both boxes lose the
                // entry at the same index.
                listBoxScheduleReadable.Items.RemoveAt(indexToRemove[i]);
                listBoxSchedule.Items.RemoveAt(indexToRemove[i]);
            }
        }

        /// <summary>
        /// Writes the weekly raw lines, not the sentences, one per line; the hidden textBoxLoadFile
        /// serves as a buffer that turns the joined text back into lines.
        /// </summary>
        private void buttonSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdSaveFileDialog = new SaveFileDialog();

            sfdSaveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

            try
            {
                // Cancelling the dialog writes nothing.
                if (sfdSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxLoadFile.Clear();

                    foreach (string item in listBoxSchedule.Items)
                    {
                        textBoxLoadFile.Text += item + "\r\n";
                    }

                    textBoxLoadFile.Text = textBoxLoadFile.Text.Trim();

                    // The hidden text box splits the trimmed text at each CRLF, so the file ends
                    // with the last event and no blank line.
                    File.WriteAllLines(sfdSaveFileDialog.FileName, textBoxLoadFile.Lines);
                }
            }
            catch (Exception ex)
            {
                // Any write error is shown with its message; saving never changes the list boxes.
                MessageBox.Show(ex.Message, "Form4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces both weekly boxes with the lines of a chosen file, but only after every line
        /// passes validateScheduleFormat. A file with one bad line leaves the current lists
        /// untouched and shows which line failed.
        /// </summary>
        private void buttonLoadFile_Click(object sender, EventArgs e)
        {
            string fileName = "";

            OpenFileDialog ofdOpenSchedule = new OpenFileDialog();

            ofdOpenSchedule.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // The dialog result is not checked. After Cancel, FileName is empty, the StreamReader
            // constructor throws, and the empty catch swallows the exception, so nothing changes.
            ofdOpenSchedule.ShowDialog();
            fileName = ofdOpenSchedule.FileName;

            try
            {
                StreamReader sr = new StreamReader(fileName);

                textBoxValidateFile.Text = sr.ReadToEnd();
                sr.Close();
                // Trimming drops leading and trailing blank lines, so a final newline in the file
                // does not show up as a malformed empty line.
                textBoxValidateFile.Text = textBoxValidateFile.Text.Trim();

                
                if(validateScheduleFormat(textBoxValidateFile.Lines))
                {
                    textBoxLoadFile.Text = textBoxValidateFile.Text;
                    listBoxSchedule.Items.Clear();
                    listBoxScheduleReadable.Items.Clear();

                    foreach (string item in textBoxLoadFile.Lines)
                    {
                        if (item != "")
                        {
                            listBoxSchedule.Items.Add(item);
                        }
                    }

                    // Sentences are rebuilt from the stored raw lines, which keep their fields as
                    // written in the file; spaces around fields that validation trimmed away stay
                    // in both boxes.
                    loadScheduleReadable();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the weekly file load, checked by validateExceptionFormat and filling the
        /// exception boxes instead.
        /// </summary>
        private void buttonLoadFileException_Click(object sender, EventArgs e)
        {
            string fileName = "";

            OpenFileDialog ofdOpenException = new OpenFileDialog();

            ofdOpenException.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            ofdOpenException.ShowDialog();
            fileName = ofdOpenException.FileName;

            try
            {
                StreamReader sr = new StreamReader(fileName);

                textBoxValidateFile.Text = sr.ReadToEnd();
                sr.Close();
                textBoxValidateFile.Text = textBoxValidateFile.Text.Trim();

                if(validateExceptionFormat(textBoxValidateFile.Lines))
                {
                    textBoxLoadFile.Text = textBoxValidateFile.Text;
                    listBoxException.Items.Clear();
                    listBoxExceptionReadable.Items.Clear();

                    foreach (string item in textBoxLoadFile.Lines)
                    {
                        if (item != "")
                        {
                            listBoxException.Items.Add(item);
                        }
                    }

                    // Sentences get the year currently shown by dateTimePicker2, since the file
                    // holds only month and day.
                    loadExceptionReadable();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the exception raw lines the same way as the weekly save, through the same hidden
        /// text box.
        /// </summary>
        private void buttonSaveFileException_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdSaveFileDialog = new SaveFileDialog();

            sfdSaveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";

            try
            {
                if (sfdSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxLoadFile.Clear();

                    foreach (string item in listBoxException.Items)
                    {
                        textBoxLoadFile.Text += item + "\r\n";
                    }

                    textBoxLoadFile.Text = textBoxLoadFile.Text.Trim();

                    File.WriteAllLines(sfdSaveFileDialog.FileName, textBoxLoadFile.Lines);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Form4", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Appends a sentence for each non-empty raw line without clearing first, so callers clear
        /// the readable box beforehand. A line with fewer than six comma fields shows "Error" and
        /// stops the loop, so the lines after it get no sentence. Fields beyond the sixth are
        /// ignored.
        /// </summary>
        private void loadScheduleReadable()
        {
            foreach (string item in listBoxSchedule.Items)
            {
                if (item != "")
                {
                    string address, port, state, hour, minute, day;

                    try
                    {
                        address = item.Split(',')[0];
                        port = item.Split(',')[1];
                        state = item.Split(',')[2];
                        hour = item.Split(',')[3];
                        minute = item.Split(',')[4];
                        day = item.Split(',')[5];
                    }
                    catch
                    {
                        MessageBox.Show("Error");
                        return;
                    }

                    string itemReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}.", address, port, state, hour, minute, day);

                    listBoxScheduleReadable.Items.Add(itemReadable);
                }
            }
        }

        /// <summary>
        /// Works like loadScheduleReadable but with seven fields, prints month and day as "9/6",
        /// and takes the year from dateTimePicker2 at the time of the call.
        /// </summary>
        private void loadExceptionReadable()
        {
            foreach (string item in listBoxException.Items)
            {
                if (item != "")
                {
                    string address, port, state, hour, minute, month, date;

                    try
                    {
                        address = item.Split(',')[0];
                        port = item.Split(',')[1];
                        state = item.Split(',')[2];
                        hour = item.Split(',')[3];
                        minute = item.Split(',')[4];
                        month = item.Split(',')[5];
                        date = item.Split(',')[6];
                    }
                    catch
                    {
                        MessageBox.Show("Error");
                        return;
                    }

                    string itemReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}/{6}, {7}.", address, port, state, hour, minute, month, date, dateTimePicker2.Value.Year.ToString());

                    listBoxExceptionReadable.Items.Add(itemReadable);
                }
            }
        }

        /// <summary>
        /// Rebuilds the four output strings from scratch, one entry per line joined by CRLF; Trim
        /// drops the final CRLF, and an empty box gives an empty string.
        /// </summary>
        private void loadListboxToString()
        {
            schedule = "";
            scheduleReadable = "";
            exception = "";
            exceptionReadable = "";

            foreach (string item in listBoxSchedule.Items)
            {
                schedule += item + "\r\n";
            }

            foreach (string item in listBoxScheduleReadable.Items)
            {
                scheduleReadable += item + "\r\n";
            }

            foreach (string item in listBoxException.Items)
            {
                exception += item + "\r\n";
            }

            foreach (string item in listBoxExceptionReadable.Items)
            {
                exceptionReadable += item + "\r\n";
            }

            schedule = schedule.Trim();
            scheduleReadable = scheduleReadable.Trim();
            exception = exception.Trim();
            exceptionReadable = exceptionReadable.Trim();
        }

        private bool validateScheduleFormat(string[] file)
        {
            string addr, port, state, hour, min, day;
            int line = 1;

            // An empty array is refused rather than accepted as an empty schedule.
            if(file.Length == 0)
            {
                MessageBox.Show("Empty data");
                return false;
            }

            foreach (string item in file)
            {
                try
                {
                    // A line with fewer than six comma fields throws IndexOutOfRangeException here
                    // and is reported as a format error; fields beyond the sixth are ignored.
                    addr = item.Split(',')[0].Trim();
                    port = item.Split(',')[1].Trim();
                    state = item.Split(',')[2].Trim();
                    hour = item.Split(',')[3].Trim();
                    min = item.Split(',')[4].Trim();
                    day = item.Split(',')[5].Trim();
                    // Numeric fields are parsed here too, so a non-numeric one is reported.
                    Convert.ToInt32(port); Convert.ToInt32(hour); Convert.ToInt32(min);
                }
                catch
                {
                    MessageBox.Show("Incorrect format in line " + line.ToString());
                    return false;
                }

                if(!IPVerify(addr))
                {
			MessageBox.Show("IP address incorrect format in line " + line.ToString());
                    return false;
                }

                if(Convert.ToInt32(port) > 16 || Convert.ToInt32(port) < 1)
                {
			MessageBox.Show("Port number must be from 1-16 in line " + line.ToString());
                    return false;
                }

                // Only the first letter of the state is checked, in either case, so "enabled" or
                // "Enable" passes while "On" fails; the text is kept as written.
                if(!(state.StartsWith("e") || state.StartsWith("E") || state.StartsWith("f") || state.StartsWith("F") || state.StartsWith("d") || state.StartsWith("D")))
                {
			MessageBox.Show("Incorrect state in line " + line.ToString());
                    return false;
                }

                if(Convert.ToInt32(hour) > 23 || Convert.ToInt32(hour) < 0 || Convert.ToInt32(min) > 59 || Convert.ToInt32(min) < 0)
                {
			MessageBox.Show("Incorrect time in line " + line.ToString());
                    return false;
                }

                // The day must match an English weekday name exactly, case included, so "monday"
                // fails.
                if (!new string[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" }.Contains(day))
                {
			MessageBox.Show("Day of week incorrect in line " + line.ToString());
                    return false;
                }

                line++;
            }

            return true;        
        }

        /// <summary>
        /// Applies the same checks as validateScheduleFormat to seven fields that end in month and
        /// day of month.
        /// </summary>
        private bool validateExceptionFormat(string[] file)
        {
            string addr, port, state, hour, min, month, date;
            int line = 1;

            if (file.Length == 0)
            {
                MessageBox.Show("Empty data");
                return false;
            }

            foreach (string item in file)
            {
                try
                {
                    // Seven fields are required here; a six-field weekly line fails at the date
                    // field and is reported as a format error.
                    addr = item.Split(',')[0].Trim();
                    port = item.Split(',')[1].Trim();
                    state = item.Split(',')[2].Trim();
                    hour = item.Split(',')[3].Trim();
                    min = item.Split(',')[4].Trim();
                    month = item.Split(',')[5].Trim();
                    date = item.Split(',')[6].Trim();
                    Convert.ToInt32(port); Convert.ToInt32(hour); Convert.ToInt32(min); Convert.ToInt32(month); Convert.ToInt32(date);
                }
                catch
                {
                    MessageBox.Show("Incorrect format in line " + line.ToString());
                    return false;
                }

                if (!IPVerify(addr))
                {
			MessageBox.Show("IP address incorrect format in line " + line.ToString());
                    return false;
                }

                if (Convert.ToInt32(port) > 16 || Convert.ToInt32(port) < 1)
                {
			MessageBox.Show("Port number must be from 1-16 in line " + line.ToString());
                    return false;
                }

                if (!(state.StartsWith("e") || state.StartsWith("E") || state.StartsWith("f") || state.StartsWith("F") || state.StartsWith("d") || state.StartsWith("D")))
                {
			MessageBox.Show("Incorrect state in line " + line.ToString());
                    return false;
                }

                if (Convert.ToInt32(hour) > 23 || Convert.ToInt32(hour) < 0 || Convert.ToInt32(min) > 59 || Convert.ToInt32(min) < 0)
                {
			MessageBox.Show("Incorrect time in line " + line.ToString());
                    return false;
                }

                // The day is checked against the length of the month in the current year, the
                // year that selecting the line gives dateTimePicker2, so 2/31 is refused here.
                if(Convert.ToInt32(month) < 1 || Convert.ToInt32(month) > 12 || Convert.ToInt32(date) < 1 || Convert.ToInt32(date) > DateTime.DaysInMonth(DateTime.Now.Year, Convert.ToInt32(month)))
                {
			MessageBox.Show("Incorrect month and/or date in line " + line.ToString());
                    return false;
                }

                line++;
            }

            return true;

        }

        /// <summary>
        /// Empties the weekly and exception boxes, raw and readable, along with the hidden buffer;
        /// no file is touched.
        /// </summary>
        private void buttonClearSchedule_Click(object sender, EventArgs e)
        {
            textBoxLoadFile.Clear();
            listBoxSchedule.Items.Clear();
            listBoxScheduleReadable.Items.Clear();

            listBoxException.Items.Clear();
            listBoxExceptionReadable.Items.Clear();
        }
        
        /// <summary>
        /// Runs once when the calendar closes. When the box is ticked, it copies every weekly event
        /// for that weekday into the exceptions on the chosen date.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            if (checkBoxLoadSchedule.Checked)
            {
                // DayOfWeek.ToString() gives the English name, such as "Tuesday", which matches
                // the weekday names stored in the weekly lines.
                string day = dateTimePicker2.Value.DayOfWeek.ToString();
                // count walks listBoxSchedule in step with listBoxScheduleReadable, so it indexes
                // the raw line that belongs to each sentence.
                int count = 0;
                string itemReadable, itemSchedule;

                try
                {
                    foreach (string item in listBoxScheduleReadable.Items)
                    {
                        if (item.Contains(day))
                        {
                            itemReadable = item;
                            String dateText = string.Format("{0}/{1}, {2}", dateTimePicker2.Value.Month.ToString(), dateTimePicker2.Value.Day.ToString(), dateTimePicker2.Value.Year.ToString());
                            // For Tuesday 6 September 2016, a sentence ending "on Tuesday."
                            // becomes one ending "on 9/6, 2016.".
                            itemReadable = itemReadable.Replace(day, dateText);
                            if (!listBoxExceptionReadable.Items.Contains(itemReadable))
                                listBoxExceptionReadable.Items.Add(itemReadable);

                            itemSchedule = (string)listBoxSchedule.Items[count];
                            dateText = string.Format("{0},{1}", dateTimePicker2.Value.Month.ToString(), dateTimePicker2.Value.Day.ToString());
                            itemSchedule = itemSchedule.Replace(day, dateText);
                            if (!listBoxException.Items.Contains(itemSchedule))
                                listBoxException.Items.Add(itemSchedule);
                        }
                        count++;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Keeps the spinner minutes on quarter hours by turning a one-minute step into a
        /// fifteen-minute step. Up from 00 gives 01, moved to 15; up from 15 gives 16, moved to 30;
        /// up from 45 gives 46, moved to 60, which AddMinutes carries into the next hour. Down from
        /// 15 gives 14, moved to 00, and a step landing on 59 moves to 45. Setting Value raises
        /// this handler again, but the new minute is a multiple of 15 and matches no test.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (dateTimePicker1.Value.Minute == 1)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(14);
            if (dateTimePicker1.Value.Minute == 59)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(-14);

            if (dateTimePicker1.Value.Minute == 16)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(14);
            if (dateTimePicker1.Value.Minute == 14)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(-14);

            if (dateTimePicker1.Value.Minute == 31)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(14);
            if (dateTimePicker1.Value.Minute == 29)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(-14);

            if (dateTimePicker1.Value.Minute == 46)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(14);
            if (dateTimePicker1.Value.Minute == 44)
                dateTimePicker1.Value = dateTimePicker1.Value.AddMinutes(-14);

            label7.Focus();
        }

        /// <summary>
        /// Loads the raw line at the selected sentence's index into the editing controls, so Save
        /// Changes can rewrite it. With no selection, or with fewer than six fields, the handler
        /// returns and leaves the controls untouched.
        /// </summary>
        private void listBoxScheduleReadable_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item, address, port, state, hour, min, day;

            try
            {
                item = (string)listBoxSchedule.Items[listBoxScheduleReadable.SelectedIndex];

                address = item.Split(',')[0];
                port = item.Split(',')[1];
                state = item.Split(',')[2];
                hour = item.Split(',')[3];
                min = item.Split(',')[4];
                day = item.Split(',')[5];
            }
            catch
            {
                return;
            }

            textBoxAddress.Text = address;
            numericUpDownPortNum.Value = Convert.ToInt32(port);

            // Any state other than the two exact names selects Disabled, so a file state such as
            // "enabled" shows as Disabled.
            if (state == "Enabled")
                comboBoxOnOff.SelectedIndex = 0;
            else if (state == "Forced Power")
                comboBoxOnOff.SelectedIndex = 1;
            else
                comboBoxOnOff.SelectedIndex = 2;

            // An unmatched day falls through to Sunday; lines that passed validation hold exact
            // names.
            if (day == "Monday")
                comboBoxDay.SelectedIndex = 0;
            else if (day == "Tuesday")
                comboBoxDay.SelectedIndex = 1;
            else if (day == "Wednesday")
                comboBoxDay.SelectedIndex = 2;
            else if (day == "Thursday")
                comboBoxDay.SelectedIndex = 3;
            else if (day == "Friday")
                comboBoxDay.SelectedIndex = 4;
            else if (day == "Saturday")
                comboBoxDay.SelectedIndex = 5;
            else
                comboBoxDay.SelectedIndex = 6;

            // Only hour and minute are used, and the handlers read nothing else from this picker.
            // A stored minute off the quarter hour, such as 01, is moved by the ValueChanged
            // handler, here to 15.
            dateTimePicker1.Value = new DateTime(2016, 9, 30, Convert.ToInt32(hour), Convert.ToInt32(min), 0);

        }

        /// <summary>
        /// Same as the weekly selection handler, except that month and day go into dateTimePicker2
        /// for the current year instead of picking a weekday.
        /// </summary>
        private void listBoxExceptionReadable_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item, address, port, state, hour, min, month, day;

            try
            {
                item = (string)listBoxException.Items[listBoxExceptionReadable.SelectedIndex];

                address = item.Split(',')[0];
                port = item.Split(',')[1];
                state = item.Split(',')[2];
                hour = item.Split(',')[3];
                min = item.Split(',')[4];
                month = item.Split(',')[5];
                day = item.Split(',')[6];
            }
            catch
            {
                return;
            }

            textBoxAddress.Text = address;
            numericUpDownPortNum.Value = Convert.ToInt32(port);

            if (state == "Enabled")
                comboBoxOnOff.SelectedIndex = 0;
            else if (state == "Forced Power")
                comboBoxOnOff.SelectedIndex = 1;
            else
                comboBoxOnOff.SelectedIndex = 2;

            dateTimePicker1.Value = new DateTime(2016, 9, 30, Convert.ToInt32(hour), Convert.ToInt32(min), 0);

            // The year is the current one, because exception lines store only month and day.
            dateTimePicker2.Value = new DateTime(DateTime.Now.Year, Convert.ToInt32(month), Convert.ToInt32(day));
        }

        /// <summary>
        /// Rewrites the selected weekly entry in both boxes from the controls. The new line is
        /// compared with every raw line, including the selected one, so saving with nothing changed
        /// reports "This event already exists!". Unlike adding, the address text is not trimmed.
        /// With nothing selected the index is -1, the setter throws, and the catch leaves the lists
        /// unchanged.
        /// </summary>
        private void buttonEditSelectedSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                this.hour = dateTimePicker1.Value.Hour.ToString("00");
                this.minute = dateTimePicker1.Value.Minute.ToString("00");
                this.day = comboBoxDay.SelectedItem.ToString();
                this.state = comboBoxOnOff.SelectedItem.ToString();
                this.portNum = numericUpDownPortNum.Value.ToString();
                this.address = textBoxAddress.Text;

                string data = address + "," + portNum + "," + state + "," + hour + "," + minute + "," + day;
                string dataReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}.", address, portNum, state, hour, minute, day);

                if (!IPVerify(address))
                {
			MessageBox.Show("IP address invalid, please check.");
                    return;

                }

                if (!listBoxSchedule.Items.Contains(data))
                {
                    listBoxSchedule.Items[listBoxScheduleReadable.SelectedIndex] = data;
                    listBoxScheduleReadable.Items[listBoxScheduleReadable.SelectedIndex] = dataReadable;
                }
                else
                {
                    MessageBox.Show("This event already exists!");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same as editing a weekly entry, applied to the exception boxes, with month and day taken
        /// from dateTimePicker2.
        /// </summary>
        private void buttonEditSelectedException_Click(object sender, EventArgs e)
        {
            try
            {
                this.hour = dateTimePicker1.Value.Hour.ToString("00");
                this.minute = dateTimePicker1.Value.Minute.ToString("00");
                this.state = comboBoxOnOff.SelectedItem.ToString();
                this.portNum = numericUpDownPortNum.Value.ToString();
                this.address = textBoxAddress.Text;
                this.exception_month = dateTimePicker2.Value.Month.ToString();
                this.exception_date = dateTimePicker2.Value.Day.ToString();

                string data = address + "," + portNum + "," + state + "," + hour + "," + minute + "," + exception_month + "," + exception_date;
                string dataReadable = string.Format("On {0}, set port {1} to {2} at {3}:{4} on {5}/{6}, {7}.", address, portNum, state, hour, minute, exception_month, exception_date, dateTimePicker2.Value.Year.ToString());

                if (!IPVerify(address))
                {
			MessageBox.Show("IP address invalid, please check.");
                    return;

                }

                if (!listBoxException.Items.Contains(data))
                {
                    listBoxException.Items[listBoxExceptionReadable.SelectedIndex] = data;
                    listBoxExceptionReadable.Items[listBoxExceptionReadable.SelectedIndex] = dataReadable;
                }
                else
                {
                    MessageBox.Show("This event already exists!");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Focuses a Form5 that is already open instead of opening a second one; otherwise it shows
        /// a new one without an owner and without waiting for it to close.
        /// </summary>
        private void buttonFileFormat_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is Form5)
                {
                    form.Focus();
                    return;
                }
            }

            Form5 form5 = new Form5();
            form5.Show();
        }

        private void comboBoxDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            label7.Focus();
        }

        private void comboBoxOnOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            label7.Focus();
        }

        private void dateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            label7.Focus();
        }
    }
}
