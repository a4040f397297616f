using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// Acts on a form once the add-in shows it, on the form's own thread, as a user's click would.
    /// Works for dialogs shown on the test's thread (their modal loop runs the action) and on others.
    /// </summary>
    public static class FormDriver
    {
        public static void WhenShown<TForm>(Action<TForm> act) where TForm : Form
        {
            new Thread(() =>
            {
                var form = WaitFor<TForm>();
                form?.Invoke(new Action(() => act(form)));
            }) { IsBackground = true }.Start();
        }

        public static TForm WaitFor<TForm>(int seconds = 30, Func<TForm, bool> match = null) where TForm : Form
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < deadline)
            {
                try
                {
                    var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible && f.IsHandleCreated && (match == null || match(f)));
                    if (form != null)
                    {
                        return form;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The open forms changed while being read; look again
                }

                Thread.Sleep(50);
            }

            return null;
        }

        /// <summary>
        /// Waits for an add-in task while the test's thread keeps handling window messages.
        /// </summary>
        public static T WaitFor<T>(System.Threading.Tasks.Task<T> task)
        {
            Assert.True(WaitUntil(() => task.IsCompleted), "The add-in did not finish in time");
            return task.Result;
        }

        /// <summary>
        /// Waits until the condition holds (the add-in's handlers are async void, as Outlook calls them).
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int seconds = 30)
        {
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > deadline)
                {
                    return false;
                }

                Application.DoEvents();
                Thread.Sleep(50);
            }

            return true;
        }
    }
}
