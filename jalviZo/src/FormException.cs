using System;
using System.IO;
using System.Windows.Forms;

namespace jalviZo
{
    public partial class FormException : Form
    {
        public FormException(string stackTrace, string message)
        {
            InitializeComponent();

            string strErrInfo = $"{message}\r\n{stackTrace}";
            textBoxErrInfo.Text = strErrInfo;

            SaveLastErrInfo($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}]\r\n{strErrInfo}");
        }

        // WebControls.CallInit sends this file on the next start and then deletes it.
        private void SaveLastErrInfo(string strErrInfo)
        {
            try
            {
                string strDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "jalviZo");
                Directory.CreateDirectory(strDir);
                File.WriteAllText(Path.Combine(strDir, "lasterrinfo.txt"), strErrInfo);
            }
            catch (Exception)
            {
                // Ignored: the dialog must still show even if the report cannot be saved.
            }
        }
    }
}
