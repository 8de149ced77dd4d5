using System;
using System.Windows.Forms;

namespace EMLConverterWizard {
    public partial class MainWindow : Form {

        private void FolderNameTextBox_DragDrop(object sender, DragEventArgs e) {
            String[] FoldersDragged = (String[])e.Data.GetData(DataFormats.FileDrop, false);
        
            // Only a single dropped path is accepted; dropping several items, or none, shows the
            // error and leaves the remembered folder unchanged.
            if (FoldersDragged.Length != 1) {
                DialogResult r = MessageBox.Show(this, PDFPortfolioWizard.Properties.Resources.error_only_one_folder);
            }
            else {
                // Trimmed path becomes the remembered last folder.
                PDFPortfolioWizard.Properties.Settings.Default.last_used_directory = FoldersDragged[0].Trim();
            }
       }

        private void FolderNameTextBox_DragEnter(object sender, DragEventArgs e) {
            // Only file-drop data gets the copy cursor; anything else is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void HyperLinkLabel_Click(object sender, EventArgs e) {

            bool temp = ConvertToPorfolio();
            // Links refresh even when conversion returns false.
            RefreshLinks();
        }
    }
}
