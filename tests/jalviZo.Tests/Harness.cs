/*
 * Runs every test against the real FormMain on one shared STA thread. A queue feeds that thread,
 * and Run blocks the xunit thread until the queued body ends or two minutes pass. Each Session
 * gives the test its own temporary folder, set as XDG_CONFIG_HOME, and a BrisafenServer on a new
 * port. That server loads a copy of server-data.json that the test's setup may edit. A 50 ms
 * WinForms timer, which ticks only while the UI thread processes messages in Pump or in a dialog's
 * modal loop, answers every form that opens. Message boxes get OK or YesNoAnswer, file dialogs get
 * FileDialogPath, and other forms get the action queued with Answer. Get and Call use reflection
 * to reach private controls, fields and event handlers.
 */
using brisafenServer;
using jalviZo;
using Newtonsoft.Json.Linq;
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

namespace jalviZo.Tests
{
    /// <summary>
    /// One test's world: the server stand-in on its own port with the test's data, a fresh
    /// application-data folder, and a UI thread on which the program's message boxes and dialogs
    /// are answered as a user would.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public static readonly string OutDir = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
        /// <summary>
        /// Each session takes the next port, starting at 18601, so no two sessions share a listener
        /// prefix.
        /// </summary>
        private static int nextPort = 18600;

        public readonly BrisafenServer Server;
        public readonly string Url, Dir, OpenLog;
        /// <summary>
        /// Holds the text of every message box, in the order they were answered.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Used for Yes/No message boxes; every other message box is answered with OK.
        /// </summary>
        public DialogResult YesNoAnswer = DialogResult.Yes;
        /// <summary>
        /// The file name typed into the next open or save dialog.
        /// </summary>
        public string FileDialogPath;
        public FormMain Main;

