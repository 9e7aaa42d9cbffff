using System.Windows.Forms;

namespace Debug_Tool
{
    /// <summary>
    /// Asks the user where a profile is saved or loaded; null means the user cancelled.
    /// </summary>
    static class UserFileTools
    {
        private const string XmlFilter = "XML files (*.xml)|*.xml";

        public static string getXmlSavePathFromUser(string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = XmlFilter, DefaultExt = "xml", FileName = fileName })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        public static string getXmlLoadPathFromUser()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = XmlFilter })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }
    }
}
