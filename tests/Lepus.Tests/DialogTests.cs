/*
 * Drives the two settings dialogs end to end through the main window, using Ui to open each modal
 * dialog, fill its controls from a timer callback and press its buttons. The serial test puts the
 * settings file's saved text back in a finally block, and the outbound test deletes its file
 * there. Each check runs in a fixed order. The dialog acts first. Then the file is read back with
 * Json.NET. Last, the main form's own fields are read to show that it applied the change.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using BribeRex;
using Newtonsoft.Json;
using Xunit;

namespace Lepus.Tests {
    /// <summary>The settings dialogs, opened from the main window.</summary>
    public class DialogTests {
        [Fact]
        public void SerialAdvancedSettingsWritesTheFileOnOkAndTheMainFormAppliesIt() {
            string settingFile = "settings/SerialConfig.json";
            // The text is read before the form starts, so the finally block can restore it
            // whatever the test writes.
            string original = File.ReadAllText(settingFile);
            Form1 form = Ui.Start();
            Ui.Connect(form);
            // Connecting and then disconnecting leaves the advanced settings button enabled, as
            // the disconnect test checks, so the dialog is opened only after that.
            Ui.Click(form, "serialDisconncectToolStripMenuItem");
            try {
                // The answer callback runs on Ui.Answering's timer tick while the click below is
                // blocked inside the modal dialog.
                Ui.Answering(dialog => {
                    Ui.Field<ComboBox>(dialog, "parityComboBox").SelectedItem = "Odd";
                    Ui.Field<Button>(dialog, "cancelButton").PerformClick();
                }, () => Ui.Click(form, "serialAdvancedSettingsButton"));
                // Cancel must leave the file byte for byte unchanged, even though Odd was chosen
                // in the dialog.
                Assert.Equal(original, File.ReadAllText(settingFile));

                // Set inside the callback and read only after Answering returns.
                string shownParity = null;
                Ui.Answering(dialog => {
                    shownParity = (string)Ui.Field<ComboBox>(dialog, "parityComboBox").SelectedItem;
                    Ui.Field<ComboBox>(dialog, "parityComboBox").SelectedItem = "Even";
                    Ui.Field<ComboBox>(dialog, "stopBitComboBox").SelectedItem = "2bit";
                    Ui.Field<ComboBox>(dialog, "flowControlComboBox").SelectedItem = "XonXOff";
                    Ui.Field<Button>(dialog, "okButton").PerformClick();
                }, () => Ui.Click(form, "serialAdvancedSettingsButton"));

                // None shows that the cancelled Odd choice was not kept for the next opening.
                Assert.Equal("None", shownParity);
                SerialSettings saved = JsonConvert.DeserializeObject<SerialSettings>(File.ReadAllText(settingFile));
                // Port, baud rate 9600 and 8 data bits must stay as they were, while only the
                // three changed fields take the new values.
                Assert.Equal(new object[] { Ui.Port, 9600, 8, "Even", "2bit", "XonXOff" },
                    new object[] { saved.serialPortName, saved.baudrate, saved.data, saved.parityBit, saved.stopBit, saved.dataFlowControl });
                // The open port object must carry the change too, with 2bit mapped to StopBits.Two
                // and XonXOff to Handshake.XOnXOff.
                SerialPort port = Ui.Field<SerialPort>(form, "mySerialPort");
                Assert.Equal(new object[] { Parity.Even, StopBits.Two, Handshake.XOnXOff }, new object[] { port.Parity, port.StopBits, port.Handshake });
            } finally {
                File.WriteAllText(settingFile, original);
                Ui.Stop(form);
            }
        }

        [Fact]
        public void OutboundManagerSavesAnAddedEntryAndTheMainFormLoadsIt() {
            string settingFile = "settings/OutboundConfig.json";
            // With no file to start from, the saved list can hold only the entry added below.
            File.Delete(settingFile);
            Form1 form = Ui.Start();
            try {
                Ui.Answering(dialog => {
                    Ui.Field<TextBox>(dialog, "processNameTextBox").Text = "/bin/true";
                    Ui.Field<ComboBox>(dialog, "invokeTimingComboBox").SelectedItem = "Disconnect";
                    // Add runs before OK, so OK has exactly one row to save.
                    Ui.Field<Button>(dialog, "addButton").PerformClick();
                    Ui.Field<Button>(dialog, "okButton").PerformClick();
                }, () => Ui.Click(form, "outboundManagerToolStripMenuItem"));

                List<OutboundSettings> saved = JsonConvert.DeserializeObject<List<OutboundSettings>>(File.ReadAllText(settingFile));
                List<OutboundSettings> loaded = Ui.Field<List<OutboundSettings>>(form, "jsonOutboundSettings");
                foreach (List<OutboundSettings> entries in new[] { saved, loaded }) {
                    // connectionType is never set in the dialog, so Argument is the value it takes
                    // by itself. The file and the form's loaded list must both hold this single
                    // entry.
                    Assert.Equal("/bin/true|Argument|Disconnect", string.Join("|", entries.Select(o => o.processName + "|" + o.connectionType + "|" + o.invokeTiming)));
                }

                int rowsShown = -1;
                Ui.Answering(dialog => {
                    rowsShown = Ui.Field<DataGridView>(dialog, "outboundDataGridView").Rows.Count;
                    Ui.Field<Button>(dialog, "cancelButton").PerformClick();
                }, () => Ui.Click(form, "outboundManagerToolStripMenuItem"));
                // Reopening the dialog must show the saved entry once, not twice.
                Assert.Equal(1, rowsShown);
            } finally {
                File.Delete(settingFile);
                Ui.Stop(form);
            }
        }
    }
}
