/*
 * Runs a serial terminal window. It lists and opens a COM port using settings from the combo boxes
 * or a JSON file, shows received text in an Azuki editor and sends typed commands. Received bytes
 * are decoded as Shift-JIS on the port's worker thread and collected until a bracketed frame is
 * complete. That frame is then passed to the UI thread, appended to the view, handed to
 * DataSplitter and, line by line, to the external programs listed in the outbound JSON. Closing
 * the port autosaves the view when enabled, writes the collected frames to a temp file and starts
 * the programs set for disconnect. WriteSystemLog appends each step to a per-run log file named
 * from logtime, which Form1_Load sets first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DspLib;
using Sgry.Azuki;
using Sgry.Azuki.Highlighter;

using Newtonsoft.Json;

namespace BribeRex {
    public partial class Form1 : Form {

        private Dictionary<string, string> ConnectedSerialPortsDic;
        private ConnectedSerialPorts[] csp;
        /// <summary>
        /// Counts DataReceived events, not frames, so one frame split over three chunks adds 3. It
        /// is incremented on the port's worker thread, shown on the UI thread, and reset to 0 by
        /// serialConnect.
        /// </summary>
        private int receptionCount = 0;
        /// <summary>
        /// Holds the chunks of the frame being assembled. It starts as null; appending a chunk to
        /// null yields the chunk itself, so the first Contains call has a string to work on.
        /// </summary>
        private string receptionBufferSpace;
        /// <summary>
        /// Every frame shown so far, each followed by CRLF. SaveLogForGNSSVis writes it to the temp
        /// file.
        /// </summary>
        private string receptionLogSpace;
        private string appName;
        private string appVersion;
        private bool isReceivedDataCorrect = false;
        /// <summary>
        /// Receives each complete frame. It only grows and is never cleared.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Toggled by autoSaveLogToolStripMenuItem_Click. Form1_Load clicks that item once, so
        /// autosave is on after start-up.
        /// </summary>
        private bool autoSave = false;
        // File.Exists in readSerialConfig and loadOutboundJSON does not map "\\" under Mono, so
        // these paths are built with the platform's separator.
        private string serialSettingFile = Path.Combine("settings", "SerialConfig.json");
        private string outboundSettingFile = Path.Combine("settings", "OutboundConfig.json");
        /// <summary>
        /// Stays null until loadOutboundJSON finds the file. Both executeOutboundProcess methods
        /// return early while it is null.
        /// </summary>
        private List<OutboundSettings> jsonOutboundSettings;

        private bool addCRLF = false;
        /// <summary>
        /// Appended after every frame shown in the downlink view. It is either "\r\n" or empty, set
        /// together with addCRLF by the menu toggle.
        /// </summary>
        private string CRLF = "";

        /// <summary>
        /// When false, no frame is ever shown and receptionBufferSpace keeps growing, because the
        /// display condition in mySerialPort_DataReceived needs this flag.
        /// </summary>
        private bool dataValidatorEnable = true;

        /// <summary>
        /// Set at the start of Form1_Load and used as part of the system log file name. Every
        /// WriteSystemLog call in one run therefore appends to the same file.
        /// </summary>
        string logtime = "";

        public Form1() {
            InitializeComponent();
            ConnectedSerialPortsDic = new Dictionary<string, string>();
            sb = new StringBuilder();

            // The assembly's name and version become the window title and the text of the About
            // box.
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyName myAssemblyName = myAssembly.GetName();
            appName = myAssemblyName.Name;
            appVersion = myAssemblyName.Version.ToString();
        }

        private void Form1_Load(object sender, EventArgs e) {
            // This must be set before the first WriteSystemLog below, or the log file name would
            // lack its timestamp.
            logtime = System.DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss");

            this.Text = appName;
            WriteSystemLog("Lepus Mainform Loaded. [Ver" + appVersion + "]");
            WriteSystemLog("UI Initialize Start");

            //上下スプリットコンテナーのスプリットを固定
            splitContainer2.IsSplitterFixed = true;

            //アンカー指定
            downlinkGroupBox.Anchor =
                uplinkGroupBox.Anchor =
                azukiDownlink.Anchor =
                commandHistoryListBox.Anchor =
                sendTextBox.Anchor =
                (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);

            sendButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

            //disconnectButton
            disconnectButton.Enabled = uplinkGroupBox.Enabled = false;

            //デフォルトでオート保存起動
            autoSaveLogToolStripMenuItem.PerformClick();
            // Both toggles start out off. Each PerformClick runs the click handler once, which
            // turns autosave on and makes CRLF "\r\n".
            addCRLFToolStripMenuItem.PerformClick();

            WriteSystemLog("UI Initialize Completed.");

            //シリアルポート関連の初期化処理
            serialInitialize();

            // JSonからシリアルポートの設定を読出し
            readSerialConfig();

            // serialInitialize runs before readSerialConfig, so a port name saved in the JSON
            // replaces the first port in the list.
            loadOutboundJSON();

            //自作ハイライタ追加
            azukiDownlink.Highlighter = new KeywordHighlighter();
            KeywordHighlighter kh = (KeywordHighlighter)azukiDownlink.Highlighter;
            // These keywords and the "{UPLINK: ...}" enclosure match the text that
            // sendButton_Click echoes into the downlink view.
            kh.AddKeywordSet(new string[] { "{DataReceived}", "{DONE}", "{ERROR}" }, CharClass.Keyword);
            kh.AddEnclosure("{UPLINK: ", "}", CharClass.Comment, true);

            //シリアルポートに以前の設定を書き込む
            mySerialPort.PortName = "COM1";
            // These lines run after readSerialConfig, so they overwrite the port name, parity,
            // data bits and stop bits it loaded; only Handshake keeps the loaded value.
            // serialConnect sets these values again from the combo boxes before opening the port.
            mySerialPort.BaudRate = int.Parse(baudrateComboBox.Text);
            mySerialPort.Parity = Parity.None;
            mySerialPort.DataBits = 8;
            mySerialPort.StopBits = StopBits.One;

            WriteSystemLog("All initialize processes are completed");
        }

        private void Form1_Closing(object sender, FormClosingEventArgs e) {
            // Answering No cancels the close. Answering Yes goes through serialDisconnect, so its
            // autosave, temp file and disconnect programs run before the window closes.
            if (mySerialPort.IsOpen == true) {
                DialogResult dr = MessageBox.Show("Serial Port is open. Are you sure to quit Lepus and close (disconnect) the port?", "Lepus", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No) {
                    e.Cancel = true;
                } else {
                    serialDisconnect();
                }
            }
            // This line is reached even when the close was cancelled.
            WriteSystemLog("Close Lepus");

        }

        private void testbutton_Click(object sender, EventArgs e) {
        }

        private void connectButton_Click(object sender, EventArgs e) {
            serialConnect();
        }
        /// <summary>
        /// serialDisconnect already autosaves when autoSave is on. This handler then writes a
        /// second copy of the view, under a name built from the culture-formatted time and the port
        /// name.
        /// </summary>
        private void disconnectButton_Click_1(object sender, EventArgs e) {
            serialDisconnect();

            if (autoSave == true) {
                // DateTime.ToString() depends on the culture. The slashes, spaces and colons it
                // can contain are replaced so the text is usable in a file name, and so are the
                // slashes of a port name that is a device path (/dev/ttyUSB0).
                string time = DateTime.Now.ToString().Replace("/", "_").Replace(" ", "_").Replace(":", "_");
                StreamWriter sw = new StreamWriter("log\\downlink_log" + time + "_" + mySerialPort.PortName.Replace("/", "_") + ".txt", false);
                sw.Write(azukiDownlink.Text);
                sw.Close();
            }
        }

        private void serialAdvancedSettingsButton_Click(object sender, EventArgs e) {
            openSerialAdvSettings();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        private void clearDownlinkLogToolStripMenuItem_Click(object sender, EventArgs e) {
            // The default button is Cancel, so pressing Enter keeps the log.
            DialogResult dr = MessageBox.Show("Are you sure to clear downlink log?", "Lepus", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.OK) {
                azukiDownlink.Text = "";
                WriteSystemLog("Clear Downlink Text");
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            if (mySaveFileDialog.ShowDialog() == DialogResult.OK) {
                Stream myStream;

                // Written with the StreamWriter's default encoding, not the Shift-JIS used to
                // decode received bytes.
                if ((myStream = mySaveFileDialog.OpenFile()) != null) {
                    StreamWriter sw = new StreamWriter(myStream);
                    sw.Write(azukiDownlink.Text);
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        private void loadPreviousLogFileToolStripMenuItem_Click(object sender, EventArgs e) {
            if (myOpenFileDialog.ShowDialog() == DialogResult.OK) {
                Stream myStream;
                if ((myStream = myOpenFileDialog.OpenFile()) != null) {
                    StreamReader sr = new StreamReader(myStream);
                    azukiDownlink.Text = sr.ReadToEnd();
                    sr.Close();
                    myStream.Close();
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void serialConnectToolStripMenuItem_Click(object sender, EventArgs e) {
            serialConnect();
        }

        private void serialDisconncectToolStripMenuItem_Click(object sender, EventArgs e) {
            serialDisconnect();
        }

        private void serialAdvancedSettingToolStripMenuItem_Click(object sender, EventArgs e) {
            openSerialAdvSettings();
        }

        private void reloadConnectedCOMPortsToolStripMenuItem_Click(object sender, EventArgs e) {
            serialInitialize();
        }

        private void sendBreakSignalToolStripMenuItem_Click(object sender, EventArgs e) {
            // Raising and then dropping BreakState sends a short break. The setter throws when the
            // port is closed, which produces the "Disconnected" message.
            try { mySerialPort.BreakState = true; mySerialPort.BreakState = false; } catch (Exception ) { MessageBox.Show("Disconnected", "Lepus"); }
        }

        private void inboundFormatSettingsToolStripMenuItem_Click(object sender, EventArgs e) {
            InboundManager inbm = new InboundManager();
            if (inbm.ShowDialog(this) == DialogResult.OK) {
            }
            inbm.Dispose();
        }
        private void addCRLFToolStripMenuItem_Click(object sender, EventArgs e) {
            if (addCRLFToolStripMenuItem.Checked == false) {
                // The check mark is the state read on the next click, so each click flips both the
                // flag and CRLF together.
                addCRLFToolStripMenuItem.Checked = addCRLF = true;
                CRLF = "\r\n";
            } else {
                addCRLFToolStripMenuItem.Checked = addCRLF = false;
                CRLF = "";
            }
        }

        private void dataValidatorToolStripMenuItem_Click(object sender, EventArgs e) {
            if (dataValidatorToolStripMenuItem.Checked == false) {
                dataValidatorToolStripMenuItem.Checked = dataValidatorEnable = true;
            } else {
                dataValidatorToolStripMenuItem.Checked = dataValidatorEnable = false;
            }
        }

        private void outboundManagerToolStripMenuItem_Click(object sender, EventArgs e) {
            OutboundManagerForm obm = new OutboundManagerForm();
            if (obm.ShowDialog(this) == DialogResult.OK) {
                // Config is reloaded only on OK, so cancelling leaves the outbound program list
                // unchanged.
                loadOutboundJSON();
            }
            obm.Dispose();
        }

        private void autoSaveLogToolStripMenuItem_Click(object sender, EventArgs e) {
            if (autoSave == false) {
                autoSaveLogToolStripMenuItem.Checked = true;
                autoSave = true;
                autoSaveStatusLabel.Text = "ON";
                // A new Font is built because Font.Style is read-only. Bold plus the "[AutoSave]"
                // title mark the state in the form itself as well as in the status bar.
                downlinkGroupBox.Font = new Font(downlinkGroupBox.Font.Name, downlinkGroupBox.Font.Size, FontStyle.Bold);
                downlinkGroupBox.Text = "Serial Connection Log (Downlink) [AutoSave]";
            } else {
                autoSaveLogToolStripMenuItem.Checked = false;
                autoSave = false;
                autoSaveStatusLabel.Text = "OFF";
                downlinkGroupBox.Font = new Font(downlinkGroupBox.Font.Name, downlinkGroupBox.Font.Size, FontStyle.Regular);
                downlinkGroupBox.Text = "Serial Connection Log (Downlink)";
            }
        }

        private void serverLinkToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void gnssVisualizerToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void gNSSVisualizerManualToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // A FileNotFoundException is reported as a missing temp file; any other failure,
                // such as the process not starting, shows "Unknown Error".
                sendToGNSSVis();
            } catch (FileNotFoundException) {
                MessageBox.Show("Temp File Not Found", "Lepus");
            } catch (Exception) {
                MessageBox.Show("Unknown Error", "Lepus");
            }
        }

        private void aboutAOBAToolStripMenuItem_Click(object sender, EventArgs e) {
            MessageBox.Show(appName + "\r\nVersion " + appVersion + "\r\nDeveloped by Example Developer (@example_dev / Example Lab)",
                "About Lepus", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void sendButton_Click(object sender, EventArgs e) {
            // Sending needs an open port and non-empty text. Otherwise the click does nothing,
            // including the Enter key and double-click paths that call PerformClick.
            if (!mySerialPort.IsOpen) {
                return;
            }

            string str = sendTextBox.Text;

            if (string.IsNullOrEmpty(str)) {
                return;
            }

            try {
                // The text is written as typed; CRLF is added only to received frames shown in the
                // view, not to what is sent.
                mySerialPort.Write(str);
                // The echo is added only after Write succeeds. If Write throws, the text stays in
                // the box and nothing reaches the history.
                azukiDownlink.Text += "{UPLINK: " + sendTextBox.Text + "}\r\n";
                //一つ以上挿入されていたら，上に挿入されたことが分かるように
                commandHistoryListBox.Items.Insert(0, sendTextBox.Text);
                sendTextBox.Clear();
            }
            catch (Exception ez) {
                MessageBox.Show(ez.Message);
            }
        }

        private void commandHistoryListBox_DoubleClick(object sender, EventArgs e) {
            if (commandHistoryListBox.SelectedItem == null) {
                return;
            }
            sendTextBox.Text = commandHistoryListBox.SelectedItem.ToString();
            // The resend goes through sendButton_Click, so the same command is inserted again at
            // index 0 of the history.
            sendButton.PerformClick();
        }

        private void commandHistoryListBox_Click(object sender, EventArgs e) {
            if (commandHistoryListBox.SelectedItem == null) {
                return;
            }
            sendTextBox.Text = commandHistoryListBox.SelectedItem.ToString();
        }

        private void sendTextBox_KeyPress(object sender, KeyPressEventArgs e) {
            // Marking the key handled keeps the character out of the text box.
            if (e.KeyChar == (char)Keys.Enter) {
                e.Handled = true;
                sendButton.PerformClick();

            } else if (e.KeyChar == (char)Keys.Escape) {
                e.Handled = true;
                sendTextBox.Clear();

            }
        }

        /// <summary>
        /// SerialPort raises this on a worker thread, not the UI thread, so every control update
        /// below goes through BeginInvoke. Data arrives in chunks, and a frame is only shown once it
        /// has been put back together.
        /// </summary>
        private void mySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e) {

            //Getting byte array
            byte[] array = new byte[mySerialPort.BytesToRead];
            // The buffer is sized from BytesToRead before the read. Bytes arriving between the two
            // calls wait for the next event.
            mySerialPort.Read(array, 0, array.GetLength(0));
            string bufferString = Encoding.GetEncoding("SHIFT-JIS").GetString(array);

            // Like the log write below, this runs on the worker thread, before any check on the
            // content.
            receptionCount++;

            WriteSystemLog("{DOWNLINK_RECEPTION:" + receptionCount.ToString() + "}" + bufferString.Replace("\r\n", "<CRLF>"));

            // A chunk containing "[" starts a new buffer and drops whatever was pending; a chunk
            // without "[" is appended. Example: "[12|3" sets the buffer, then "4]\r\n" makes it
            // "[12|34]\r\n".
            if (bufferString.Contains("[") && bufferString.Contains("]")) {
                receptionBufferSpace = bufferString;
            } else if (bufferString.Contains("[")) {
                receptionBufferSpace = bufferString;
            } else if (bufferString.Contains("]") && !bufferString.Contains("\r\n")) {
                receptionBufferSpace += bufferString;
            } else {
                receptionBufferSpace += bufferString;
            }

            // データ取得が終了した際，その運用を実行する
            if (receptionBufferSpace.Contains("[") && receptionBufferSpace.Contains("]") && dataValidatorEnable && !receptionBufferSpace.Contains("][")) {
                // Reached only when the buffer holds both "[" and "]", the validator is on, and no
                // "][" appears. A buffer such as "[a][b]" is not shown and stays until a chunk
                // with "[" replaces it.
                sb.Append(receptionBufferSpace);
                // The shown frame leaves the buffer, so that a later chunk without "[" does not
                // show it again.
                string frame = receptionBufferSpace;
                receptionBufferSpace = "";

                // BeginInvoke does not wait for the UI thread, which may be closing the port and
                // so waiting for this handler to return.
                this.BeginInvoke(
                new MethodInvoker(() => {

                    // frame is a local copy taken before the buffer was cleared, so a later chunk
                    // cannot change what this delegate shows.
                    azukiDownlink.Text += frame + CRLF;
                    receptionLogSpace += frame + CRLF;

                    //分割処理
                    DataSplitter.data(frame, 0);

                    //data contents
                    StringReader sr = new StringReader(frame);
                    string lineStr = "";
                    // Only lines that contain "[", "]" and "|" start outbound programs. Each such
                    // line of a multi-line frame starts them once, with the line as the argument.
                    while (true) {
                        lineStr = sr.ReadLine();
                        if (lineStr != null) {
                            if (lineStr.Contains("[") && lineStr.Contains("]") && lineStr.Contains("|")) {
                                executeOutboundProcessWithArgsEveryReception(lineStr);
                            }
                        } else {
                            break;
                        }
                    }

                    // Moving the caret to the end and scrolling keeps the newest frame in view.
                    azukiDownlink.SetSelection(azukiDownlink.Text.Length, azukiDownlink.Text.Length);
                    azukiDownlink.ScrollToCaret();

                    //On Reception LED etc
                    receptionCounterLabel.Text = receptionCount.ToString();
                })
                );
            }
        }

        private void serialInitialize() {
            WriteSystemLog("Serial Initialize Start");
            try {

                //ポート名の取得
                string[] portNames = SerialPort.GetPortNames();
                // The list is rebuilt on every call, so ports that were removed disappear when the
                // list is reloaded from the menu.
                portComboBox.Items.Clear();

                foreach (string portName in portNames) {
                    portComboBox.Items.Add(portName);
                }

                //初期設定
                portComboBox.SelectedIndex = baudrateComboBox.SelectedIndex = 0;
                this.Text = "Lepus";
                WriteSystemLog("Serial Initialize Completed");
            } catch (ArgumentOutOfRangeException) {
                this.Text = "Lepus - [Serial Device Not Found]";
                WriteSystemLog("<INFO> Serial Device Not Found");
            }
        }

        private void serialConnect() {

            WriteSystemLog("Serial Connection Process Start");
            try {
                // The list is a DropDownList, so its Text is empty only when nothing is selected.
                if (portComboBox.Text == "") {
                    MessageBox.Show("Please designate portname to connect.", appName);
                    WriteSystemLog("<ERROR> Serial Portname is blank");
                } else if (mySerialPort.IsOpen) {
                    MessageBox.Show("Designated port is already open.", appName);
                    WriteSystemLog("<ERROR> Serial Port is already open");
                } else {
                    // PortName throws on an empty name and on an open port, so it is set only
                    // once both checks above have passed.
                    mySerialPort.PortName = portComboBox.Text;
                    // int.Parse throws on non-numeric text typed into the editable baud box; that
                    // lands in the general catch with the "cannot connect" message.
                    mySerialPort.BaudRate = int.Parse(baudrateComboBox.Text);
                    mySerialPort.Parity = Parity.None;
                    mySerialPort.DataBits = 8;
                    mySerialPort.StopBits = StopBits.One;

                    mySerialPort.Open();

                    WriteSystemLog("open: " + mySerialPort.PortName);

                    // The counter restarts for each connection, while the downlink text from
                    // earlier connections stays.
                    receptionCount = 0;
                    receptionCounterLabel.Text = receptionCount.ToString();

                    serialStatusLabell.Text = "Connected [Port: " + mySerialPort.PortName + " / BaudRate: " + mySerialPort.BaudRate.ToString() + "]";
                    // While the port is open, the settings controls are disabled and Disconnect
                    // and the uplink are enabled; serialDisconnect swaps them back.
                    portComboBox.Enabled = baudrateComboBox.Enabled = connectButton.Enabled = serialAdvancedSettingsButton.Enabled = false;
                    disconnectButton.Enabled = uplinkGroupBox.Enabled = true;

                }
            } catch (UnauthorizedAccessException) {
                MessageBox.Show("シリアルポートへのアクセスが拒否されました。シリアルポートが他プロセスによって使用されている可能性があります。\r\n[UnauthorizedAccessException]", appName);
                WriteSystemLog("<ERROR> Serial Access denied. UnauthorizedAccessException");
            } catch (Exception) {
                MessageBox.Show("接続できません。ケーブルの接続およびポート名などの設定を見なおしてください。\r\n[UnknownException]", appName);
                WriteSystemLog("<ERROR> Serial UnknownException");
            }
        }

        private void serialDisconnect() {
            try {
                if (mySerialPort.IsOpen) {
                    // Close runs before the UI is reset. If it throws, the controls keep their
                    // connected state and the outer catch reports the failure.
                    mySerialPort.Close();
                    WriteSystemLog("Serial Port is closed.");
                    serialStatusLabell.Text = "Disconnected";
                    portComboBox.Enabled = baudrateComboBox.Enabled = connectButton.Enabled = serialAdvancedSettingsButton.Enabled = true;
                    disconnectButton.Enabled = uplinkGroupBox.Enabled = false;

                    //もしオートセーブONならば，勝手にセーブcntしとこう
                    if (autoSave == true) {
                        try {
                            // The file is opened in append mode with a seconds-precision name, so
                            // two disconnects in the same second add to one file.
                            StreamWriter sw = new StreamWriter("log\\AutoSavedDownlinkLog_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt", true);
                            sw.Write(azukiDownlink.Text);
                            sw.Close();
                            WriteSystemLog("Downlink Log AutoSaved");
                        } catch (Exception ) {
                            WriteSystemLog("<ERROR> Downlink Log AutoSave Failed");
                        }
                    }
                    // This runs whether or not autosave is on, so the temp file always reflects
                    // the frames received up to this disconnect.
                    SaveLogForGNSSVis();
                    // The empty argument makes QuoteProcessArgument return "", so programs set for
                    // disconnect start with no arguments.
                    executeOutboundProcessWithArgsDisconnect("");
                } else {
                    MessageBox.Show("既にSerialPortがCloseしています", appName);
                    WriteSystemLog("<ERROR> Serial Port is already closed");
                }
            }
            catch (Exception) {
                MessageBox.Show("切断できません。", appName);
                WriteSystemLog("<ERROR> Serial Closing Unknown Exception");
            }
        }

        private void openSerialAdvSettings() {
            SerialConfig sc = new SerialConfig();
            sc.dialogPortName = portComboBox.Text;
            sc.dialogBaudrate = baudrateComboBox.Text;
            if (sc.ShowDialog(this) == DialogResult.OK) {
                // Settings are reloaded only on OK. The dialog is filled from the combo boxes so
                // it opens showing the current choices.
                readSerialConfig();
            }
            sc.Dispose();
        }

        private void readSerialConfig() {
            // On a first run there is no file yet, and the defaults set in Form1_Load are used.
            if (!File.Exists(serialSettingFile)) {
                return;
            }
            string fileText = File.ReadAllText(serialSettingFile);
            // The file is read without a try block, so a missing field or malformed JSON throws
            // out of this method, and out of Form1_Load when called from there.
            SerialSettings jsonSerial = JsonConvert.DeserializeObject<SerialSettings>(fileText);

            //set settings
            portComboBox.Text = jsonSerial.serialPortName;
            baudrateComboBox.Text = jsonSerial.baudrate.ToString();

            mySerialPort.PortName = jsonSerial.serialPortName;
            mySerialPort.BaudRate = jsonSerial.baudrate;
            mySerialPort.DataBits = jsonSerial.data;

            // The match is exact and case-sensitive. For example, "Even" gives Parity.Even, while
            // "even" or an empty string falls through to Parity.None.
            if (jsonSerial.parityBit == "Odd") {
                mySerialPort.Parity = Parity.Odd;
            } else if (jsonSerial.parityBit == "Even") {
                mySerialPort.Parity = Parity.Even;
            } else if (jsonSerial.parityBit == "Mark") {
                mySerialPort.Parity = Parity.Mark;
            } else if (jsonSerial.parityBit == "Space") {
                mySerialPort.Parity = Parity.Space;
            } else {
                mySerialPort.Parity = Parity.None;
            }

            // Only "1.5bit" and "2bit" are recognized; any other value gives one stop bit.
            if (jsonSerial.stopBit == "1.5bit") {
                mySerialPort.StopBits = StopBits.OnePointFive;
            } else if (jsonSerial.stopBit == "2bit") {
                mySerialPort.StopBits = StopBits.Two;
            } else {
                mySerialPort.StopBits = StopBits.One;
            }

            // Unknown values, including null, fall through to Handshake.None.
            if (jsonSerial.dataFlowControl == "XonXOff") {
                mySerialPort.Handshake = Handshake.XOnXOff;
            } else if (jsonSerial.dataFlowControl == "RequestToSend") {
                mySerialPort.Handshake = Handshake.RequestToSend;
            } else if (jsonSerial.dataFlowControl == "RequestToSendXOnXOff") {
                mySerialPort.Handshake = Handshake.RequestToSendXOnXOff;
            } else {
                mySerialPort.Handshake = Handshake.None;
            }
        }

        private void sendToGNSSVis() {
            SaveLogForGNSSVis();
            // The temp file is written first so the started program can read the frames; this
            // program is started by name, relative to the working directory.
            System.Diagnostics.Process.Start("LepusConstellation.exe");
        }

        private void SaveLogForGNSSVis() {
            try {
                // Any write failure is ignored here, so a disconnect is not stopped by a missing
                // tmp folder.
                StreamWriter sw = new StreamWriter("tmp\\GNSStmpCoord.txt");
                sw.Write(receptionLogSpace);
                sw.Close();
            }
            catch { }
        }

        private void loadOutboundJSON() {
            if (File.Exists(outboundSettingFile)) {
                string fileText = File.ReadAllText(outboundSettingFile);
                // This replaces the whole list. Starting programs only needs the processName,
                // connectionType and invokeTiming of each entry.
                jsonOutboundSettings = JsonConvert.DeserializeObject<List<OutboundSettings>>(fileText);
                WriteSystemLog("Load Outbound Config");
            }
        }

        /// <summary>
        /// Called from the BeginInvoke delegate for each matching frame line, so each line starts
        /// every matching program once.
        /// </summary>
        private void executeOutboundProcessWithArgsEveryReception(string outboundArg = "") {
            if (jsonOutboundSettings == null) {
                return;
            }
            jsonOutboundSettings.ForEach(jsonOBS => {
                // A program is launched only when its file exists and both the connection type and
                // timing match exactly. This runs on the UI thread via BeginInvoke.
                if (File.Exists(jsonOBS.processName) && jsonOBS.connectionType == "Argument" && jsonOBS.invokeTiming == "EveryReception") {
                    System.Diagnostics.Process.Start(jsonOBS.processName, QuoteProcessArgument(outboundArg));
                    WriteSystemLog("Execute External Process (Every Reception): " + jsonOBS.processName + " with argument" + outboundArg);
                }
            });
        }

        /// <summary>
        /// Same matching as the reception version, except the timing must be "Disconnect"; called
        /// once per successful serialDisconnect.
        /// </summary>
        private void executeOutboundProcessWithArgsDisconnect(string outboundArg = "") {
            if (jsonOutboundSettings == null) {
                return;
            }
            jsonOutboundSettings.ForEach(jsonOBS => {
                if (File.Exists(jsonOBS.processName) && jsonOBS.connectionType == "Argument" && jsonOBS.invokeTiming == "Disconnect") {
                    System.Diagnostics.Process.Start(jsonOBS.processName, QuoteProcessArgument(outboundArg));
                    WriteSystemLog("Execute External Process (Disconnect): " + jsonOBS.processName + " with argument" + outboundArg);
                }
            });
        }

        /// <summary>
        /// Wraps arg in double quotes so that Windows command-line parsing gives back the original
        /// text as one argument. Null or empty gives "", meaning no argument at all.
        /// </summary>
        private static string QuoteProcessArgument(string arg) {
            if (string.IsNullOrEmpty(arg)) {
                return "";
            }
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            // Backslashes are only counted until the next character shows whether they come before
            // a quote. Before a quote they are doubled plus one; before anything else they are
            // copied as they are.
            foreach (char c in arg) {
                if (c == '\\') {
                    backslashes++;
                    continue;
                }
                if (c == '"') {
                    // For example, a\"b becomes "a\\\"b": the single backslash before the quote
                    // turns into three.
                    quoted.Append('\\', backslashes * 2 + 1);
                } else {
                    quoted.Append('\\', backslashes);
                }
                quoted.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so that they do not escape the closing quote. For
            // example, C:\dir\ becomes "C:\dir\\".
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        private void WriteSystemLog(string s)
        {
            // The file is opened in append mode and closed on every call. Calls come from both the
            // UI thread and the port's worker thread.
            StreamWriter sw = new StreamWriter("log\\LepusSystemLog_" + logtime + ".txt", true);
            sw.WriteLine("[" + DateTime.Now.ToString() + "] " + s);
            sw.Close();
        }



    }
}
