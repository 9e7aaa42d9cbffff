using System;
using System.Windows.Forms;

namespace Debug_Tool
{
    public partial class NameEditor : Form
    {
        /// <summary>
        /// The text in the box after OK; the name it was given otherwise.
        /// </summary>
        public string NewName { get; private set; }

        public NameEditor(string name)
        {
            InitializeComponent();
            NewName = name;
            textBoxName.Text = name;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            NewName = textBoxName.Text;
        }
    }
}
