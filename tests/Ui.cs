using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welbetor.Prm.Internal.Tool.Tests
{
    /// <summary>
    /// Runs WinForms code on one UI thread, as a host has (Mono's WinForms marshals the
    /// BackgroundWorker's completion to the first UI thread), answers the modal windows that it
    /// opens, and gives each test a stand-in data folder of its own.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action work in Work.GetConsumingEnumerable())
                    work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs the action; each new modal window is handed to the next handler, which closes it
        /// (a window left over is closed and fails the test).
        /// </summary>
        public static void Run(Action action, params Action<Form>[] handlers)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Work.Add(() =>
            {
                List<Form> seen = new List<Form>();
                Form pending = null;
                int next = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    // The wait window closes itself; the newest window is answered once it has
                    // stayed open for a whole tick, outside the tick, since Mono's timer does not
                    // tick again while a tick's handler waits on a modal window.
                    Form newest = null;
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is UpdateServerSetDlg)
                            return;
                        if (form.Modal && form.Visible && !seen.Contains(form))
                            newest = form;
                    }
                    if (newest == null || newest != pending)
                    {
                        pending = newest;
                        return;
                    }
                    seen.Add(newest);
                    Action<Form> handler = next < handlers.Length ? handlers[next++] : form =>
                    {
                        error = error ?? new Exception("Unexpected window: " + form.Text + " " + MessageText(form));
                        form.Close();
                    };
                    Form target = newest;
                    target.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            handler(target);
                        }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                            target.Close();
                        }
                    }));
                };
                try
                {
                    timer.Start();
                    action();
                    Assert.Equal(handlers.Length, next);
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                timer.Dispose();
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    form.Close();
                done.Set();
            });
            Assert.True(done.WaitOne(60000), "The UI thread did not finish.");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// A handler that records a message box as "caption: text" and presses one of its buttons.
        /// </summary>
        public static Action<Form> Reply(List<string> shown, string button)
        {
            return form =>
            {
                shown.Add(form.Text + ": " + MessageText(form));
                Click(form, button);
            };
        }

        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? "" : (string)text.GetValue(form);
        }

        /// <summary>
        /// Clicks the visible button of that text among the form's controls.
        /// </summary>
        public static void Click(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
            }
            throw new Exception("No button " + text + " on " + parent.Text);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the control in a window, as the example host does.
        /// </summary>
        public static Form Host(Control control)
        {
            Form form = new Form();
            form.ClientSize = new System.Drawing.Size(700, 560);
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        /// <summary>
        /// Points the stand-ins at a new empty folder and returns it.
        /// </summary>
        public static string NewStubFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "prmstub-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("PRM_STUB_DIR", dir);
            return dir;
        }
    }
}
