/*
 * Dialog for serial line settings. The caller sets dialogPortName and dialogBaudrate before
 * showing it, and Load shows those values read-only. Load also preselects data bits, parity, stop
 * bits and flow control, taken from settings/SerialConfig.json or from fixed defaults. OK writes
 * all six values back over that file.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BribeRex {
    public partial class SerialConfig : Form {

        public string dialogPortName;
        public string dialogBaudrate;

        // Built with the platform's separator, as File.Exists does not map "\\" under Mono.
        private string serialSettingFile = Path.Combine("settings", "SerialConfig.json");

        public SerialConfig() {
            InitializeComponent();
        }

        private void SerialConfig_Load(object sender, EventArgs e) {
            portNameTextBox.Text = dialogPortName;
            baudrateTextBox.Text = dialogBaudrate;

            // JSonから現在の設定を読出し
            // On a first run there is no file yet: the dialog shows what Form1_Load gave the port.
            SerialSettings jsonSerial = new SerialSettings { data = 8, parityBit = "None", stopBit = "1bit", dataFlowControl = "None" };
            if (File.Exists(serialSettingFile)) {
                // A loaded file replaces the defaults completely, so a key missing from the file
                // leaves its property at 0 or null.
                jsonSerial = JsonConvert.DeserializeObject<SerialSettings>(File.ReadAllText(serialSettingFile));
            }
            // The combo items are strings, so the number is turned into text such as "8" to match
            // one of them.
            dataBitsComboBox.SelectedItem = jsonSerial.data.ToString();
            parityComboBox.SelectedItem = jsonSerial.parityBit;
            stopBitComboBox.SelectedItem = jsonSerial.stopBit;
            flowControlComboBox.SelectedItem = jsonSerial.dataFlowControl;
        }

        private void okButton_Click(object sender, EventArgs e) {
            SerialSettings jsonSerial = new SerialSettings();
            jsonSerial.serialPortName = portNameTextBox.Text;
            // The read-only boxes are saved exactly as the caller gave them. A baud value that is
            // not a decimal integer makes int.Parse throw, and then nothing is written.
            jsonSerial.baudrate = int.Parse(baudrateTextBox.Text);
            jsonSerial.data = int.Parse(dataBitsComboBox.Text);
            jsonSerial.parityBit = parityComboBox.Text;
            jsonSerial.stopBit = stopBitComboBox.Text;
            jsonSerial.dataFlowControl = flowControlComboBox.Text;

            File.WriteAllText(serialSettingFile, JsonConvert.SerializeObject(jsonSerial, Formatting.Indented));
            this.DialogResult = DialogResult.OK;
        }
    }
}
