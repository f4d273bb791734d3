using System.IO;
using System.Windows.Forms;

namespace Editor {
    /// <summary>
    /// Shows an open dialog in the folder of the last file opened through it.
    /// </summary>
    public class cOpenFileDialogExt {
        private string mLastFolder;

        public bool Show(OpenFileDialog dialog, string filter, bool multiSelect) {
            dialog.Filter = filter;
            dialog.Multiselect = multiSelect;
            dialog.InitialDirectory = this.mLastFolder;
            if (dialog.ShowDialog() != DialogResult.OK) {
                return false;
            }
            this.mLastFolder = Path.GetDirectoryName(dialog.FileName);
            return true;
        }
    }
}
