namespace Debug_Tool
{
    partial class ChannelItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelDeviceNumber = new System.Windows.Forms.Label();
            this.numericUpDownDeviceNumber = new System.Windows.Forms.NumericUpDown();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.numericUpDownDeviceType = new System.Windows.Forms.NumericUpDown();
            this.labelTransmissionType = new System.Windows.Forms.Label();
            this.numericUpDownTransmissionType = new System.Windows.Forms.NumericUpDown();
            this.labelRfFrequency = new System.Windows.Forms.Label();
            this.numericUpDownRfFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelChannelPeriod = new System.Windows.Forms.Label();
            this.numericUpDownChannelPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelNetwork = new System.Windows.Forms.Label();
            this.comboBoxNetwork = new System.Windows.Forms.ComboBox();
            this.labelStateCaption = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.listBoxValues = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTransmissionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRfFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDeviceNumber
            // 
            this.labelDeviceNumber.AutoSize = true;
            this.labelDeviceNumber.Location = new System.Drawing.Point(12, 14);
            this.labelDeviceNumber.Name = "labelDeviceNumber";
            this.labelDeviceNumber.TabIndex = 0;
            this.labelDeviceNumber.Text = "Device Number:";
            // 
            // numericUpDownDeviceNumber
            // 
            this.numericUpDownDeviceNumber.Location = new System.Drawing.Point(120, 12);
            this.numericUpDownDeviceNumber.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.numericUpDownDeviceNumber.Name = "numericUpDownDeviceNumber";
            this.numericUpDownDeviceNumber.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDeviceNumber.TabIndex = 1;
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(12, 40);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.TabIndex = 2;
            this.labelDeviceType.Text = "Device Type:";
            // 
            // numericUpDownDeviceType
            // 
            this.numericUpDownDeviceType.Location = new System.Drawing.Point(120, 38);
            this.numericUpDownDeviceType.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.numericUpDownDeviceType.Name = "numericUpDownDeviceType";
            this.numericUpDownDeviceType.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDeviceType.TabIndex = 3;
            // 
            // labelTransmissionType
            // 
            this.labelTransmissionType.AutoSize = true;
            this.labelTransmissionType.Location = new System.Drawing.Point(12, 66);
            this.labelTransmissionType.Name = "labelTransmissionType";
            this.labelTransmissionType.TabIndex = 4;
            this.labelTransmissionType.Text = "Transmission Type:";
            // 
            // numericUpDownTransmissionType
            // 
            this.numericUpDownTransmissionType.Location = new System.Drawing.Point(120, 64);
            this.numericUpDownTransmissionType.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.numericUpDownTransmissionType.Name = "numericUpDownTransmissionType";
            this.numericUpDownTransmissionType.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownTransmissionType.TabIndex = 5;
            // 
            // labelRfFrequency
            // 
            this.labelRfFrequency.AutoSize = true;
            this.labelRfFrequency.Location = new System.Drawing.Point(12, 92);
            this.labelRfFrequency.Name = "labelRfFrequency";
            this.labelRfFrequency.TabIndex = 6;
            this.labelRfFrequency.Text = "RF Frequency:";
            // 
            // numericUpDownRfFrequency
            // 
            this.numericUpDownRfFrequency.Location = new System.Drawing.Point(120, 90);
            this.numericUpDownRfFrequency.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.numericUpDownRfFrequency.Value = new decimal(new int[] { 66, 0, 0, 0});
            this.numericUpDownRfFrequency.Name = "numericUpDownRfFrequency";
            this.numericUpDownRfFrequency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownRfFrequency.TabIndex = 7;
            // 
            // labelChannelPeriod
            // 
            this.labelChannelPeriod.AutoSize = true;
            this.labelChannelPeriod.Location = new System.Drawing.Point(12, 118);
            this.labelChannelPeriod.Name = "labelChannelPeriod";
            this.labelChannelPeriod.TabIndex = 8;
            this.labelChannelPeriod.Text = "Channel Period:";
            // 
            // numericUpDownChannelPeriod
            // 
            this.numericUpDownChannelPeriod.Location = new System.Drawing.Point(120, 116);
            this.numericUpDownChannelPeriod.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.numericUpDownChannelPeriod.Value = new decimal(new int[] { 8192, 0, 0, 0});
            this.numericUpDownChannelPeriod.Name = "numericUpDownChannelPeriod";
            this.numericUpDownChannelPeriod.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownChannelPeriod.TabIndex = 9;
            // 
            // labelNetwork
            // 
            this.labelNetwork.AutoSize = true;
            this.labelNetwork.Location = new System.Drawing.Point(12, 144);
            this.labelNetwork.Name = "labelNetwork";
            this.labelNetwork.TabIndex = 10;
            this.labelNetwork.Text = "Network:";
            // 
            // comboBoxNetwork
            // 
            this.comboBoxNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNetwork.Location = new System.Drawing.Point(120, 142);
            this.comboBoxNetwork.Name = "comboBoxNetwork";
            this.comboBoxNetwork.Size = new System.Drawing.Size(80, 21);
            this.comboBoxNetwork.TabIndex = 11;
            // 
            // labelStateCaption
            // 
            this.labelStateCaption.AutoSize = true;
            this.labelStateCaption.Location = new System.Drawing.Point(12, 172);
            this.labelStateCaption.Name = "labelStateCaption";
            this.labelStateCaption.TabIndex = 12;
            this.labelStateCaption.Text = "State:";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelState.Location = new System.Drawing.Point(120, 172);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 13;
            // 
            // listBoxValues
            // 
            this.listBoxValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxValues.FormattingEnabled = true;
            this.listBoxValues.Location = new System.Drawing.Point(12, 196);
            this.listBoxValues.Name = "listBoxValues";
            this.listBoxValues.Size = new System.Drawing.Size(260, 186);
            this.listBoxValues.TabIndex = 14;
            // 
            // ChannelItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 394);
            this.Controls.Add(this.listBoxValues);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.labelStateCaption);
            this.Controls.Add(this.comboBoxNetwork);
            this.Controls.Add(this.labelNetwork);
            this.Controls.Add(this.labelDeviceNumber);
            this.Controls.Add(this.numericUpDownDeviceNumber);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.numericUpDownDeviceType);
            this.Controls.Add(this.labelTransmissionType);
            this.Controls.Add(this.numericUpDownTransmissionType);
            this.Controls.Add(this.labelRfFrequency);
            this.Controls.Add(this.numericUpDownRfFrequency);
            this.Controls.Add(this.labelChannelPeriod);
            this.Controls.Add(this.numericUpDownChannelPeriod);
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "ChannelItem";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTransmissionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRfFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChannelPeriod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDeviceNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownDeviceNumber;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.NumericUpDown numericUpDownDeviceType;
        private System.Windows.Forms.Label labelTransmissionType;
        private System.Windows.Forms.NumericUpDown numericUpDownTransmissionType;
        private System.Windows.Forms.Label labelRfFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownRfFrequency;
        private System.Windows.Forms.Label labelChannelPeriod;
        private System.Windows.Forms.NumericUpDown numericUpDownChannelPeriod;
        private System.Windows.Forms.Label labelNetwork;
        private System.Windows.Forms.ComboBox comboBoxNetwork;
        private System.Windows.Forms.Label labelStateCaption;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.ListBox listBoxValues;
    }
}
