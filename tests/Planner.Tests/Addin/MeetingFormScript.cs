using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Planner.Domain.DTO;
using Planner.OutlookAddin;
using Planner.OutlookAddin.Helpers;
using Planner.OutlookAddin.Helpers.Interfaces;
using Xunit;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// Drives the meeting forms from a background thread while the add-in's modal loops run on the test's thread:
    /// each step runs on the form's thread, as a user's input would.
    /// </summary>
    internal static class MeetingFormScript
    {
        /// <summary>
        /// Runs the script once TForm is shown; the returned call waits for the script (pumping messages) and rethrows its failure.
        /// </summary>
        public static Action Run<TForm>(Action<TForm> script) where TForm : Form
        {
            Exception error = null;
            var done = false;
            new Thread(() =>
            {
                try
                {
                    var form = FormDriver.WaitFor<TForm>();
                    Assert.NotNull(form);
                    script(form);
                }
                catch (Exception e)
                {
                    error = e;
                    CloseAll();
                }
                finally
                {
                    done = true;
                }
            }) { IsBackground = true }.Start();

            return () =>
            {
                Assert.True(FormDriver.WaitUntil(() => done, 90), "The form script did not finish");
                if (error != null)
                {
                    throw new Exception("Form script failed", error);
                }
            };
        }

        /// <summary>
        /// Ends the open dialogs after a failed step, so that the test's thread leaves their modal loops.
        /// </summary>
        private static void CloseAll()
        {
            for (var i = 0; i < 20; i++)
            {
                try
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                    }
                }
                catch (Exception)
                {
                    // The open forms changed while being read; look again
                }

                Thread.Sleep(250);
            }
        }

        public static T On<T>(Control control, Func<T> read) => (T)control.Invoke(read);

        public static void Do(Control control, Action act) => control.Invoke(act);

        public static void Until(Control control, Func<bool> condition, string what)
        {
            var deadline = DateTime.Now.AddSeconds(30);
            while (!On(control, condition))
            {
                if (DateTime.Now > deadline)
                {
                    throw new TimeoutException(what);
                }

                Thread.Sleep(50);
            }
        }

        public static TControl Find<TControl>(Form form, string name) where TControl : Control =>
            On(form, () => form.Controls.Find(name, true).OfType<TControl>().Single());

        /// <summary>
        /// Clicks without waiting, as the click may open a modal dialog.
        /// </summary>
        public static void Click(Form form, string buttonName)
        {
            var button = Find<Button>(form, buttonName);
            Until(form, () => button.CanSelect, buttonName + " shown");
            form.BeginInvoke(new Action(() => button.PerformClick()));
        }

        /// <summary>
        /// Clicks a button that ends the form (Create, Reserve) and waits until it is closed; a message box instead fails the step.
        /// </summary>
        public static void ClickToClose(Form form, string buttonName)
        {
            Click(form, buttonName);
            var deadline = DateTime.Now.AddSeconds(30);
            while (!form.IsDisposed && On(form, () => form.Visible))
            {
                if (DateTime.Now > deadline || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"))
                {
                    throw new InvalidOperationException("The form stayed open: " + Answer(DialogResult.OK));
                }

                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// A key reaching a control: its PreviewKeyDown, then its KeyDown.
        /// </summary>
        public static void Key(Control control, Keys key)
        {
            Do(control, () =>
            {
                Invoke(control, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
                Invoke(control, "OnKeyDown", new KeyEventArgs(key));
            });
        }

        private static void Invoke(Control control, string method, EventArgs args) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });

        /// <summary>
        /// Waits for a message box, answers it and returns its text.
        /// </summary>
        public static string Answer(DialogResult answer)
        {
            var box = FormDriver.WaitFor<Form>(match: f => f.GetType().Name == "MessageBoxForm");
            if (box == null)
            {
                throw new TimeoutException("No message box; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible + ":" + f.Text)));
            }

            var text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            Do(box, () => box.DialogResult = answer);
            return text;
        }

        /// <summary>
        /// The stored task, as GET Task?taskId= answers with the signed-in user's bearer.
        /// </summary>
        public static TaskDto GetTask(HttpClient client, string appointmentBody)
        {
            Assert.True(UnityContainer.Resolve<IOutlookHelper>().TryGetTaskIdFromAppointmentBody(appointmentBody, out var taskId));
            var response = PlannerApiFixture.Send(client, HttpMethod.Get, $"Task?taskId={taskId}");
            Assert.True(response.IsSuccessStatusCode, response.StatusCode.ToString());
            return JsonConvert.DeserializeObject<TaskDto>(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Keeps the add-in's saved meeting choices (user settings) and puts them back after the test.
        /// </summary>
        public sealed class SavedChoices : IDisposable
        {
            private static readonly string[] Names =
            {
                "CreateMeetingHasRequestBeenSaved", "CreateMeetingDeparmentId", "CreateMeetingTaskFormId",
                "CreateMeetingTaskTypeId", "CreateMeetingTaskTypeVariantId", "CreateMeetingMeetingRoomIds"
            };

            private readonly ApplicationSettingsBase _settings = (ApplicationSettingsBase)typeof(ISettingsHelper).Assembly
                .GetType("Planner.OutlookAddin.Properties.Settings").GetProperty("Default").GetValue(null);

            private readonly object[] _values;

            public SavedChoices(bool clear)
            {
                _values = Names.Select(n => _settings[n]).ToArray();
                if (clear)
                {
                    _settings["CreateMeetingHasRequestBeenSaved"] = false;
                }
            }

            public void Dispose()
            {
                for (var i = 0; i < Names.Length; i++)
                {
                    _settings[Names[i]] = _values[i];
                }

                _settings.Save();
            }
        }
    }
}
