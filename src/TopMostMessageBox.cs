using System.Windows.Forms;

namespace EMLConverterWizard {
    static class TopMostMessageBox {
        // A message box owned by a TopMost form made for it, so that it shows above other windows.
        public static DialogResult Show(string text, string caption) {
            using (Form owner = new Form()) {
                owner.TopMost = true;
                return MessageBox.Show(owner, text, caption);
            }
        }
    }
}
