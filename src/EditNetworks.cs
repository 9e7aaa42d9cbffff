/*
 * Lets the user edit the keys of a device's networks. The constructor builds one label and text
 * box per network number, filled from the given list. OK rebuilds the list from the boxes that
 * hold text, and the caller reads NetworkList after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Debug_Tool
{
    public partial class EditNetworks : Form
    {
        /// <summary>
        /// keyBoxes[i] holds the key for network number i.
        /// </summary>
        private readonly TextBox[] keyBoxes;

        /// <summary>
        /// The networks whose rows hold a key after OK; the list it was given otherwise.
        /// </summary>
        public List<Types.Network> NetworkList { get; private set; }

        /// <summary>
        /// One row for each network number from 0 to maxNetworks - 1, with its key as 16 hex digits, blank for none.
        /// </summary>
        public EditNetworks(int maxNetworks, List<Types.Network> networks, string deviceName)
        {
            InitializeComponent();
            NetworkList = networks;
            Text = "Networks of " + deviceName;
            keyBoxes = new TextBox[maxNetworks];
            for (int i = 0; i < maxNetworks; i++)
            {
                // A number with no network in the list gets a blank box. Networks numbered
                // maxNetworks or above get no row and are gone after OK.
                Types.Network network = networks.FirstOrDefault(n => n.NetworkNumber == i);
                // Rows are 26 pixels apart: row 2 puts its label at y 58 and its box at y 55.
                panelNetworks.Controls.Add(new Label { Text = "Network " + i + ":", AutoSize = true, Location = new System.Drawing.Point(3, 6 + 26 * i) });
                keyBoxes[i] = new TextBox { Name = "textBoxNetwork" + i, MaxLength = 16, Width = 130, Location = new System.Drawing.Point(70, 3 + 26 * i),
                                            Text = network == null ? "" : network.KeyString() };
                panelNetworks.Controls.Add(keyBoxes[i]);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<Types.Network> newNetworkList = new List<Types.Network>();
            for (int i = 0; i < keyBoxes.Length; i++)
            {
                string key = keyBoxes[i].Text.Trim();
                if (key.Length == 0)
                    continue;
                // One bad key stops the whole OK: the message shows, the dialog stays open and
                // NetworkList keeps its old value.
                if (!Regex.IsMatch(key, "^[0-9A-Fa-f]{16}$"))
                {
                    MessageBox.Show("The key of network " + i + " must be 16 hex digits.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                newNetworkList.Add(new Types.Network((byte)i, Types.Network.ParseKey(key)));
            }
            NetworkList = newNetworkList;
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
