namespace Debug_Tool
{
    partial class DeviceItem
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBoxChannels = new System.Windows.Forms.ListBox();
            this.buttonAddChannel = new System.Windows.Forms.Button();
            this.USBTestTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonReleaseDevice = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMaxChannels = new System.Windows.Forms.Label();
            this.labelMaxNetworks = new System.Windows.Forms.Label();
            this.buttonEditName = new System.Windows.Forms.Button();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelProductDescription = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStripDeviceItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDeviceProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editNetworksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripDeviceItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxChannels
            // 
            this.listBoxChannels.FormattingEnabled = true;
            this.listBoxChannels.Location = new System.Drawing.Point(3, 66);
            this.listBoxChannels.Name = "listBoxChannels";
            this.listBoxChannels.Size = new System.Drawing.Size(203, 69);
            this.listBoxChannels.TabIndex = 1;
            this.listBoxChannels.SelectedIndexChanged += new System.EventHandler(this.listBoxChannels_SelectedIndexChanged);
            // 
            // buttonAddChannel
            // 
            this.buttonAddChannel.Location = new System.Drawing.Point(3, 141);
            this.buttonAddChannel.Name = "buttonAddChannel";
            this.buttonAddChannel.Size = new System.Drawing.Size(77, 23);
            this.buttonAddChannel.TabIndex = 3;
            this.buttonAddChannel.Text = "Add Channel";
            this.toolTip1.SetToolTip(this.buttonAddChannel, "Create new Channel Item.");
            this.buttonAddChannel.UseVisualStyleBackColor = true;
            this.buttonAddChannel.Click += new System.EventHandler(this.buttonAddChannel_Click);
            // 
            // USBTestTimer
            // 
            this.USBTestTimer.Tick += new System.EventHandler(this.USBTestTimer_Tick);
            // 
            // buttonReleaseDevice
            // 
            this.buttonReleaseDevice.Location = new System.Drawing.Point(86, 141);
            this.buttonReleaseDevice.Name = "buttonReleaseDevice";
            this.buttonReleaseDevice.Size = new System.Drawing.Size(93, 23);
            this.buttonReleaseDevice.TabIndex = 4;
            this.buttonReleaseDevice.Text = "Release Device";
            this.toolTip1.SetToolTip(this.buttonReleaseDevice, "Remove all channels and release this device.");
            this.buttonReleaseDevice.UseVisualStyleBackColor = true;
            this.buttonReleaseDevice.Click += new System.EventHandler(this.buttonReleaseDevice_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.label1.Location = new System.Drawing.Point(0, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Max Channels:";
            // 
            // labelMaxChannels
            // 
            this.labelMaxChannels.AutoSize = true;
            this.labelMaxChannels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.labelMaxChannels.Location = new System.Drawing.Point(83, 50);
            this.labelMaxChannels.Name = "labelMaxChannels";
            this.labelMaxChannels.Size = new System.Drawing.Size(10, 13);
            this.labelMaxChannels.TabIndex = 6;
            this.labelMaxChannels.Text = "-";
            // 
            // labelMaxNetworks
            // 
            this.labelMaxNetworks.AutoSize = true;
            this.labelMaxNetworks.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.labelMaxNetworks.Location = new System.Drawing.Point(183, 50);
            this.labelMaxNetworks.Name = "labelMaxNetworks";
            this.labelMaxNetworks.Size = new System.Drawing.Size(10, 13);
            this.labelMaxNetworks.TabIndex = 8;
            this.labelMaxNetworks.Tag = "";
            this.labelMaxNetworks.Text = "-";
            // 
            // buttonEditName
            // 
            this.buttonEditName.Location = new System.Drawing.Point(143, 3);
            this.buttonEditName.Name = "buttonEditName";
            this.buttonEditName.Size = new System.Drawing.Size(64, 23);
            this.buttonEditName.TabIndex = 10;
            this.buttonEditName.Text = "Rename";
            this.buttonEditName.UseVisualStyleBackColor = true;
            this.buttonEditName.Click += new System.EventHandler(this.buttonEditName_Click);
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.labelDeviceName.Location = new System.Drawing.Point(-1, 0);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(137, 22);
            this.labelDeviceName.TabIndex = 11;
            this.labelDeviceName.Text = "DEVICENAME";
            this.toolTip1.SetToolTip(this.labelDeviceName, "Click on Device to select. Right-click for more options.");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.label3.Location = new System.Drawing.Point(99, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 7;
            this.label3.Tag = "";
            this.label3.Text = "Max Networks:";
            // 
            // labelProductDescription
            // 
            this.labelProductDescription.AutoSize = true;
            this.labelProductDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductDescription.Location = new System.Drawing.Point(0, 24);
            this.labelProductDescription.Name = "labelProductDescription";
            this.labelProductDescription.Size = new System.Drawing.Size(119, 13);
            this.labelProductDescription.TabIndex = 12;
            this.labelProductDescription.Text = "Product Description";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.labelSerialNumber.Location = new System.Drawing.Point(30, 37);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(10, 13);
            this.labelSerialNumber.TabIndex = 13;
            this.labelSerialNumber.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.label2.Location = new System.Drawing.Point(0, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "SN:";
            // 
            // contextMenuStripDeviceItem
            // 
            this.contextMenuStripDeviceItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveDeviceProfileToolStripMenuItem,
            this.editNetworksToolStripMenuItem});
            this.contextMenuStripDeviceItem.Name = "contextMenuStrip1";
            this.contextMenuStripDeviceItem.Size = new System.Drawing.Size(176, 70);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.loadToolStripMenuItem.Text = "Load Device Profile";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveDeviceProfileToolStripMenuItem
            // 
            this.saveDeviceProfileToolStripMenuItem.Name = "saveDeviceProfileToolStripMenuItem";
            this.saveDeviceProfileToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.saveDeviceProfileToolStripMenuItem.Text = "Save Device Profile";
            this.saveDeviceProfileToolStripMenuItem.Click += new System.EventHandler(this.saveDeviceProfileToolStripMenuItem_Click);
            // 
            // editNetworksToolStripMenuItem
            // 
            this.editNetworksToolStripMenuItem.Name = "editNetworksToolStripMenuItem";
            this.editNetworksToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.editNetworksToolStripMenuItem.Text = "Edit Networks";
            this.editNetworksToolStripMenuItem.Click += new System.EventHandler(this.editNetworksToolStripMenuItem_Click);
            // 
            // DeviceItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.labelProductDescription);
            this.Controls.Add(this.labelDeviceName);
            this.Controls.Add(this.buttonEditName);
            this.Controls.Add(this.labelMaxNetworks);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelMaxChannels);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonReleaseDevice);
            this.Controls.Add(this.buttonAddChannel);
            this.Controls.Add(this.listBoxChannels);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "DeviceItem";
            this.Size = new System.Drawing.Size(211, 170);
            this.toolTip1.SetToolTip(this, "Click to select this Device. Right-click for more options.");
            this.contextMenuStripDeviceItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxChannels;
        private System.Windows.Forms.Button buttonAddChannel;
        private System.Windows.Forms.Timer USBTestTimer;
        private System.Windows.Forms.Button buttonReleaseDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMaxChannels;
        private System.Windows.Forms.Label labelMaxNetworks;
        private System.Windows.Forms.Button buttonEditName;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelProductDescription;
        private System.Windows.Forms.Label labelSerialNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDeviceItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editNetworksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDeviceProfileToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
