using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using BribeRex;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Lepus.Tests {
    /// <summary>
    /// Drives Form1 as a user would: its controls, its modal windows (answered from a timer) and
    /// the virtual serial port of stubs/serial.
    /// </summary>
    static class Ui {
        public const string Port = "/dev/ttyUSB90";
        public const string Device = "/tmp/lepus-device";
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        static Ui() {
            // The program reads and writes settings\, log\ and tmp\ in its working folder.
            Directory.SetCurrentDirectory(Folder);
            Directory.CreateDirectory("log");
            Directory.CreateDirectory("tmp");
        }

        /// <summary>Creates and shows the main window as Program does, with its Load run.</summary>
        public static Form1 Start() {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes the port behind the program's back, so that closing asks nothing.</summary>
        public static void Stop(Form1 form) {
            Field<SerialPort>(form, "mySerialPort").Close();
            form.Close();
            form.Dispose();
        }

        public static T Field<T>(object o, string name) {
            Type type = o.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(Form1 form, string name) {
            object control = Field<object>(form, name);
            if (control is ToolStripItem) {
                ((ToolStripItem)control).PerformClick();
            } else {
                ((Button)control).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act while each modal window that opens is handed to answer; returns the text that
        /// each message box showed.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action act) {
            List<string> shown = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList()) {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) {
                        shown.Add((string)text.GetValue(f));
                    }
                    answer(f);
                }
            };
            timer.Start();
            try {
                act();
            } finally {
                timer.Dispose();
            }
            return shown;
        }

        public static void Pump(Func<bool> until) {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 5000) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Connects to the virtual port with the Connect button.</summary>
        public static void Connect(Form1 form) {
            Field<ComboBox>(form, "portComboBox").SelectedItem = Port;
            Click(form, "connectButton");
            Assert(Field<SerialPort>(form, "mySerialPort").IsOpen, "the virtual port did not open: is stubs/serial/virtual-port.sh running, and the shim in LD_PRELOAD?");
        }

        /// <summary>
        /// Writes text at the device end and, once it waits in the port, raises DataReceived from
        /// a worker thread as the framework does on Windows (Mono never raises it).
        /// </summary>
        public static void Receive(Form1 form, string text) {
            SerialPort port = Field<SerialPort>(form, "mySerialPort");
            using (FileStream device = new FileStream(Device, FileMode.Open, FileAccess.Write)) {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
                device.Write(bytes, 0, bytes.Length);
            }
            Pump(() => port.BytesToRead >= text.Length);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            Task task = Task.Run(() => raise.Invoke(port, new object[] { null }));
            // The UI thread does not pump meanwhile, as when it is closing the port: a handler
            // that waits for it would hang the program.
            Assert(task.Wait(5000), "the receive handler waited for the UI thread");
            Application.DoEvents();
        }

        static void Assert(bool ok, string message) {
            if (!ok) {
                throw new InvalidOperationException(message);
            }
        }
    }
}
