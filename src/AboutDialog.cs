/*
 * Shows the executing assembly's name and version as "Name vVersion" in bold, with the caller's
 * text beneath it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Debug_Tool
{
    public partial class AboutDialog : Form
    {
        public AboutDialog(string text)
        {
            InitializeComponent();
            labelProgram.Text = Assembly.GetExecutingAssembly().GetName().Name + " v" + Assembly.GetExecutingAssembly().GetName().Version;
            labelText.Text = text;
        }
    }
}
