namespace Debug_Tool
{
    partial class DeviceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDevices;
        private System.Windows.Forms.Button buttonRefreshDevices;
        private System.Windows.Forms.CheckBox checkBoxDeviceLogging;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveEntireProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadEntireProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSingleDeviceProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllChannelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeAllChannelsToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonOpenAllChannels;
        private System.Windows.Forms.Button buttonCloseAllChannels;
        private System.Windows.Forms.TextBox textBoxLabelAll;
        private System.Windows.Forms.GroupBox groupBoxAllControls;
        private System.Windows.Forms.Label labelLabel;
        private System.Windows.Forms.Button buttonLogAll;
        private System.Windows.Forms.Button buttonMarkAll;
        private System.Windows.Forms.Button buttonStopLogAll;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceForm));
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanelDevices = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonRefreshDevices = new System.Windows.Forms.Button();
            this.checkBoxDeviceLogging = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveEntireProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadEntireProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSingleDeviceProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeAllChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonOpenAllChannels = new System.Windows.Forms.Button();
            this.buttonCloseAllChannels = new System.Windows.Forms.Button();
            this.textBoxLabelAll = new System.Windows.Forms.TextBox();
            this.groupBoxAllControls = new System.Windows.Forms.GroupBox();
            this.buttonMarkAll = new System.Windows.Forms.Button();
            this.labelLabel = new System.Windows.Forms.Label();
            this.buttonLogAll = new System.Windows.Forms.Button();
            this.buttonStopLogAll = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBoxAllControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Devices:";
            // 
            // flowLayoutPanelDevices
            // 
            this.flowLayoutPanelDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelDevices.AutoScroll = true;
            this.flowLayoutPanelDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelDevices.Location = new System.Drawing.Point(12, 51);
            this.flowLayoutPanelDevices.Name = "flowLayoutPanelDevices";
            this.flowLayoutPanelDevices.Size = new System.Drawing.Size(300, 272);
            this.flowLayoutPanelDevices.TabIndex = 1;
            // 
            // buttonRefreshDevices
            // 
            this.buttonRefreshDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRefreshDevices.Location = new System.Drawing.Point(12, 354);
            this.buttonRefreshDevices.Name = "buttonRefreshDevices";
            this.buttonRefreshDevices.Size = new System.Drawing.Size(101, 23);
            this.buttonRefreshDevices.TabIndex = 2;
            this.buttonRefreshDevices.Text = "Refresh Devices";
            this.buttonRefreshDevices.UseVisualStyleBackColor = true;
            this.buttonRefreshDevices.Click += new System.EventHandler(this.buttonRefreshDevices_Click);
            // 
            // checkBoxDeviceLogging
            // 
            this.checkBoxDeviceLogging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDeviceLogging.AutoSize = true;
            this.checkBoxDeviceLogging.Location = new System.Drawing.Point(12, 383);
            this.checkBoxDeviceLogging.Name = "checkBoxDeviceLogging";
            this.checkBoxDeviceLogging.Size = new System.Drawing.Size(101, 17);
            this.checkBoxDeviceLogging.TabIndex = 3;
            this.checkBoxDeviceLogging.Text = "Device Logging";
            this.checkBoxDeviceLogging.UseVisualStyleBackColor = true;
            this.checkBoxDeviceLogging.CheckedChanged += new System.EventHandler(this.checkBoxDeviceLogging_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(324, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveEntireProfileToolStripMenuItem,
            this.loadEntireProfileToolStripMenuItem,
            this.saveSingleDeviceProfileToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuItem1.Text = "Profiles";
            // 
            // saveEntireProfileToolStripMenuItem
            // 
            this.saveEntireProfileToolStripMenuItem.Name = "saveEntireProfileToolStripMenuItem";
            this.saveEntireProfileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.saveEntireProfileToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.saveEntireProfileToolStripMenuItem.Text = "Save Multi Device Profile";
            this.saveEntireProfileToolStripMenuItem.Click += new System.EventHandler(this.saveMultiDeviceProfileToolStripMenuItem_Click);
            // 
            // loadEntireProfileToolStripMenuItem
            // 
            this.loadEntireProfileToolStripMenuItem.Name = "loadEntireProfileToolStripMenuItem";
            this.loadEntireProfileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadEntireProfileToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.loadEntireProfileToolStripMenuItem.Text = "Load Device Profile(s)";
            this.loadEntireProfileToolStripMenuItem.Click += new System.EventHandler(this.loadDeviceProfilesToolStripMenuItem_Click);
            // 
            // saveSingleDeviceProfileToolStripMenuItem
            // 
            this.saveSingleDeviceProfileToolStripMenuItem.Name = "saveSingleDeviceProfileToolStripMenuItem";
            this.saveSingleDeviceProfileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSingleDeviceProfileToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.saveSingleDeviceProfileToolStripMenuItem.Text = "Save Single Device Profile";
            this.saveSingleDeviceProfileToolStripMenuItem.Click += new System.EventHandler(this.saveSingleDeviceProfileToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllChannelsToolStripMenuItem,
            this.minimizeAllChannelsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // showAllChannelsToolStripMenuItem
            // 
            this.showAllChannelsToolStripMenuItem.Name = "showAllChannelsToolStripMenuItem";
            this.showAllChannelsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.showAllChannelsToolStripMenuItem.Text = "Show All Channels";
            this.showAllChannelsToolStripMenuItem.Click += new System.EventHandler(this.showAllChannelsToolStripMenuItem_Click);
            // 
            // minimizeAllChannelsToolStripMenuItem
            // 
            this.minimizeAllChannelsToolStripMenuItem.Name = "minimizeAllChannelsToolStripMenuItem";
            this.minimizeAllChannelsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.minimizeAllChannelsToolStripMenuItem.Text = "Minimize All Channels";
            this.minimizeAllChannelsToolStripMenuItem.Click += new System.EventHandler(this.minimizeAllChannelsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // buttonOpenAllChannels
            // 
            this.buttonOpenAllChannels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpenAllChannels.Location = new System.Drawing.Point(6, 19);
            this.buttonOpenAllChannels.Name = "buttonOpenAllChannels";
            this.buttonOpenAllChannels.Size = new System.Drawing.Size(79, 23);
            this.buttonOpenAllChannels.TabIndex = 5;
            this.buttonOpenAllChannels.Text = "Open";
            this.toolTip1.SetToolTip(this.buttonOpenAllChannels, "Start debugging on all added channels on all devices.");
            this.buttonOpenAllChannels.UseVisualStyleBackColor = true;
            this.buttonOpenAllChannels.Click += new System.EventHandler(this.buttonOpenAllChannels_Click);
            // 
            // buttonCloseAllChannels
            // 
            this.buttonCloseAllChannels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCloseAllChannels.Location = new System.Drawing.Point(91, 19);
            this.buttonCloseAllChannels.Name = "buttonCloseAllChannels";
            this.buttonCloseAllChannels.Size = new System.Drawing.Size(79, 23);
            this.buttonCloseAllChannels.TabIndex = 6;
            this.buttonCloseAllChannels.Text = "Close";
            this.toolTip1.SetToolTip(this.buttonCloseAllChannels, "Stop debugging on all added channels on every device.");
            this.buttonCloseAllChannels.UseVisualStyleBackColor = true;
            this.buttonCloseAllChannels.Click += new System.EventHandler(this.buttonCloseAllChannels_Click);
            // 
            // textBoxLabelAll
            // 
            this.textBoxLabelAll.Location = new System.Drawing.Point(91, 67);
            this.textBoxLabelAll.Name = "textBoxLabelAll";
            this.textBoxLabelAll.Size = new System.Drawing.Size(79, 20);
            this.textBoxLabelAll.TabIndex = 7;
            this.textBoxLabelAll.Text = "Label";
            // 
            // groupBoxAllControls
            // 
            this.groupBoxAllControls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAllControls.Controls.Add(this.buttonStopLogAll);
            this.groupBoxAllControls.Controls.Add(this.buttonMarkAll);
            this.groupBoxAllControls.Controls.Add(this.labelLabel);
            this.groupBoxAllControls.Controls.Add(this.buttonLogAll);
            this.groupBoxAllControls.Controls.Add(this.textBoxLabelAll);
            this.groupBoxAllControls.Controls.Add(this.buttonCloseAllChannels);
            this.groupBoxAllControls.Controls.Add(this.buttonOpenAllChannels);
            this.groupBoxAllControls.Location = new System.Drawing.Point(137, 329);
            this.groupBoxAllControls.Name = "groupBoxAllControls";
            this.groupBoxAllControls.Size = new System.Drawing.Size(175, 152);
            this.groupBoxAllControls.TabIndex = 8;
            this.groupBoxAllControls.TabStop = false;
            this.groupBoxAllControls.Text = "All Channels";
            // 
            // buttonMarkAll
            // 
            this.buttonMarkAll.Location = new System.Drawing.Point(91, 93);
            this.buttonMarkAll.Name = "buttonMarkAll";
            this.buttonMarkAll.Size = new System.Drawing.Size(79, 23);
            this.buttonMarkAll.TabIndex = 10;
            this.buttonMarkAll.Text = "Mark";
            this.buttonMarkAll.UseVisualStyleBackColor = true;
            this.buttonMarkAll.Click += new System.EventHandler(this.buttonMarkAll_Click);
            // 
            // labelLabel
            // 
            this.labelLabel.AutoSize = true;
            this.labelLabel.Location = new System.Drawing.Point(3, 70);
            this.labelLabel.Name = "labelLabel";
            this.labelLabel.Size = new System.Drawing.Size(36, 13);
            this.labelLabel.TabIndex = 9;
            this.labelLabel.Text = "Label:";
            // 
            // buttonLogAll
            // 
            this.buttonLogAll.Location = new System.Drawing.Point(6, 93);
            this.buttonLogAll.Name = "buttonLogAll";
            this.buttonLogAll.Size = new System.Drawing.Size(79, 23);
            this.buttonLogAll.TabIndex = 8;
            this.buttonLogAll.Text = "Start Logging";
            this.buttonLogAll.UseVisualStyleBackColor = true;
            this.buttonLogAll.Click += new System.EventHandler(this.buttonLogAll_Click);
            // 
            // buttonStopLogAll
            // 
            this.buttonStopLogAll.Location = new System.Drawing.Point(6, 122);
            this.buttonStopLogAll.Name = "buttonStopLogAll";
            this.buttonStopLogAll.Size = new System.Drawing.Size(79, 23);
            this.buttonStopLogAll.TabIndex = 11;
            this.buttonStopLogAll.Text = "Stop Logging";
            this.buttonStopLogAll.UseVisualStyleBackColor = true;
            this.buttonStopLogAll.Click += new System.EventHandler(this.buttonStopLogAll_Click);
            // 
            // DeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 493);
            this.Controls.Add(this.groupBoxAllControls);
            this.Controls.Add(this.checkBoxDeviceLogging);
            this.Controls.Add(this.buttonRefreshDevices);
            this.Controls.Add(this.flowLayoutPanelDevices);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(900, 100);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(318, 390);
            this.Name = "DeviceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ObservANT";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxAllControls.ResumeLayout(false);
            this.groupBoxAllControls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;

        #endregion
    }
}
