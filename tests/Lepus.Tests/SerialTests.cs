/*
 * Tests the jobs that need a live port, driving Form1 through Ui against the virtual serial
 * device. Before each test's form loads, the constructor writes an outbound settings file that
 * names two shell scripts, one started on every reception and one on disconnect. Dispose deletes
 * that file afterwards. Each script appends its argument count and first argument to a .out file
 * beside it. Recorded polls that file, so a test can assert exactly how the program started the
 * script. Sending is checked by reading the device end of the port on a worker task while the UI
 * thread is pumped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using BribeRex;
using Sgry.Azuki.WinForms;
using Xunit;

namespace Lepus.Tests {
    /// <summary>
    /// The jobs that need an open port, on the virtual port of stubs/serial. Two outbound
    /// programs record how they were started: one at each reception, one at disconnect.
    /// </summary>
    public class SerialTests : IDisposable {
        const string OutboundFile = "settings/OutboundConfig.json";
        /// <summary>
        /// xUnit makes a new instance for each test, so these initializers write fresh scripts and
        /// clear old output every time.
        /// </summary>
        readonly string onReception = Script("on-reception.sh");
        readonly string onDisconnect = Script("on-disconnect.sh");

        public SerialTests() {
            // The JSON is built by hand with the script paths spliced in. It must exist before
            // Ui.Start, when the form reads it.
            File.WriteAllText(OutboundFile, "[{\"processName\": \"" + onReception + "\", \"connectionType\": \"Argument\", \"invokeTiming\": \"EveryReception\"},"
                + "{\"processName\": \"" + onDisconnect + "\", \"connectionType\": \"Argument\", \"invokeTiming\": \"Disconnect\"}]");
        }

        public void Dispose() {
            File.Delete(OutboundFile);
        }

        /// <summary>A program that writes how many arguments it got and the first one.</summary>
        static string Script(string name) {
            string path = Path.Combine(Ui.Folder, "tmp", name);
            // Removing old output makes the line counts in Recorded start from zero.
            File.Delete(path + ".out");
            // "$#" is the argument count and "$1" the first argument, appended to the script's
            // path plus .out through "$0". A start with no arguments therefore writes the line "0
            // ".
            File.WriteAllText(path, "#!/bin/sh\nprintf '%s %s\\n' \"$#\" \"$1\" >> \"$0.out\"\n");
            // The script must be executable before the program can start it, and WaitForExit keeps
            // the test from racing chmod.
            Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        static string Recorded(string script, int lines) {
            // Pumps UI messages for up to five seconds until the file holds the expected number of
            // lines. If the file never appears, an empty string is returned and the caller's
            // assertion fails with the shortfall visible.
            Ui.Pump(() => File.Exists(script + ".out") && File.ReadAllLines(script + ".out").Length >= lines);
            return File.Exists(script + ".out") ? File.ReadAllText(script + ".out") : "";
        }

        [Fact]
        public void ConnectOpensThePortChosenAndRefusesNoPortOrAnOpenPort() {
            Form1 form = Ui.Start();
            ComboBox ports = Ui.Field<ComboBox>(form, "portComboBox");
            SerialPort port = Ui.Field<SerialPort>(form, "mySerialPort");

            // With nothing selected, Connect must refuse with a message box and leave the port
            // closed.
            ports.SelectedIndex = -1;
            var shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "connectButton"));
            Assert.Equal(new[] { "Please designate portname to connect." }, shown);
            Assert.False(port.IsOpen);

            Ui.Connect(form);
            // While the port is open, the status shows the port and a baud rate of 9600, the
            // uplink box is enabled and Connect is disabled.
            Assert.Equal("Connected [Port: " + Ui.Port + " / BaudRate: 9600]", Ui.Field<ToolStripStatusLabel>(form, "serialStatusLabell").Text);
            Assert.True(Ui.Field<GroupBox>(form, "uplinkGroupBox").Enabled);
            Assert.False(Ui.Field<Button>(form, "connectButton").Enabled);

            // Connecting again from the menu while the port is open gives the already-open
            // message.
            shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "serialConnectToolStripMenuItem"));
            Assert.Equal(new[] { "Designated port is already open." }, shown);
            Ui.Stop(form);
        }

        [Fact]
        public void ReceiveShowsEachCompleteFrameAndStartsTheReceptionProgramWithItsLine() {
            Form1 form = Ui.Start();
            Ui.Connect(form);

            Ui.Receive(form, "[12.5|33.1]\r\n");
            // The second frame arrives in two halves, and its first half must not be shown before
            // the rest comes.
            Ui.Receive(form, "[7.0|");
            Assert.DoesNotContain("[7.0|", Ui.Field<AzukiControl>(form, "azukiDownlink").Text);
            Ui.Receive(form, "8.5]\r\n");
            // A line without brackets.
            Ui.Receive(form, "OK\r\n");

            string shownText = Ui.Field<AzukiControl>(form, "azukiDownlink").Text.Replace("\r\n", "\n");
            // Line endings are normalized first. Each frame's own \r\n plus the CRLF added by the
            // default switch leaves a blank line after it.
            Assert.Equal("[12.5|33.1]\n\n[7.0|8.5]\n\n", shownText);
            // The counter reaches 3 after four writes, while only the two complete frames are
            // shown.
            Assert.Equal("3", Ui.Field<ToolStripStatusLabel>(form, "receptionCounterLabel").Text);
            // The reception script is started once for each complete frame, with one argument: the
            // frame without its line ending.
            Assert.Equal("1 [12.5|33.1]\n1 [7.0|8.5]\n", Recorded(onReception, 2));
            Ui.Stop(form);
        }

        [Fact]
        public void SwitchesDecideWhatAReceivedFrameShows() {
            Form1 form = Ui.Start();
            Ui.Connect(form);
            AzukiControl downlink = Ui.Field<AzukiControl>(form, "azukiDownlink");

            // With the validator switch toggled from its start state, a well-formed frame is not
            // shown at all.
            Ui.Click(form, "dataValidatorToolStripMenuItem");
            Ui.Receive(form, "[1|2]\r\n");
            Assert.Equal("", downlink.Text);

            Ui.Click(form, "dataValidatorToolStripMenuItem");
            // The validator is toggled back and CRLF appending turned off, so a frame with no line
            // ending is shown just as it arrived.
            Ui.Click(form, "addCRLFToolStripMenuItem");
            Ui.Receive(form, "[3|4]");
            Assert.Equal("[3|4]", downlink.Text);
            Ui.Stop(form);
        }

        [Fact]
        public void EnterSendsTheTextAndRecordsIt() {
            Form1 form = Ui.Start();
            Ui.Connect(form);
            TextBox sendText = Ui.Field<TextBox>(form, "sendTextBox");
            ListBox history = Ui.Field<ListBox>(form, "commandHistoryListBox");

            // The device end is opened for reading before anything is sent. The reader runs on a
            // worker task because Read blocks.
            using (FileStream device = new FileStream(Ui.Device, FileMode.Open, FileAccess.Read)) {
                string received = "";
                Task reader = Task.Run(() => {
                    byte[] buffer = new byte[64];
                    // Reads until both sends, seven bytes each, have arrived.
                    while (received.Length < "GET POSGET POS".Length) {
                        int count = device.Read(buffer, 0, buffer.Length);
                        received += System.Text.Encoding.ASCII.GetString(buffer, 0, count);
                    }
                });
                sendText.Text = "";
                // Enter on an empty box sends nothing and adds no history entry.
                PressKey(sendText, '\r');
                Assert.Empty(history.Items);

                sendText.Text = "GET POS";
                PressKey(sendText, '\r');
                // Pumped until the first send arrives. The echo in the downlink, the history entry
                // and the cleared box are then checked.
                Ui.Pump(() => received.Length > 0);
                Assert.Equal("GET POS", received);
                Assert.Contains("{UPLINK: GET POS}", Ui.Field<AzukiControl>(form, "azukiDownlink").Text);
                Assert.Equal("GET POS", history.Items[0]);
                Assert.Equal("", sendText.Text);

                history.SelectedIndex = 0;
                // A single click copies the selected history item into the text box, and a double
                // click sends it again.
                Raise(history, "OnClick", EventArgs.Empty);
                Assert.Equal("GET POS", sendText.Text);
                Raise(history, "OnDoubleClick", EventArgs.Empty);
                // The reader ends only after all fourteen bytes of both sends have been read.
                Ui.Pump(() => reader.IsCompleted);
                Assert.Equal("GET POSGET POS", received);
            }

            sendText.Text = "typo";
            // Escape clears the text box.
            PressKey(sendText, (char)Keys.Escape);
            Assert.Equal("", sendText.Text);
            Ui.Stop(form);
        }

        static void PressKey(TextBox box, char key) {
            Raise(box, "OnKeyPress", new KeyPressEventArgs(key));
        }

        /// <summary>Raises a control's event as a user's click or key does.</summary>
        static void Raise(Control control, string onEvent, EventArgs e) {
            // OnClick, OnDoubleClick and OnKeyPress are protected members of Control, so they are
            // found by reflection and called on the existing control. DoEvents then lets the
            // queued UI work run.
            typeof(Control).GetMethod(onEvent, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        [Fact]
        public void DisconnectButtonClosesSavesTheLogsAndStartsTheDisconnectProgram() {
            // Old downlink logs are removed first, so each pattern later matches a single file
            // written by this disconnect.
            foreach (string old in Directory.GetFiles("log", "*DownlinkLog_*").Concat(Directory.GetFiles("log", "downlink_log*"))) {
                File.Delete(old);
            }
            Form1 form = Ui.Start();
            Ui.Connect(form);
            Ui.Receive(form, "[5|6]\r\n");
            string shownText = Ui.Field<AzukiControl>(form, "azukiDownlink").Text;

            Ui.Click(form, "disconnectButton");

            Assert.False(Ui.Field<SerialPort>(form, "mySerialPort").IsOpen);
            Assert.Equal("Disconnected", Ui.Field<ToolStripStatusLabel>(form, "serialStatusLabell").Text);
            Assert.True(Ui.Field<Button>(form, "serialAdvancedSettingsButton").Enabled);
            // Both log files must hold exactly the shown text.
            Assert.Equal(shownText, File.ReadAllText(Directory.GetFiles("log", "AutoSavedDownlinkLog_*.txt").Single()));
            Assert.Equal(shownText, File.ReadAllText(Directory.GetFiles("log", "downlink_log*.txt").Single()));
            // The last frame is kept in the tmp coordinate file, followed by the added CRLF.
            Assert.Equal("[5|6]\r\n\r\n", File.ReadAllText("tmp/GNSStmpCoord.txt"));
            // The disconnect program ran once, with no arguments.
            Assert.Equal("0 \n", Recorded(onDisconnect, 1));

            // Disconnecting again while closed opens one message box, and its text is not checked.
            var shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "serialDisconncectToolStripMenuItem"));
            Assert.Single(shown);
            Ui.Stop(form);
        }

        [Fact]
        public void ClosingWithThePortOpenAsksFirst() {
            Form1 form = Ui.Start();
            Ui.Connect(form);
            SerialPort port = Ui.Field<SerialPort>(form, "mySerialPort");

            // Answering No cancels the close, so the window stays shown and the port stays open.
            Ui.Answering(box => box.DialogResult = DialogResult.No, () => form.Close());
            Assert.True(form.Visible);
            Assert.True(port.IsOpen);

            // Yes closes the port and runs the disconnect program. The form has closed, so it is
            // only disposed here and Ui.Stop is not used.
            Ui.Answering(box => box.DialogResult = DialogResult.Yes, () => form.Close());
            Assert.False(port.IsOpen);
            Assert.Equal("0 \n", Recorded(onDisconnect, 1));
            form.Dispose();
        }

        [Fact]
        public void BreakOnAnOpenPortAndPortReload() {
            Form1 form = Ui.Start();
            ComboBox ports = Ui.Field<ComboBox>(form, "portComboBox");
            // The list is emptied first, so the test shows that reload fills it again with the
            // virtual port among the entries.
            ports.Items.Clear();
            Ui.Click(form, "reloadConnectedCOMPortsToolStripMenuItem");
            Assert.Contains(Ui.Port, ports.Items.Cast<string>());

            // Before connecting, sending a break reports Disconnected in a message box.
            var shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "sendBreakSignalToolStripMenuItem"));
            Assert.Equal(new[] { "Disconnected" }, shown);

            Ui.Connect(form);
            shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "sendBreakSignalToolStripMenuItem"));
            // Once the port is open, sending a break opens no box.
            Assert.Empty(shown);
            Ui.Stop(form);
        }
    }
}
