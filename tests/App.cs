/*
 * Starts the SOAP service stub once per process on a free loopback port, then shows Form1 with a
 * Windows Forms synchronization context installed, so scanner reads and button clicks run on the
 * test thread. A 20 ms timer on that thread inspects the topmost visible modal form. It fills in
 * the server dialog, signs in queued users, and records message boxes and dismisses them with
 * queued answers. Tests type scans into a blocking TextReader that replaces standard input, then
 * pump messages until a row or a message appears.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CS_UpdateStock_MC3100_WCF.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_UpdateStock_MC3100_WCF.Tests
{
    // Drives the program as a user would: answers its dialogs and message boxes from a timer on
    // the UI thread, and types scans on the scanner stand-in's standard input.
    public sealed class App : IDisposable
    {
        /// <summary>
        /// A static initializer runs once, so every test shares one stub service and port, and
        /// submissions.txt is cleared only at that point, not between tests.
        /// </summary>
        public static readonly int Port = StartService();
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public readonly Queue<string> Users = new Queue<string>();
        public string Server = "localhost:" + Port;
        public Form1 Form;
        private readonly Feed input = new Feed();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

        public App()
        {
            // Set before the form exists, so the scanner captures this context when it is enabled
            // and posts each read back to this thread, where Pump's DoEvents runs it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Must happen before the form enables the scanner, because the scanner captures
            // Console.In when it starts its reader thread.
            Console.SetIn(input);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public Form1 Start(params string[] users)
        {
            foreach (string user in users)
                Users.Enqueue(user);
            Form = MyProject.Forms.Form1;
            Form.Show();
            return Form;
        }

        private void Answer()
        {
            // The last visible modal form in Application.OpenForms is taken, so a message box
            // opened over a dialog is answered before that dialog.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top is SelectServerForm server)
            {
                server.TxtServer.Text = Server;
                Click(server.BtnOK);
            }
            else if (top is InputUserForm signIn)
            {
                // An empty queue cancels the sign-in dialog rather than leaving it open, so the
                // timer never stalls on it.
                if (Users.Count == 0)
                {
                    Click(signIn.BtnCancel);
                    return;
                }
                signIn.TxtUserID.Text = Users.Dequeue();
                Click(signIn.BtnOK);
            }
            else if (top != null && top.GetType().Name == "MessageBoxForm")
            {
                // The text comes by reflection from the box's private msgbox_text field, and
                // setting DialogResult closes the box, with OK used when no answer is queued.
                Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                top.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        // After the tick, so that the timer ticks again in a message box that the click opens.
        private static void Click(Button button)
        {
            button.BeginInvoke(new Action(button.PerformClick));
        }

        public void Type(string line) => input.Lines.Add(line);

        public void Scan(params string[] labels)
        {
            foreach (string label in labels)
            {
                // For example, with 3 rows and 1 message, before is 4, and the next label is typed
                // only once the sum reaches 5 or 10 seconds pass.
                int before = Rows.Count + Messages.Count;
                Type(label);
                Pump(() => Rows.Count + Messages.Count > before);
            }
        }

        public DataRowCollection Rows => ((DataTable)Form.DataGrid1.DataSource).Rows;

        public static void Pump(Func<bool> done, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            // Returns silently on timeout rather than failing, so callers must assert on the
            // resulting state themselves.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
                Form.Close();
            timer.Dispose();
        }

        private static int StartService()
        {
            // Port 0 makes the system choose a free port, and the probe is stopped so that the
            // stub's HttpListener can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            File.Delete(CSWCFServiceStub.Program.SubmissionsFile);
            CSWCFServiceStub.Program.Start(port);
            return port;
        }

        // The program's standard input: each line added is one line typed.
        private sealed class Feed : TextReader
        {
            public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();

            /// <summary>
            /// Take blocks the stub's reader thread until a line is added, so ReadLine never
            /// returns null and that read loop never ends.
            /// </summary>
            public override string ReadLine() => Lines.Take();
        }
    }
}
