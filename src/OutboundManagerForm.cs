/*
 * Lets the user edit a list of outbound entries in a grid, each with a program path, a connection
 * type and an invoke timing. Load fills the grid from the JSON array in
 * settings/OutboundConfig.json when that file exists. Add and Remove change rows, and OK writes
 * every row back over the file. Cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BribeRex {
    public partial class OutboundManagerForm : Form {

        private string outboundSettingFile = Path.Combine("settings", "OutboundConfig.json");

        public OutboundManagerForm() {
            InitializeComponent();
        }

        private void OutboundManagerForm_Load(object sender, EventArgs e) {
            // Selects the first choice in each list, "Argument" and "EveryReception", so an Add
            // made before any choice still records both values.
            connectionTypeComboBox.SelectedIndex = invokeTimingComboBox.SelectedIndex = 0;

            // ファイルが無ければ空の一覧から始める
            if (File.Exists(outboundSettingFile)) {
                List<OutboundSettings> jsonOutboundSettings = JsonConvert.DeserializeObject<List<OutboundSettings>>(File.ReadAllText(outboundSettingFile));
                jsonOutboundSettings.ForEach(jsonOBS => {
                    outboundDataGridView.Rows.Add(jsonOBS.processName, jsonOBS.connectionType, jsonOBS.invokeTiming);
                });
            }
        }

        private void addButton_Click(object sender, EventArgs e) {
            outboundDataGridView.Rows.Add(processNameTextBox.Text, connectionTypeComboBox.Text, invokeTimingComboBox.Text);
            processNameTextBox.Clear();
        }

        private void removeButton_Click(object sender, EventArgs e) {
            foreach (DataGridViewRow row in outboundDataGridView.SelectedRows) {
                outboundDataGridView.Rows.Remove(row);
            }
        }

        private void okButton_Click(object sender, EventArgs e) {
            // Commits a cell that is still being edited, so its new text is in Value before the
            // rows are read.
            outboundDataGridView.EndEdit();
            List<OutboundSettings> jsonOutboundSettings = new List<OutboundSettings>();
            // The grid does not allow a user-added blank row, so every row here is a real entry.
            foreach (DataGridViewRow row in outboundDataGridView.Rows) {
                OutboundSettings jsonOBS = new OutboundSettings();
                jsonOBS.processName = (string)row.Cells[processNameColumn.Index].Value;
                jsonOBS.connectionType = (string)row.Cells[connectionTypeColumn.Index].Value;
                jsonOBS.invokeTiming = (string)row.Cells[invokeTimingColumn.Index].Value;
                jsonOutboundSettings.Add(jsonOBS);
            }

            // Replaces the whole file. The settings folder must already exist under the working
            // directory, or the write throws.
            File.WriteAllText(outboundSettingFile, JsonConvert.SerializeObject(jsonOutboundSettings, Formatting.Indented));
            this.DialogResult = DialogResult.OK;
        }
    }
}
