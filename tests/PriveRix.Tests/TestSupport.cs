/*
 * Runs a StubServer on a free loopback port with the repository's sample content, and provides
 * helpers that drive WinForms forms through reflection. StubFixture's constructor starts the
 * server and calls Reset. Tests call Reset again to log out, point StaticUtils.ServiceURL at the
 * server and give SQLiteHelper a new temporary database path. StubCollection makes one fixture
 * shared by every test class in the "stub" collection. Ui invokes handlers and reads fields by
 * name, answers message boxes from a background thread, and pumps the message loop while waiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PriveRixBase.Common;
using ServiceStub;
using Xunit;

namespace PriveRix.Tests
{
    /// <summary>
    /// Starts the service stand-in on a free loopback port with the sample content, points the
    /// program at it and gives each test a fresh local database.
    /// </summary>
    public class StubFixture : IDisposable
    {
        /// <summary>
        /// Computed once, when the type initialises; Content and the tools tests build their paths
        /// from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public StubServer Server;
        public string Content = Path.Combine(Root, "stubs", "ServiceStub", "content");

        public StubFixture()
        {
            Server = new StubServer(FreePort(), Path.Combine(Content, "content.json"), Path.Combine(Content, "files"), null);
            Server.Start();
            Reset();
        }

        /// <summary>Logged out, pointed at the stand-in, fresh database.</summary>
        public void Reset()
        {
            StaticUtils.ServiceURL = Server.BaseUrl;
            StaticUtils.isLogin = false;
            StaticUtils.currentUser = null;
            // A fresh GUID on each call means every test writes to a database file no earlier test
            // has touched; the files are left in the temp folder.
            SQLiteHelper.DbPath = Path.Combine(Path.GetTempPath(), "priverix-test-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>
        /// Binding port 0 lets the operating system pick an unused port. The listener stops before
        /// returning, so the port is only known to be free at that moment.
        /// </summary>
        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Once FreePort's listener has stopped, nothing is listening on the port, so requests to
        /// this URL fail to connect.
        /// </summary>
        public static string OfflineUrl()
        {
            return "http://127.0.0.1:" + FreePort() + "/";
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a slash, and GetDirectoryName("a/b/") returns "a/b", so
            // without the trim the first step would not move up a level.
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("stub")]
    public class StubCollection : ICollectionFixture<StubFixture>
    {
    }

    /// <summary>Drives the forms the way a person would: handlers, fields and message boxes.</summary>
    public static class Ui
    {
        /// <summary>
        /// Handlers are found whether public or private. A bare call to a two-parameter method gets
        /// (null, EventArgs.Empty), so a handler such as Btn_Close_Click can be invoked with no
        /// arguments.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            return m.Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            // GetField with NonPublic only sees private fields declared on the object's own
            // runtime type, not private fields of its base classes.
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs action while a watcher answers every message box (on any thread) with answer,
        /// and returns the texts they showed.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            bool running = true;
            Thread watcher = new Thread(() =>
            {
                while (running)
                {
                    // The list is copied first because forms can open or close while the loop
                    // runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The "answered" Tag ensures each box is recorded and answered only once
                        // across polls.
                        if (f.GetType().Name != "MessageBoxForm" || f.Tag as string == "answered")
                            continue;
                        f.Tag = "answered";
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        // The private msgbox_text field is preferred when present; otherwise the
                        // window caption is recorded.
                        lock (texts) texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                        // DialogResult is set on the form's own thread, which closes a modal box
                        // and returns answer to the caller.
                        f.BeginInvoke(new Action(() => f.DialogResult = answer));
                    }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };
            watcher.Start();
            try
            {
                action();
            }
            finally
            {
                // Runs even if action throws, so the watcher always ends. Join makes sure texts is
                // no longer being added to when it is returned.
                running = false;
                watcher.Join();
            }
            return texts;
        }

        /// <summary>Pumps the message loop until done or the time runs out.</summary>
        public static bool WaitFor(Func<bool> done, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents lets UI-thread work such as timer ticks and continuations run while the
                // test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more, so a condition met on the last pass still counts even when time
            // has run out.
            return done();
        }
    }
}
