using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PoE_GUI.Tests
{
    /// <summary>
    /// Reaches the controls of a shown window by their designer names, as a user reaches them.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        public static MainForm ShowMainForm()
        {
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void ConnectOverIp(MainForm form, string address)
        {
            Find<RadioButton>(form, "radioButtonIp").Checked = true;
            Find<TextBox>(form, "textBoxBoardAddress").Text = address;
            Click(form, "buttonConnect");
        }

        public static void ConnectOverSerial(MainForm form, int comPort)
        {
            Find<NumericUpDown>(form, "numericUpDownComPort").Value = comPort;
            Click(form, "buttonConnect");
        }
    }

    /// <summary>
    /// Answers the modal boxes that a test reaches, from a timer that runs inside their modal loop:
    /// message boxes are closed and their texts kept; a file dialog gets FileName and Save or Open,
    /// or Cancel when FileName is null. Reads Mono's own message box and file dialog forms.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        if (FileName != null)
                            form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
                        string button = FileName == null ? "Cancel" : form.Text == "Save As" ? "Save" : "Open";
                        form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
