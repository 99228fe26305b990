namespace BribeRex {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Sgry.Azuki.FontInfo fontInfo1 = new Sgry.Azuki.FontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearDownlinkLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.loadPreviousLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialDisconncectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.serialAdvancedSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadConnectedCOMPortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sendBreakSignalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.inboundFormatSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.addCRLFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataValidatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outboundBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outboundManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gNSSVisualizerManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.autoSaveLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAOBAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialStatusLabell = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.receptionCounterLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.autoSaveStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.serialAdvancedSettingsButton = new System.Windows.Forms.Button();
            this.disconnectButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.baudrateComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.downlinkGroupBox = new System.Windows.Forms.GroupBox();
            this.testbutton = new System.Windows.Forms.Button();
            this.azukiDownlink = new Sgry.Azuki.WinForms.AzukiControl();
            this.uplinkGroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.commandHistoryListBox = new System.Windows.Forms.ListBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.sendTextBox = new System.Windows.Forms.TextBox();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mySaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.myOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.downlinkGroupBox.SuspendLayout();
            this.uplinkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.serialToolStripMenuItem,
            this.outboundBToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(917, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.toolStripSeparator3,
            this.clearDownlinkLogToolStripMenuItem,
            this.toolStripSeparator9,
            this.loadPreviousLogFileToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.ファイルFToolStripMenuItem.Text = "&File";
            this.ファイルFToolStripMenuItem.ToolTipText = "Sa";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Enabled = false;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.settingsToolStripMenuItem.Text = "General Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(195, 6);
            // 
            // clearDownlinkLogToolStripMenuItem
            // 
            this.clearDownlinkLogToolStripMenuItem.Name = "clearDownlinkLogToolStripMenuItem";
            this.clearDownlinkLogToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.clearDownlinkLogToolStripMenuItem.Text = "Clear Downlink Log";
            this.clearDownlinkLogToolStripMenuItem.Click += new System.EventHandler(this.clearDownlinkLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(195, 6);
            // 
            // loadPreviousLogFileToolStripMenuItem
            // 
            this.loadPreviousLogFileToolStripMenuItem.Name = "loadPreviousLogFileToolStripMenuItem";
            this.loadPreviousLogFileToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.loadPreviousLogFileToolStripMenuItem.Text = "Load Previous Log File";
            this.loadPreviousLogFileToolStripMenuItem.Click += new System.EventHandler(this.loadPreviousLogFileToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.saveToolStripMenuItem.Text = "Save Received Data Log";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(195, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // serialToolStripMenuItem
            // 
            this.serialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialConnectToolStripMenuItem,
            this.serialDisconncectToolStripMenuItem,
            this.toolStripSeparator1,
            this.serialAdvancedSettingToolStripMenuItem,
            this.reloadConnectedCOMPortsToolStripMenuItem,
            this.toolStripSeparator8,
            this.sendBreakSignalToolStripMenuItem,
            this.toolStripSeparator7,
            this.inboundFormatSettingsToolStripMenuItem,
            this.toolStripSeparator10,
            this.addCRLFToolStripMenuItem,
            this.dataValidatorToolStripMenuItem});
            this.serialToolStripMenuItem.Name = "serialToolStripMenuItem";
            this.serialToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.serialToolStripMenuItem.Text = "Inbound";
            // 
            // serialConnectToolStripMenuItem
            // 
            this.serialConnectToolStripMenuItem.Name = "serialConnectToolStripMenuItem";
            this.serialConnectToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.serialConnectToolStripMenuItem.Text = "Serial Connect";
            this.serialConnectToolStripMenuItem.Click += new System.EventHandler(this.serialConnectToolStripMenuItem_Click);
            // 
            // serialDisconncectToolStripMenuItem
            // 
            this.serialDisconncectToolStripMenuItem.Name = "serialDisconncectToolStripMenuItem";
            this.serialDisconncectToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.serialDisconncectToolStripMenuItem.Text = "Serial Disconncect";
            this.serialDisconncectToolStripMenuItem.Click += new System.EventHandler(this.serialDisconncectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // serialAdvancedSettingToolStripMenuItem
            // 
            this.serialAdvancedSettingToolStripMenuItem.Enabled = false;
            this.serialAdvancedSettingToolStripMenuItem.Name = "serialAdvancedSettingToolStripMenuItem";
            this.serialAdvancedSettingToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.serialAdvancedSettingToolStripMenuItem.Text = "Serial Advanced Setting";
            this.serialAdvancedSettingToolStripMenuItem.Click += new System.EventHandler(this.serialAdvancedSettingToolStripMenuItem_Click);
            // 
            // reloadConnectedCOMPortsToolStripMenuItem
            // 
            this.reloadConnectedCOMPortsToolStripMenuItem.Name = "reloadConnectedCOMPortsToolStripMenuItem";
            this.reloadConnectedCOMPortsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.reloadConnectedCOMPortsToolStripMenuItem.Text = "Reload Connected COM Ports";
            this.reloadConnectedCOMPortsToolStripMenuItem.Click += new System.EventHandler(this.reloadConnectedCOMPortsToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(227, 6);
            // 
            // sendBreakSignalToolStripMenuItem
            // 
            this.sendBreakSignalToolStripMenuItem.Name = "sendBreakSignalToolStripMenuItem";
            this.sendBreakSignalToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.sendBreakSignalToolStripMenuItem.Text = "Send Break Signal";
            this.sendBreakSignalToolStripMenuItem.Click += new System.EventHandler(this.sendBreakSignalToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(227, 6);
            // 
            // inboundFormatSettingsToolStripMenuItem
            // 
            this.inboundFormatSettingsToolStripMenuItem.Enabled = false;
            this.inboundFormatSettingsToolStripMenuItem.Name = "inboundFormatSettingsToolStripMenuItem";
            this.inboundFormatSettingsToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.inboundFormatSettingsToolStripMenuItem.Text = "Inbound Format Settings";
            this.inboundFormatSettingsToolStripMenuItem.Click += new System.EventHandler(this.inboundFormatSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(227, 6);
            // 
            // addCRLFToolStripMenuItem
            // 
            this.addCRLFToolStripMenuItem.Name = "addCRLFToolStripMenuItem";
            this.addCRLFToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.addCRLFToolStripMenuItem.Text = "Add CRLF";
            this.addCRLFToolStripMenuItem.Click += new System.EventHandler(this.addCRLFToolStripMenuItem_Click);
            // 
            // dataValidatorToolStripMenuItem
            // 
            this.dataValidatorToolStripMenuItem.Checked = true;
            this.dataValidatorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataValidatorToolStripMenuItem.Name = "dataValidatorToolStripMenuItem";
            this.dataValidatorToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.dataValidatorToolStripMenuItem.Text = "Data Validator";
            this.dataValidatorToolStripMenuItem.Click += new System.EventHandler(this.dataValidatorToolStripMenuItem_Click);
            // 
            // outboundBToolStripMenuItem
            // 
            this.outboundBToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outboundManagerToolStripMenuItem,
            this.gNSSVisualizerManualToolStripMenuItem,
            this.toolStripSeparator5,
            this.autoSaveLogToolStripMenuItem});
            this.outboundBToolStripMenuItem.Name = "outboundBToolStripMenuItem";
            this.outboundBToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.outboundBToolStripMenuItem.Text = "Out&bound";
            // 
            // outboundManagerToolStripMenuItem
            // 
            this.outboundManagerToolStripMenuItem.Name = "outboundManagerToolStripMenuItem";
            this.outboundManagerToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.outboundManagerToolStripMenuItem.Text = "Outbound Manager";
            this.outboundManagerToolStripMenuItem.Click += new System.EventHandler(this.outboundManagerToolStripMenuItem_Click);
            // 
            // gNSSVisualizerManualToolStripMenuItem
            // 
            this.gNSSVisualizerManualToolStripMenuItem.Enabled = false;
            this.gNSSVisualizerManualToolStripMenuItem.Name = "gNSSVisualizerManualToolStripMenuItem";
            this.gNSSVisualizerManualToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.gNSSVisualizerManualToolStripMenuItem.Text = "Send to GNSS Visualizer";
            this.gNSSVisualizerManualToolStripMenuItem.Click += new System.EventHandler(this.gNSSVisualizerManualToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
            // 
            // autoSaveLogToolStripMenuItem
            // 
            this.autoSaveLogToolStripMenuItem.Name = "autoSaveLogToolStripMenuItem";
            this.autoSaveLogToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.autoSaveLogToolStripMenuItem.Text = "Downlink Log Autosave";
            this.autoSaveLogToolStripMenuItem.Click += new System.EventHandler(this.autoSaveLogToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutAOBAToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutAOBAToolStripMenuItem
            // 
            this.aboutAOBAToolStripMenuItem.Name = "aboutAOBAToolStripMenuItem";
            this.aboutAOBAToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.aboutAOBAToolStripMenuItem.Text = "About Lepus";
            this.aboutAOBAToolStripMenuItem.Click += new System.EventHandler(this.aboutAOBAToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.serialStatusLabell,
            this.toolStripSeparator2,
            this.toolStripStatusLabel2,
            this.receptionCounterLabel,
            this.toolStripSeparator6,
            this.toolStripStatusLabel3,
            this.autoSaveStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 548);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(917, 23);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(140, 18);
            this.toolStripStatusLabel1.Text = "Serial Connection Status: ";
            // 
            // serialStatusLabell
            // 
            this.serialStatusLabell.Name = "serialStatusLabell";
            this.serialStatusLabell.Size = new System.Drawing.Size(79, 18);
            this.serialStatusLabell.Text = "Disconnected";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(101, 18);
            this.toolStripStatusLabel2.Text = "Reception Count: ";
            // 
            // receptionCounterLabel
            // 
            this.receptionCounterLabel.Name = "receptionCounterLabel";
            this.receptionCounterLabel.Size = new System.Drawing.Size(13, 18);
            this.receptionCounterLabel.Text = "0";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(66, 18);
            this.toolStripStatusLabel3.Text = "Auto Save: ";
            // 
            // autoSaveStatusLabel
            // 
            this.autoSaveStatusLabel.Name = "autoSaveStatusLabel";
            this.autoSaveStatusLabel.Size = new System.Drawing.Size(28, 18);
            this.autoSaveStatusLabel.Text = "OFF";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.uplinkGroupBox);
            this.splitContainer1.Size = new System.Drawing.Size(917, 524);
            this.splitContainer1.SplitterDistance = 345;
            this.splitContainer1.TabIndex = 3;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.serialAdvancedSettingsButton);
            this.splitContainer2.Panel1.Controls.Add(this.disconnectButton);
            this.splitContainer2.Panel1.Controls.Add(this.connectButton);
            this.splitContainer2.Panel1.Controls.Add(this.baudrateComboBox);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.portComboBox);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.downlinkGroupBox);
            this.splitContainer2.Size = new System.Drawing.Size(917, 345);
            this.splitContainer2.SplitterDistance = 37;
            this.splitContainer2.TabIndex = 0;
            // 
            // serialAdvancedSettingsButton
            // 
            this.serialAdvancedSettingsButton.Enabled = false;
            this.serialAdvancedSettingsButton.Location = new System.Drawing.Point(502, 10);
            this.serialAdvancedSettingsButton.Name = "serialAdvancedSettingsButton";
            this.serialAdvancedSettingsButton.Size = new System.Drawing.Size(75, 20);
            this.serialAdvancedSettingsButton.TabIndex = 9;
            this.serialAdvancedSettingsButton.Text = "Advanced";
            this.serialAdvancedSettingsButton.UseVisualStyleBackColor = true;
            this.serialAdvancedSettingsButton.Click += new System.EventHandler(this.serialAdvancedSettingsButton_Click);
            // 
            // disconnectButton
            // 
            this.disconnectButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.disconnectButton.Location = new System.Drawing.Point(664, 10);
            this.disconnectButton.Name = "disconnectButton";
            this.disconnectButton.Size = new System.Drawing.Size(81, 20);
            this.disconnectButton.TabIndex = 8;
            this.disconnectButton.Text = "Disconnect";
            this.disconnectButton.UseVisualStyleBackColor = true;
            this.disconnectButton.Click += new System.EventHandler(this.disconnectButton_Click_1);
            // 
            // connectButton
            // 
            this.connectButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.connectButton.Location = new System.Drawing.Point(583, 10);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 20);
            this.connectButton.TabIndex = 7;
            this.connectButton.Text = "Connect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // baudrateComboBox
            // 
            this.baudrateComboBox.FormattingEnabled = true;
            this.baudrateComboBox.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.baudrateComboBox.Location = new System.Drawing.Point(364, 10);
            this.baudrateComboBox.Name = "baudrateComboBox";
            this.baudrateComboBox.Size = new System.Drawing.Size(122, 20);
            this.baudrateComboBox.TabIndex = 4;
            this.baudrateComboBox.Text = "9600";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(306, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Baudrate: ";
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Location = new System.Drawing.Point(70, 10);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(230, 20);
            this.portComboBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM Port: ";
            // 
            // downlinkGroupBox
            // 
            this.downlinkGroupBox.Controls.Add(this.testbutton);
            this.downlinkGroupBox.Controls.Add(this.azukiDownlink);
            this.downlinkGroupBox.Location = new System.Drawing.Point(12, 3);
            this.downlinkGroupBox.Name = "downlinkGroupBox";
            this.downlinkGroupBox.Size = new System.Drawing.Size(899, 296);
            this.downlinkGroupBox.TabIndex = 0;
            this.downlinkGroupBox.TabStop = false;
            this.downlinkGroupBox.Text = "Downlink Log";
            // 
            // testbutton
            // 
            this.testbutton.Location = new System.Drawing.Point(758, 213);
            this.testbutton.Name = "testbutton";
            this.testbutton.Size = new System.Drawing.Size(105, 38);
            this.testbutton.TabIndex = 1;
            this.testbutton.Text = "test";
            this.testbutton.UseVisualStyleBackColor = true;
            this.testbutton.Visible = false;
            this.testbutton.Click += new System.EventHandler(this.testbutton_Click);
            // 
            // azukiDownlink
            // 
            this.azukiDownlink.BackColor = System.Drawing.Color.White;
            this.azukiDownlink.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.azukiDownlink.DrawingOption = ((Sgry.Azuki.DrawingOption)((((((Sgry.Azuki.DrawingOption.DrawsFullWidthSpace | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.azukiDownlink.FirstVisibleLine = 0;
            this.azukiDownlink.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            fontInfo1.Name = "MS UI Gothic";
            fontInfo1.Size = 9;
            fontInfo1.Style = System.Drawing.FontStyle.Regular;
            this.azukiDownlink.FontInfo = fontInfo1;
            this.azukiDownlink.ForeColor = System.Drawing.Color.Black;
            this.azukiDownlink.Location = new System.Drawing.Point(10, 18);
            this.azukiDownlink.Name = "azukiDownlink";
            this.azukiDownlink.ScrollPos = new System.Drawing.Point(0, 0);
            this.azukiDownlink.ShowsDirtBar = false;
            this.azukiDownlink.Size = new System.Drawing.Size(883, 272);
            this.azukiDownlink.TabIndex = 0;
            this.azukiDownlink.ViewWidth = 500;
            // 
            // uplinkGroupBox
            // 
            this.uplinkGroupBox.Controls.Add(this.label3);
            this.uplinkGroupBox.Controls.Add(this.commandHistoryListBox);
            this.uplinkGroupBox.Controls.Add(this.sendButton);
            this.uplinkGroupBox.Controls.Add(this.label2);
            this.uplinkGroupBox.Controls.Add(this.sendTextBox);
            this.uplinkGroupBox.Location = new System.Drawing.Point(12, 3);
            this.uplinkGroupBox.Name = "uplinkGroupBox";
            this.uplinkGroupBox.Size = new System.Drawing.Size(899, 169);
            this.uplinkGroupBox.TabIndex = 1;
            this.uplinkGroupBox.TabStop = false;
            this.uplinkGroupBox.Text = "Uplink";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sent Command History";
            // 
            // commandHistoryListBox
            // 
            this.commandHistoryListBox.FormattingEnabled = true;
            this.commandHistoryListBox.ItemHeight = 12;
            this.commandHistoryListBox.Location = new System.Drawing.Point(8, 63);
            this.commandHistoryListBox.Name = "commandHistoryListBox";
            this.commandHistoryListBox.Size = new System.Drawing.Size(885, 100);
            this.commandHistoryListBox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.commandHistoryListBox, "Click: Copy Selected Command to Send Text\r\nDouble Click: Send Selected Command");
            this.commandHistoryListBox.Click += new System.EventHandler(this.commandHistoryListBox_Click);
            this.commandHistoryListBox.DoubleClick += new System.EventHandler(this.commandHistoryListBox_DoubleClick);
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(829, 18);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(64, 19);
            this.sendButton.TabIndex = 2;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Send Text";
            // 
            // sendTextBox
            // 
            this.sendTextBox.AcceptsReturn = true;
            this.sendTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sendTextBox.Location = new System.Drawing.Point(69, 18);
            this.sendTextBox.Name = "sendTextBox";
            this.sendTextBox.Size = new System.Drawing.Size(754, 19);
            this.sendTextBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.sendTextBox, "Enter: Send / Esc: Clear");
            this.sendTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sendTextBox_KeyPress);
            // 
            // mySerialPort
            // 
            this.mySerialPort.ReadBufferSize = 8192;
            this.mySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.mySerialPort_DataReceived);
            // 
            // mySaveFileDialog
            // 
            this.mySaveFileDialog.Filter = "Text File(*.txt)|*.txt|Log File(*.log)|*.log|すべてのファイル(*.*)|*.*";
            this.mySaveFileDialog.Title = "Save Serial Connection Log - AOBA";
            // 
            // myOpenFileDialog
            // 
            this.myOpenFileDialog.Filter = "Text File(*.txt)|*.txt|Log File(*.log)|*.log|すべてのファイル(*.*)|*.*";
            this.myOpenFileDialog.Title = "Load Serial Connection Log - AOBA";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 571);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Lepus form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_Closing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.downlinkGroupBox.ResumeLayout(false);
            this.uplinkGroupBox.ResumeLayout(false);
            this.uplinkGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox downlinkGroupBox;
        private System.Windows.Forms.GroupBox uplinkGroupBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox commandHistoryListBox;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sendTextBox;
        private Sgry.Azuki.WinForms.AzukiControl azukiDownlink;
        private System.Windows.Forms.ComboBox baudrateComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem outboundBToolStripMenuItem;
        private System.IO.Ports.SerialPort mySerialPort;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialConnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serialDisconncectToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem reloadConnectedCOMPortsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutAOBAToolStripMenuItem;
        private System.Windows.Forms.Button disconnectButton;
        private System.Windows.Forms.Button serialAdvancedSettingsButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel serialStatusLabell;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button testbutton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem loadPreviousLogFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem serialAdvancedSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outboundManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel receptionCounterLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog mySaveFileDialog;
        private System.Windows.Forms.OpenFileDialog myOpenFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem autoSaveLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel autoSaveStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem sendBreakSignalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem inboundFormatSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDownlinkLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem gNSSVisualizerManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCRLFToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem dataValidatorToolStripMenuItem;
    }
}
