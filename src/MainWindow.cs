/*
 * A Windows Forms window that lets the user pick a source folder, load its contents into a tree on
 * a worker thread, and start a run over the tree's checked-off file nodes on a second worker
 * thread. The folder text box mirrors the last_used_directory setting, which drag-and-drop writes
 * and a PropertyChanged handler copies back. Worker threads reach the controls only through
 * Invoke. The Stop button only sets flags that LoadClick and StartConversion reset.
 * MakeCollectionFolders turns a portfolio's folder tree into directories and keeps id/path pairs
 * in two parallel lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using PDFPortfolioWizard.Properties;

namespace EMLConverterWizard {
    public partial class MainWindow : Form {
        public delegate void Add(TreeNode treeNodes, string strSource, int iImage, int yImage);

        private string strSourceDirectory = "";
        private string chosenFolder = "";
        private string shownFolder = "";
        private string firstChosenFile = "";
        private string toolArguments = "";
        private string caption = "";
        /// <summary>
        /// When true, the next load skips the text box folder; LoadFinished clears it.
        /// </summary>
        private bool filesChosen;
        private bool stopLoading;
        private bool stopRun;
        private bool c23aa411b1b8c1b9d2c83ac69a25632e8 = true;
        private int c707e208f4baef1ff7afb8a5fc1f53ed9;
        private ArrayList srcPdfFiles = new ArrayList();
        /// <summary>
        /// folderIds[i] and folderPaths[i] form one pair and are appended together.
        /// </summary>
        private List<int> folderIds = new List<int>();
        private List<string> folderPaths = new List<string>();
        private PdfName foldersKey = new PdfName("Folders");
        private Thread runThread;
        private ManualResetEvent workerMayRun = new ManualResetEvent(true);
        private TreeNode addedNode;

        public MainWindow() {
            InitializeComponent();
            Text = caption;
            SetAsposeLicense();
            FolderNameTextBox.Text = Settings.Default.last_used_directory;
            Settings.Default.PropertyChanged += delegate { FolderNameTextBox.Text = Settings.Default.last_used_directory; };
        }

        private void LoadClick(object sender, EventArgs e) {
            stopLoading = false;
            SourceTreeView.Nodes.Clear();
            // A file choice clears chosenFolder; otherwise the trimmed text box value becomes both
            // the source directory and the chosen folder.
            if (filesChosen)
                chosenFolder = "";
            else
                strSourceDirectory = chosenFolder = FolderNameTextBox.Text.Trim();
            LoadingLabel.Visible = true;
            new Thread(FillTree).Start();
        }

        // End of FillTree, on its worker thread: a file choice serves one load.
        private void LoadFinished() {
            // Called from the loading thread, so the controls are changed on the UI thread.
            Invoke((MethodInvoker)delegate {
                LoadingLabel.Visible = false;
                filesChosen = false;
            });
        }

        private bool StartConversion() {
            ArrayList files = new ArrayList();
            // Recurses into every node's children whatever its own image, so a file node (image
            // 23) at any depth is collected.
            void AddFiles(TreeNodeCollection nodes) {
                foreach (TreeNode node in nodes) {
                    if (node.ImageIndex == 23)
                        files.Add(node.Tag);
                    AddFiles(node.Nodes);
                }
            }
            AddFiles(SourceTreeView.Nodes);
            // Nothing is started and srcPdfFiles is left unchanged unless both checks pass.
            if (files.Count == 0) {
                MessageBox.Show(this, Resources.error_no_files);
                return false;
            }
            if (OutputFolderTextBox.Text.Length == 0) {
                MessageBox.Show(this, Resources.error_no_output_folder);
                return false;
            }
            srcPdfFiles = files;
            stopRun = false;
            runThread = new Thread(ExtractAllPortfolios);
            runThread.Start();
            return true;
        }

        private void RefreshLinks() {
            // The link stays disabled while a run thread is alive.
            HyperLinkLabel.Enabled = runThread == null || !runThread.IsAlive;
        }

        private void StopClick(object sender, EventArgs e) {
            // Neither thread is waited for or aborted.
            stopRun = true;
            stopLoading = true;
        }

        // Before each file of a run: the folder shown in progress and the file's number.
        private void ShowProgress(int num) {
            // For example, shownFolder "C:\In" and num 3 show "C:\In 3".
            Invoke((MethodInvoker)delegate { StatusLabel.Text = shownFolder + " " + num; });
        }

        // Records the portfolio folder's id with its output path, then makes each child folder
        // (/Child, then each /Next) under it and does the same there.
        private void MakeCollectionFolders(PdfDictionary folder, string path) {
            if (folder == null)
                return;
            // The parent's pair is added before any child's, so the lists run in depth-first
            // order.
            folderIds.Add(folder.GetAsNumber(PdfName.Id).IntValue);
            folderPaths.Add(path);
            // With /Child A and A's /Next B, this creates path\A, handles A's subtree, then
            // creates path\B.
            for (PdfDictionary child = folder.GetAsDict(new PdfName("Child")); child != null; child = child.GetAsDict(PdfName.Next)) {
                string childPath = path + '\\' + child.GetAsString(PdfName.Name).ToUnicodeString();
                // An existing directory is left as it is.
                Directory.CreateDirectory(childPath);
                MakeCollectionFolders(child, childPath);
            }
        }

        // End of a run, on its worker thread.
        private void RunFinished() {
            // Cleared before the Invoke so that RefreshLinks sees no run and enables the link.
            runThread = null;
            Invoke((MethodInvoker)delegate {
                StatusLabel.Text = "";
                RefreshLinks();
            });
        }

        // After the external tool exits: it may have changed the settings.
        private void ReloadSettings() {
            Settings.Default.Reload();
        }

        private void FolderNameTextBox_DragDrop(object sender, DragEventArgs e) {
            String[] FoldersDragged = (String[])e.Data.GetData(DataFormats.FileDrop, false);
        
            // Any number other than one dropped item is refused; a single file is not told apart
            // from a folder.
            if (FoldersDragged.Length != 1) {
                MessageBox.Show(this, Resources.error_only_one_folder);
            }
            else {
                // Writing the setting fires the PropertyChanged handler, which fills the text box.
                Settings.Default.last_used_directory = FoldersDragged[0].Trim();
            }
       }

        private void FolderNameTextBox_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void HyperLinkLabel_Click(object sender, EventArgs e) {

            // The result is ignored; RefreshLinks disables the link if a run thread started.
            StartConversion();
            RefreshLinks();
        }
    }
}
