using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The forms' tests (the exercisers, the calculator, Ch1Client) open modal windows, found
    // through Application.OpenForms: they run one at a time.
    [CollectionDefinition("Exercisers")]
    public class ExercisersCollection { }

    /// <summary>
    /// Drives the programs' forms in this process: each test runs on its own
    /// single-threaded apartment thread, as the programs' Main does, clicks the forms' buttons and
    /// answers the modal windows (file dialogs, message boxes, view forms) that the handlers open.
    /// </summary>
    static class ExerciserDriver
    {
        public static string Data(string name)
        {
            return Path.Combine(Programs.Root, "tests", "exercisers", name);
        }

        public static void OnSta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>Types the path into the file dialog's name box and presses its Open or Save.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                dialog.ActiveControl.Text = path;
                ((IButtonControl)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Clicks the button. The n-th modal window it opens is given to answers[n], any others
        /// are closed, so an error box never blocks. Returns the titles of those windows.
        /// </summary>
        public static List<string> Click(Button button, params Action<Form>[] answers)
        {
            var seen = new List<Form>();
            var titles = new List<string>();
            Exception error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !f.InvokeRequired && !seen.Contains(f));
                if (modal == null)
                    return;
                seen.Add(modal);
                titles.Add(modal.Text);
                try
                {
                    if (seen.Count <= answers.Length)
                        answers[seen.Count - 1](modal);
                    else
                        modal.Close();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                    modal.Close();
                }
            };
            timer.Start();
            button.PerformClick();
            timer.Stop();
            if (error != null)
                throw new Exception(error.Message, error);
            return titles;
        }
    }
}