        /// <summary>
        /// Holds at most one pending answer per form type; a second Answer for the same type
        /// replaces the first.
        /// </summary>
        private readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        /// <summary>
        /// Set by an answer that throws inside the dialog's loop, and rethrown by Run once the body
        /// has finished.
        /// </summary>
        private Exception answerError;
        /// <summary>
        /// Lists the forms already acted on, so each open form is answered once.
        /// </summary>
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        private Session(Action<JObject> setup)
        {
            // Makes posts from the program's code come back to this UI thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Environment.CurrentDirectory = OutDir;
            Dir = Path.Combine(Path.GetTempPath(), "jalviZo.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            // Points the program's application-data folder at this test's own folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            OpenLog = Path.Combine(Dir, "xdg-open.log");
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", OpenLog);

            // The shared data file in the output folder is never changed. Each session edits and
            // writes its own copy.
            JObject data = JObject.Parse(File.ReadAllText(Path.Combine(OutDir, "server-data.json")));
            setup?.Invoke(data);
            string dataPath = Path.Combine(Dir, "server-data.json");
            File.WriteAllText(dataPath, data.ToString());
            Url = $"http://localhost:{Interlocked.Increment(ref nextPort)}/brisafen/";
            Environment.SetEnvironmentVariable("BRISAFEN_CALLWEB", Url);
            Server = new BrisafenServer(Url, dataPath, Path.Combine(Dir, "update"));
            Server.Start();

            timer.Tick += AnswerOpenForms;
            timer.Start();
        }

        /// <summary>
        /// Runs body on the UI thread; setup edits the server's data before it starts. One thread
        /// serves every test: Mono's WinForms synchronization context stays with the first thread
        /// that made one.
        /// </summary>
        public static void Run(Action<Session> body, Action<JObject> setup = null)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Queued to the single UI thread, so test bodies never overlap.
            uiWork.Add(() =>
            {
                try
                {
                    using (Session s = new Session(setup))
                    {
                        body(s);
                        // An error from an answer fails the test even when the body itself passed.
                        // It is raised inside the using block, so the session is still disposed.
                        if (s.answerError != null)
                            ExceptionDispatchInfo.Capture(s.answerError).Throw();
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Set on success and on failure alike, so the waiting thread always wakes.
                done.Set();
            });
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(2)), "the test's UI work did not end");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// The static initializer starts the UI thread the first time Session is used.
        /// </summary>
        private static readonly BlockingCollection<Action> uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            // The thread blocks on the queue between tests and runs one action at a time.
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            // A background thread lets the test process exit with the thread still waiting. STA is
            // set for WinForms dialogs and drag-drop.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Starts the program's main window as Program.Main does.
        /// </summary>
        public FormMain Start()
        {
            Main = new FormMain();
            Main.Show();
            // Show can return before the window handle exists, so this waits for the handle. It
            // also stops waiting if the window is disposed while loading.
            Pump(() => Main.IsDisposed || Main.IsHandleCreated);
            return Main;
        }

        /// <summary>
        /// answer runs once on the next form of type T that opens.
        /// </summary>
        public void Answer<T>(Action<T> answer) where T : Form
        {
            // The action only runs once the timer finds a visible form of exactly type T.
            answers[typeof(T)] = f => answer((T)f);
        }

        public void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!until())
            {
                // On a timeout, the message lists the open forms, the messages so far and the
                // current work type.
                Assert.True(DateTime.Now < end, "timed out waiting for the program; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible)) + " msgs: " + string.Join("|", Messages) + " work: " + Get<object>(Main, "CurrWorkType"));
                // DoEvents runs the timer's ticks, which is how dialogs opened by the program get
                // answered during a wait.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the open or scan run has ended (menus are enabled again).
        /// </summary>
        public void WaitWork()
        {
            // The menus are checked first, then the work type, and both must hold before the
            // caller goes on.
            Pump(() => Get<MenuStrip>(Main, "menuStripTop").Enabled);
            Pump(() => Get<object>(Main, "CurrWorkType").ToString() == "WORKTYPE_NONE");
        }

        public DataGridView Grid => Get<DataGridView>(Main, "dataGridView1");

        public string Label(string name) => Get<ToolStripItem>(Main, name).Text;

        public void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

        public static T Get<T>(object target, string name)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            // Type.GetField does not return private fields declared on a base class, so each base
            // type is searched in turn. If no field matches, a property on the runtime type is
            // used.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, flags);
                if (field != null)
                    return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name, flags).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The method is looked up by name alone. Handlers are called with the sender and event
            // args a test supplies, or a null sender from Click.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        private void AnswerOpenForms(object sender, EventArgs e)
        {
            // The open forms are copied first, because answering can open or close forms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // A hidden form is skipped without being marked, so it is looked at again once it
                // becomes visible.
                if (!form.Visible || !handled.Add(form))
                    continue;

                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    MessageBoxButtons buttons = Get<MessageBoxButtons>(form, "msgbox_buttons");
                    // Setting DialogResult on the modal message box closes it with that answer.
                    form.DialogResult = buttons == MessageBoxButtons.YesNo ? YesNoAnswer : DialogResult.OK;
                }
                else if (form.GetType().Name == "DialogForm" && Get<object>(form, "owner") is FileDialog dialog)
                {
                    // The file name is entered later, from the dialog's own loop, and then its
                    // open or save button is clicked.
                    form.BeginInvoke(new Action(() =>
                    {
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = FileDialogPath;
                        Get<Button>(dialog, "openSaveButton").PerformClick();
                    }));
                }
                else if (answers.TryGetValue(form.GetType(), out Action<Form> answer))
                {
                    // The answer is removed before it runs, so it applies only once.
                    answers.Remove(form.GetType());
                    // Later, from the dialog's own message loop, so that what it opens in turn is
                    // answered too.
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception error)
                        {
                            answerError = error;
                        }
                    }));
                }
                else
                {
                    // A form with no answer yet is unmarked, so an Answer queued later can still
                    // reach it on a later tick.
                    handled.Remove(form);
                }
            }
        }

        public void Dispose()
        {
            // The main window is closed only if the test has not already disposed it. The timer
            // and server are then released, which frees the port.
            if (Main != null && !Main.IsDisposed)
            {
                Main.Close();
                Main.Dispose();
            }
            timer.Dispose();
            Server.Dispose();
        }
    }
}
