/*
 * These xUnit tests drive FormMDI end to end. Each test writes or clears the saved instances file,
 * shows the window, waits for its loading panel to hide, then uses its menu items and checks what
 * was saved or shown. Private controls are reached by reflection through Field, so renaming one of
 * those fields breaks the tests only at run time. Every UI step runs through OnUiThread on one
 * shared STA thread. The name dialog is answered by a timer that is started before the step that
 * opens it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

namespace TwitterReaderMulti.Tests
{
    public class FormMDITests : IClassFixture<StandInServer>
    {
        private readonly StandInServer server;

        /// <summary>
        /// xUnit builds a new class instance for each test, so this runs before every test. It
        /// restores an up-to-date update database, deletes the saved file and clears the static
        /// instance list, so no test sees state left by another.
        /// </summary>
        public FormMDITests(StandInServer server)
        {
            this.server = server;
            server.Serve("dl/TweetOutReader/userpool.xml", "<TweetOutUsers />");
            server.Serve("dl/CheckForUpdates.xml", Database(Application.ProductVersion));
            File.Delete(Globals.instancesFile);
            Globals.instances.Clear();
        }

        [Fact]
        public void RestoresTheInstancesDeletesTheActiveOneAndSavesTheOtherOnClose()
        {
            ReaderInstance first = new ReaderInstance { name = "first", MySQLServer = "db1", MySQLPort = 3307, readInterval = 60, useBlackList = false };
            ReaderInstance second = new ReaderInstance { name = "second", MySQLUserid = "reader", MySQLPassword = "secret", DatabaseName = "news", flowURL = "example.org/flow", enabled = false, useUserPool = false, safe = false };
            BLSoft.XmlHelper.Serialize(new List<ReaderInstance> { first, second }, Globals.instancesFile, true);

            OnUiThread(() =>
            {
                FormMDI form = Loaded(null);
                RadDock dock = Field<RadDock>(form, "radDock");
                // Comparing serialized XML checks every field at once, so a setting lost between
                // FormMain's controls and ReaderInstance shows up as a mismatch.
                Assert.Equal(new[] { Xml(first), Xml(second) }, dock.MdiChildren.Select(f => Xml(((FormMain)f).GetInstance())));
                Assert.Equal("first", dock.ActiveWindow.Text);

                // Delete acts on the active window, which is "first", and the file is read before
                // Close, so the deletion must be saved at once.
                Field<RadMenuItem>(form, "radMenuItemDeleteInstance").PerformClick();
                Assert.Equal(new[] { "second" }, Saved().Select(i => i.name));

                // An edit in the remaining window has to reach the file when the form closes, so
                // the expected instance gets the same edit below.
                Field<TextBox>(dock.MdiChildren.Single(), "textBoxMySQLServer").Text = "db2";
                form.Close();
            });
            second.MySQLServer = "db2";
            Assert.Equal(new[] { Xml(second) }, Saved().Select(Xml));
        }

        [Fact]
        public void TheNameDialogOpensANamedInstanceAndAnEmptyNameNone()
        {
            OnUiThread(() =>
            {
                FormMDI form = Loaded("gamma");
                RadDock dock = Field<RadDock>(form, "radDock");
                Assert.Equal(new[] { "gamma" }, dock.MdiChildren.Select(f => ((FormMain)f).instance));
                Assert.Equal("gamma", dock.ActiveWindow.Text);

                // The timer must be running before the click, because PerformClick does not return
                // while the modal dialog is open; the empty name must open no window.
                AnswerNameDialog("");
                Field<RadMenuItem>(form, "radMenuItemNewInstance").PerformClick();
                Assert.Single(dock.MdiChildren);
                form.Close();
            });
            Assert.Equal(new[] { "gamma" }, Saved().Select(i => i.name));
        }

        /// <summary>
        /// The three cases are: "99.0" lists a higher version, so a link is shown; null lists the
        /// running version, so the program is up to date; "" serves a database without the product.
        /// </summary>
        [Theory]
        [InlineData("99.0", "An update is available for {0}", true)]
        [InlineData(null, "{0} is up-to-date", false)]
        [InlineData("", "{0} is not in the Check For Updates database", false)]
        public void TheStatusBarTellsTheUpdateState(string listedVersion, string text, bool link)
        {
            // This replaces the database the constructor served, for this test only.
            server.Serve("dl/CheckForUpdates.xml", listedVersion == "" ? "<Products />" : Database(listedVersion ?? Application.ProductVersion));
            OnUiThread(() =>
            {
                FormMDI form = Loaded("");
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1");
                Assert.Equal(string.Format(text, Application.ProductName), status.Text);
                Assert.Equal(link, status.IsLink);
                form.Close();
            });
        }

        private static string Database(string version)
        {
            // For example, Database("99.0") gives one Product element whose Name is the product
            // name and whose Version is 99.0.
            return string.Format("<Products><Product Name=\"{0}\" Version=\"{1}\" /></Products>", Application.ProductName, version);
        }

        private static ReaderInstance[] Saved()
        {
            // The file is written as a List in the first test but read here as an array;
            // XmlSerializer gives both the same ArrayOfReaderInstance root.
            return BLSoft.XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile);
        }

        private static string Xml(ReaderInstance instance)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(ReaderInstance)).Serialize(writer, instance);
            return writer.ToString();
        }

        private static T Field<T>(object owner, string name)
        {
            // GetField finds only private instance fields declared on the object's own type. If
            // none has this name, it returns null and GetValue then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Shows the main window and waits until it has loaded, answering the name dialog if one is given.</summary>
        private static FormMDI Loaded(string name)
        {
            // The answer is armed before Show, so the timer is already polling when the form asks
            // for a name during loading.
            if (name != null) AnswerNameDialog(name);
            FormMDI form = new FormMDI();
            form.Show();
            Panel loading = Field<Panel>(form, "panelLoading");
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents pumps this thread's messages so the form's loading work can complete here;
            // the loop gives up after 30 seconds.
            while (loading.Visible && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.False(loading.Visible, "the main window did not finish loading");
            return form;
        }

        /// <summary>Types the name into the next name dialog and presses OK.</summary>
        private static void AnswerNameDialog(string name)
        {
            // A Windows Forms timer ticks through the UI thread's messages, so it still fires
            // while a modal dialog runs its own loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                FormInstanceName dialog = Application.OpenForms.OfType<FormInstanceName>().FirstOrDefault(f => f.Visible);
                // Until a dialog is visible, the tick does nothing and the timer keeps polling.
                if (dialog == null) return;
                // The timer is disposed before answering, so a later dialog is never answered by
                // this timer.
                timer.Dispose();
                dialog.Controls["textBoxName"].Text = name;
                ((Button)dialog.Controls["buttonOK"]).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Runs the test on the one thread where Windows Forms keeps its message loop: under Mono,
        /// what a BackgroundWorker hands back goes to the first thread that made a window.
        /// </summary>
        private static void OnUiThread(Action test)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The test is queued onto the shared UI thread, and the caller blocks until it
                // ends.
                uiWork.Add(() =>
                {
                    try
                    {
                        test();
                    }
                    catch (Exception e)
                    {
                        failure = ExceptionDispatchInfo.Capture(e);
                    }
                    // Set is called after the catch, so the waiting caller also wakes when the
                    // test fails.
                    done.Set();
                });
                done.Wait();
            }
            // Rethrowing through ExceptionDispatchInfo keeps the failure's original stack trace in
            // the xUnit report.
            failure?.Throw();
        }

        /// <summary>
        /// As a static initializer, this starts one thread that every test in this class shares.
        /// </summary>
        private static readonly BlockingCollection<Action> uiWork = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                // Nothing completes adding to the queue, so this loop waits for work until the
                // process exits; IsBackground keeps the thread from holding the process open.
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment, and the apartment state can be set
            // only before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }
    }
}
