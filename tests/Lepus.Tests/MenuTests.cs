/*
 * Checks startup and the menu actions that need no open serial port. These are the window title
 * and system log after Load, the default switches, a first run with no serial settings file,
 * clearing, saving and loading the downlink log, the autosave toggle, the About box and
 * DataSplitter's parsing. Each test makes its own Form1 with Ui.Start and ends with Ui.Stop, and a
 * settings file it deletes is written back in a finally block. Message boxes and file dialogs are
 * answered from Ui.Answering's timer while the clicked menu item blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BribeRex;
using DspLib;
using Sgry.Azuki.WinForms;
using Xunit;

namespace Lepus.Tests {
    /// <summary>Start, and the jobs of the menus that need no open port.</summary>
    public class MenuTests {
        [Fact]
        public void StartLoadsTheMainWindow() {
            Form1 form = Ui.Start();
            // Either title passes, so the check does not depend on whether a serial device was
            // found at load.
            Assert.Contains(form.Text, new[] { "Lepus", "Lepus - [Serial Device Not Found]" });
            // The newest system log by write time is taken as the one this start wrote.
            string systemLog = Directory.GetFiles("log", "LepusSystemLog_*.txt").OrderBy(File.GetLastWriteTime).Last();
            Assert.Contains("All initialize processes are completed", File.ReadAllText(systemLog));
            // Autosave starts ON and CRLF appending starts checked.
            // SwitchesDecideWhatAReceivedFrameShows relies on the second.
            Assert.Equal("ON", Ui.Field<ToolStripStatusLabel>(form, "autoSaveStatusLabel").Text);
            Assert.True(Ui.Field<ToolStripMenuItem>(form, "addCRLFToolStripMenuItem").Checked);
            Ui.Stop(form);

            // On a first run there is no serial settings file yet.
            string settingFile = "settings/SerialConfig.json";
            string original = File.ReadAllText(settingFile);
            // Without the file, the next start must fall back to its own defaults.
            File.Delete(settingFile);
            try {
                form = Ui.Start();
                // The downlink highlighter must still be set up when no serial settings file
                // exists.
                Assert.NotNull(Ui.Field<AzukiControl>(form, "azukiDownlink").Highlighter);
                Ui.Connect(form);
                Ui.Click(form, "serialDisconncectToolStripMenuItem");
                Ui.Answering(dialog => Ui.Field<Button>(dialog, "okButton").PerformClick(), () => Ui.Click(form, "serialAdvancedSettingsButton"));
                // OK with nothing changed writes a new file that holds the default of 8 data bits.
                Assert.Contains("\"data\": 8", File.ReadAllText(settingFile));
                Ui.Stop(form);
            } finally {
                File.WriteAllText(settingFile, original);
            }
        }

        [Fact]
        public void FileMenuClearsOnlyOnOkAndSavesAndLoadsTheLog() {
            Form1 form = Ui.Start();
            AzukiControl downlink = Ui.Field<AzukiControl>(form, "azukiDownlink");
            // Bracketed, pipe-separated fields are the frame format the other tests receive.
            downlink.Text = "[1|2]";

            // Cancel on the confirmation box must leave the log untouched.
            Ui.Answering(box => box.DialogResult = DialogResult.Cancel, () => Ui.Click(form, "clearDownlinkLogToolStripMenuItem"));
            Assert.Equal("[1|2]", downlink.Text);
            var shown = Ui.Answering(box => box.DialogResult = DialogResult.OK, () => Ui.Click(form, "clearDownlinkLogToolStripMenuItem"));
            // Exactly one message box opened, and it showed this question.
            Assert.Equal(new[] { "Are you sure to clear downlink log?" }, shown);
            Assert.Equal("", downlink.Text);

            string saved = Path.Combine(Ui.Folder, "tmp", "saved-log.txt");
            File.Delete(saved);
            downlink.Text = "[3|4]";
            // The log is written under the test folder's tmp directory by filling the save
            // dialog's own controls.
            Ui.Answering(dialog => ChooseFile(form, "mySaveFileDialog", saved), () => Ui.Click(form, "saveToolStripMenuItem"));
            Assert.Equal("[3|4]", File.ReadAllText(saved));

            // The file is rewritten with different text, so the load cannot be confused with the
            // earlier save.
            File.WriteAllText(saved, "[5|6]");
            Ui.Answering(dialog => ChooseFile(form, "myOpenFileDialog", saved), () => Ui.Click(form, "loadPreviousLogFileToolStripMenuItem"));
            Assert.Equal("[5|6]", downlink.Text);
            Ui.Stop(form);
        }

        /// <summary>Types a file name into the open file dialog and presses its OK button.</summary>
        static void ChooseFile(Form1 form, string dialogName, string path) {
            // dialogName picks mySaveFileDialog or myOpenFileDialog from the form. The name box
            // and button are then read from that dialog object by Ui.Field, which climbs base
            // types until it finds the field.
            FileDialog dialog = Ui.Field<FileDialog>(form, dialogName);
            Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
        }

        [Fact]
        public void AutosaveSwitchTurnsOffAndOn() {
            Form1 form = Ui.Start();
            ToolStripStatusLabel label = Ui.Field<ToolStripStatusLabel>(form, "autoSaveStatusLabel");
            GroupBox downlinkBox = Ui.Field<GroupBox>(form, "downlinkGroupBox");

            // Autosave starts ON, so the first click turns it off and drops the [AutoSave] suffix
            // from the group box title. The second click brings the suffix back.
            Ui.Click(form, "autoSaveLogToolStripMenuItem");
            Assert.Equal("OFF", label.Text);
            Assert.Equal("Serial Connection Log (Downlink)", downlinkBox.Text);

            Ui.Click(form, "autoSaveLogToolStripMenuItem");
            Assert.Equal("ON", label.Text);
            Assert.Equal("Serial Connection Log (Downlink) [AutoSave]", downlinkBox.Text);
            Ui.Stop(form);
        }

        [Fact]
        public void AboutShowsNameAndVersion() {
            Form1 form = Ui.Start();
            var shown = Ui.Answering(box => box.Close(), () => Ui.Click(form, "aboutAOBAToolStripMenuItem"));
            // The lines are separated by \r\n, and only the beginning of the text is checked.
            Assert.StartsWith("Lepus\r\nVersion 1.0.0.0\r\n", shown.Single());
            Ui.Stop(form);
        }

        [Fact]
        public void DataSplitterReturnsTheFieldsOfTheFirstFrameFromTheIndex() {
            // From index 0 the first bracketed frame is expected to split on '|' and keep its
            // trailing empty field. From index 2 the '[' at index 1 is skipped, so [7|8] is used.
            Assert.Equal(new[] { "12.5", "33.1", "" }, DataSplitter.data("x[12.5|33.1|]\r\n[7|8]", 0));
            Assert.Equal(new[] { "7", "8" }, DataSplitter.data("x[12.5|33.1|]\r\n[7|8]", 2));
            // A ']' before any '[' is expected to give no fields.
            Assert.Empty(DataSplitter.data("]x[1|2", 0));
        }
    }
}
