/*
 * Shared test machinery. Windows answers the windows a test opens, using two WinForms timers whose
 * ticks still run inside the message loop of a modal dialog. Ui reads private fields by
 * reflection, clicks controls, prepares a folder of .pad files and finds a free port. FtpServer
 * runs a pyftpdlib process as a class fixture. Test parallelization is turned off for the
 * assembly, because tests share Application.OpenForms, the ACT_DATABASES variable, Console.Out and
 * the saved config file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenraBex.Tests
{
    /// <summary>
    /// Answers the windows that open while a test runs: each message box is closed and its text
    /// kept; each other form is handed to the test's handler on every tick until it says it is
    /// done with it.
    /// </summary>
    internal sealed class Windows : IDisposable
    {
        // Mono doesn't re-enter a busy timer, so message boxes that a handler raises need their own.
        private readonly System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Ticks for every form other than a message box, handing each one to the handler.
        /// </summary>
        private readonly System.Windows.Forms.Timer forms = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Forms the handler has finished with, plus those already open when this Windows was made.
        /// None of them is handed to the handler again.
        /// </summary>
        private readonly HashSet<Form> done = new HashSet<Form>();
        /// <summary>
        /// Started once at construction, so the 30-second limit covers the whole life of this
        /// Windows, not each form separately.
        /// </summary>
        private readonly Stopwatch watch = Stopwatch.StartNew();
        /// <summary>
        /// Message box texts, in the order the boxes were closed.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The first exception from the handler, kept so that Dispose can rethrow it on the test's
        /// thread.
        /// </summary>
        private Exception error;

        public Windows(Func<Form, bool> handler = null)
        {
            // Forms open before this point are marked done, so a test only ever handles windows it
            // opened itself.
            foreach (Form form in Application.OpenForms)
                done.Add(form);
            boxes.Tick += (sender, e) =>
            {
                // The list is copied with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                    form.Close();
                }
            };
            forms.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "MessageBoxForm").ToList())
                {
                    // Hidden forms wait until they are shown. With no handler, only message boxes
                    // are answered.
                    if (form.Visible && !done.Contains(form) && handler != null)
                    {
                        try
                        {
                            // A handler returns false to be asked again on the next tick, for
                            // example while a run is still going. Once 30 seconds have passed
                            // since construction, a false result throws instead.
                            if (handler(form))
                                done.Add(form);
                            else if (watch.Elapsed > TimeSpan.FromSeconds(30))
                                throw new TimeoutException(form.Name + " was not done in time");
                        }
                        catch (Exception ex)
                        {
                            // The first error is kept and the form is closed, which ends its modal
                            // loop so that the test's call returns instead of hanging.
                            error = error ?? ex;
                            done.Add(form);
                            form.Close();
                        }
                    }
                }
            };
            boxes.Start();
            forms.Start();
        }

        public void Dispose()
        {
            // Both timers are stopped before any kept error is rethrown, wrapped, at the end of
            // the using block.
            boxes.Dispose();
            forms.Dispose();
            if (error != null)
                throw new Exception("A window's handler failed", error);
        }
    }

    internal static class Ui
    {
        /// <summary>
        /// Walks up the base types because GetField with NonPublic does not return private fields
        /// declared on a base class. If no type in the chain has the field, it throws
        /// MissingFieldException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Clicks a control as the user does: enabled and shown, through its OnClick.
        /// </summary>
        public static void Click(Control control)
        {
            Assert.True(control.Enabled && control.Visible, control.Text + " can't be clicked");
            // Calls the protected OnClick through reflection, so the control's Click handlers run.
            // A modal dialog opened by the click makes Invoke return only once the Windows timers
            // have closed it, and DoEvents then runs any queued messages.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// A folder holding two .pad files, named by ACT_DATABASES for the ACT! stand-in.
        /// </summary>
        public static string[] PadFiles()
        {
            // A new folder on every call keeps tests from seeing each other's pads. The
            // environment variable is process-wide, so the latest call wins.
            string folder = Path.Combine(Path.GetTempPath(), "fenrabex-pads-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The tests rely on this order: index 0 is Marketing.pad and index 1 is Sales.pad,
            // matching the order the dialogs list them in.
            string[] pads = { Path.Combine(folder, "Marketing.pad"), Path.Combine(folder, "Sales.pad") };
            foreach (string pad in pads)
                File.WriteAllText(pad, "");
            Environment.SetEnvironmentVariable("ACT_DATABASES", folder);
            return pads;
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port. It is read back and released for
            // the server to bind.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// A pyftpdlib server on 127.0.0.1 serving a new folder to user "fenra" with password
    /// "secret".
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "fenrabex-ftp-" + Guid.NewGuid().ToString("N"));
        public readonly int Port = Ui.FreePort();
        private readonly Process process;

        public FtpServer()
        {
            Directory.CreateDirectory(Folder);
            // -w gives the user write access so that uploads and deletes work. -d sets the served
            // folder, and -u and -P set the credentials.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -d " + Folder + " -u fenra -P secret -w")
            { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected and read asynchronously with an empty handler so the
            // server's log output is drained and cannot fill the pipe.
            process.ErrorDataReceived += (sender, e) => { };
            process.BeginErrorReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Retries until a TCP connection succeeds. The exception filter lets the
            // SocketException escape after 20 seconds, which fails the fixture.
            while (true)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(20))
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // Waits after Kill so the process has exited before the fixture is gone.
            process.Kill();
            process.WaitForExit();
        }
    }
}
