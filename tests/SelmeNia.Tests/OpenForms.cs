using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SelmeNia.Tests
{
    /// <summary>
    /// Reads the forms the program opens: a modal one (a report preview, a message box) is read and
    /// closed from a timer that ticks inside its modal loop.
    /// </summary>
    public static class OpenForms
    {
        /// <summary>Runs open, which shows a modal T; returns read of that form, then closes it.</summary>
        public static string ReadModal<T>(Action open, Func<T, string> read) where T : Form
        {
            return ReadModal(open, f => f is T, f => read((T)f), true);
        }

        /// <summary>Runs open, which shows a modal T; answer fills it in and closes it (by its OK button).</summary>
        public static void AnswerModal<T>(Action open, Action<T> answer) where T : Form
        {
            ReadModal(open, f => f is T, f => { answer((T)f); return null; }, false);
        }

        /// <summary>Runs open, which shows a message box; answers it with the given button.</summary>
        public static void AnswerMessageBox(Action open, DialogResult answer)
        {
            ReadModal(open, f => f.GetType().Name == "MessageBoxForm", f => { f.DialogResult = answer; return null; }, false);
        }

        /// <summary>Runs open, which shows a message box; returns its text. (Mono's message box is a Form.)</summary>
        public static string ReadMessageBox(Action open)
        {
            return ReadModal(open, f => f.GetType().Name == "MessageBoxForm", MessageBoxText, true);
        }

        /// <summary>The text of a shown message box.</summary>
        public static string MessageBoxText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Without close, read itself closes the form; on a failure it is closed anyway.</summary>
        private static string ReadModal(Action open, Func<Form, bool> match, Func<Form, string> read, bool close)
        {
            string result = null;
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                    if (form == null)
                        return;
                    timer.Stop();
                    // A failure here must not reach the modal loop, which would show it in a dialog.
                    try { result = read(form); }
                    catch (Exception e) { failure = e; close = true; }
                    if (close)
                        form.Close();
                };
                timer.Start();
                open();
            }
            if (failure != null)
                throw failure;
            return result;
        }

        /// <summary>The text the report viewer of a report form shows.</summary>
        public static string ReportText(Form form)
        {
            return form.Controls.Find("reportViewer", true).Single().Controls.OfType<TextBox>().Single().Text;
        }

        /// <summary>Clicks a button of a shown form, found by its name.</summary>
        public static void Click(Form form, string buttonName)
        {
            ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
        }
    }
}
