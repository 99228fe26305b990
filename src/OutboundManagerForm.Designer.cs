namespace BribeRex {
    partial class OutboundManagerForm {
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
            this.outboundDataGridView = new System.Windows.Forms.DataGridView();
            this.processNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.connectionTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invokeTimingColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processNameTextBox = new System.Windows.Forms.TextBox();
            this.connectionTypeComboBox = new System.Windows.Forms.ComboBox();
            this.invokeTimingComboBox = new System.Windows.Forms.ComboBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.outboundDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // outboundDataGridView
            // 
            this.outboundDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outboundDataGridView.AllowUserToAddRows = false;
            this.outboundDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outboundDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processNameColumn,
            this.connectionTypeColumn,
            this.invokeTimingColumn});
            this.outboundDataGridView.Location = new System.Drawing.Point(12, 12);
            this.outboundDataGridView.Name = "outboundDataGridView";
            this.outboundDataGridView.RowTemplate.Height = 21;
            this.outboundDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.outboundDataGridView.Size = new System.Drawing.Size(660, 180);
            this.outboundDataGridView.TabIndex = 0;
            // 
            // processNameColumn
            // 
            this.processNameColumn.HeaderText = "Program Path";
            this.processNameColumn.Name = "processNameColumn";
            this.processNameColumn.Width = 340;
            // 
            // connectionTypeColumn
            // 
            this.connectionTypeColumn.HeaderText = "Connection Type";
            this.connectionTypeColumn.Name = "connectionTypeColumn";
            this.connectionTypeColumn.Width = 120;
            // 
            // invokeTimingColumn
            // 
            this.invokeTimingColumn.HeaderText = "Invoke Timing";
            this.invokeTimingColumn.Name = "invokeTimingColumn";
            this.invokeTimingColumn.Width = 140;
            // 
            // processNameTextBox
            // 
            this.processNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.processNameTextBox.Location = new System.Drawing.Point(12, 200);
            this.processNameTextBox.Name = "processNameTextBox";
            this.processNameTextBox.Size = new System.Drawing.Size(340, 19);
            this.processNameTextBox.TabIndex = 1;
            // 
            // connectionTypeComboBox
            // 
            this.connectionTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.connectionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionTypeComboBox.FormattingEnabled = true;
            this.connectionTypeComboBox.Items.AddRange(new object[] {
            "Argument"});
            this.connectionTypeComboBox.Location = new System.Drawing.Point(358, 200);
            this.connectionTypeComboBox.Name = "connectionTypeComboBox";
            this.connectionTypeComboBox.Size = new System.Drawing.Size(120, 20);
            this.connectionTypeComboBox.TabIndex = 2;
            // 
            // invokeTimingComboBox
            // 
            this.invokeTimingComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.invokeTimingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invokeTimingComboBox.FormattingEnabled = true;
            this.invokeTimingComboBox.Items.AddRange(new object[] {
            "EveryReception",
            "Disconnect"});
            this.invokeTimingComboBox.Location = new System.Drawing.Point(484, 200);
            this.invokeTimingComboBox.Name = "invokeTimingComboBox";
            this.invokeTimingComboBox.Size = new System.Drawing.Size(120, 20);
            this.invokeTimingComboBox.TabIndex = 3;
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addButton.Location = new System.Drawing.Point(610, 198);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(62, 23);
            this.addButton.TabIndex = 4;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.removeButton.Location = new System.Drawing.Point(12, 240);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 5;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(516, 240);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(597, 240);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // OutboundManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(684, 275);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.invokeTimingComboBox);
            this.Controls.Add(this.connectionTypeComboBox);
            this.Controls.Add(this.processNameTextBox);
            this.Controls.Add(this.outboundDataGridView);
            this.MinimizeBox = false;
            this.Name = "OutboundManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outbound Manager";
            this.Load += new System.EventHandler(this.OutboundManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.outboundDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView outboundDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn processNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn connectionTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invokeTimingColumn;
        private System.Windows.Forms.TextBox processNameTextBox;
        private System.Windows.Forms.ComboBox connectionTypeComboBox;
        private System.Windows.Forms.ComboBox invokeTimingComboBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
