using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMLConverterWizard {
    partial class MainWindow {
        private void InitializeComponent() {
            this.label1 = new Label();
            this.FolderNameTextBox = new TextBox();
            this.BrowseFilesButton = new Button();
            this.LoadButton = new Button();
            this.SourceTreeView = new TreeView();
            this.LoadingLabel = new Label();
            this.StatusLabel = new Label();
            this.label2 = new Label();
            this.OutputFolderTextBox = new TextBox();
            this.AsposeCheckBox = new CheckBox();
            this.HyperLinkLabel = new LinkLabel();
            this.StopButton = new Button();
            this.OpenLink1 = new LinkLabel();
            this.OpenLink2 = new LinkLabel();
            this.OpenLink3 = new LinkLabel();
            this.RunExternalToolButton = new Button();
            this.OpenFilesDialog = new OpenFileDialog();
            this.SuspendLayout();
            this.label1.Bounds = new Rectangle(12, 15, 85, 20);
            this.label1.Text = "Source folder:";
            this.FolderNameTextBox.Bounds = new Rectangle(100, 12, 300, 20);
            this.FolderNameTextBox.AllowDrop = true;
            this.FolderNameTextBox.DragDrop += new DragEventHandler(this.FolderNameTextBox_DragDrop);
            this.FolderNameTextBox.DragEnter += new DragEventHandler(this.FolderNameTextBox_DragEnter);
            this.BrowseFilesButton.Bounds = new Rectangle(406, 10, 90, 23);
            this.BrowseFilesButton.Text = "Browse files...";
            this.BrowseFilesButton.Click += new EventHandler(this.BrowseFilesClick);
            this.LoadButton.Bounds = new Rectangle(502, 10, 80, 23);
            this.LoadButton.Text = "Load";
            this.LoadButton.Click += new EventHandler(this.LoadClick);
            this.SourceTreeView.Bounds = new Rectangle(12, 40, 570, 250);
            this.LoadingLabel.Bounds = new Rectangle(12, 295, 570, 20);
            this.LoadingLabel.Text = "Loading...";
            this.LoadingLabel.Visible = false;
            this.StatusLabel.Bounds = new Rectangle(12, 315, 570, 20);
            this.label2.Bounds = new Rectangle(12, 343, 85, 20);
            this.label2.Text = "Output folder:";
            this.OutputFolderTextBox.Bounds = new Rectangle(100, 340, 300, 20);
            this.AsposeCheckBox.Bounds = new Rectangle(406, 340, 176, 20);
            this.AsposeCheckBox.Text = "Extract with Aspose";
            this.HyperLinkLabel.Bounds = new Rectangle(12, 375, 80, 20);
            this.HyperLinkLabel.Text = "Convert";
            this.HyperLinkLabel.Click += new EventHandler(this.HyperLinkLabel_Click);
            this.StopButton.Bounds = new Rectangle(100, 370, 80, 23);
            this.StopButton.Text = "Stop";
            this.StopButton.Click += new EventHandler(this.StopClick);
            this.OpenLink1.Bounds = new Rectangle(12, 410, 80, 20);
            this.OpenLink1.Text = "Link 1";
            this.OpenLink1.Click += new EventHandler(this.OpenLink1Click);
            this.OpenLink2.Bounds = new Rectangle(100, 410, 80, 20);
            this.OpenLink2.Text = "Link 2";
            this.OpenLink2.Click += new EventHandler(this.OpenLink2Click);
            this.OpenLink3.Bounds = new Rectangle(188, 410, 80, 20);
            this.OpenLink3.Text = "Link 3";
            this.OpenLink3.Click += new EventHandler(this.OpenLink3Click);
            this.RunExternalToolButton.Bounds = new Rectangle(276, 405, 124, 23);
            this.RunExternalToolButton.Text = "Run external tool";
            this.RunExternalToolButton.Click += new EventHandler(this.RunExternalToolClick);
            this.OpenFilesDialog.Filter = "PDF files (*.pdf)|*.pdf";
            this.OpenFilesDialog.Multiselect = true;
            this.ClientSize = new Size(594, 440);
            this.Controls.AddRange(new Control[] {
                this.label1,
                this.FolderNameTextBox,
                this.BrowseFilesButton,
                this.LoadButton,
                this.SourceTreeView,
                this.LoadingLabel,
                this.StatusLabel,
                this.label2,
                this.OutputFolderTextBox,
                this.AsposeCheckBox,
                this.HyperLinkLabel,
                this.StopButton,
                this.OpenLink1,
                this.OpenLink2,
                this.OpenLink3,
                this.RunExternalToolButton});
            this.Name = "MainWindow";
            this.FormClosing += new FormClosingEventHandler(this.MainWindowFormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox FolderNameTextBox;
        private Button BrowseFilesButton;
        private Button LoadButton;
        private TreeView SourceTreeView;
        private Label LoadingLabel;
        private Label StatusLabel;
        private Label label2;
        private TextBox OutputFolderTextBox;
        private CheckBox AsposeCheckBox;
        private LinkLabel HyperLinkLabel;
        private Button StopButton;
        private LinkLabel OpenLink1;
        private LinkLabel OpenLink2;
        private LinkLabel OpenLink3;
        private Button RunExternalToolButton;
        private OpenFileDialog OpenFilesDialog;
    }
}
