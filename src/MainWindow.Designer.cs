using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMLConverterWizard {
    partial class MainWindow {
        private void InitializeComponent() {
            this.label1 = new Label();
            this.cd82c6059bea6536ff1553cb50cc5da8e = new TextBox();
            this.BrowseFilesButton = new Button();
            this.LoadButton = new Button();
            this.c9c7f332996d0e92d7dc35ab217f34574 = new TreeView();
            this.ce53ad2c2afff759a9ab988cfba92c99b = new Label();
            this.c999c8c7e739ef8c4c70c3a27572106a6 = new Label();
            this.label2 = new Label();
            this.c58529d2f31335dc36fc1f0486d175f17 = new TextBox();
            this.c6a5ef707531222b6c89a7f00756f9a87 = new CheckBox();
            this.HyperLinkLabel = new LinkLabel();
            this.StopButton = new Button();
            this.OpenLink1 = new LinkLabel();
            this.OpenLink2 = new LinkLabel();
            this.OpenLink3 = new LinkLabel();
            this.RunExternalToolButton = new Button();
            this.c01bedac122fcb2cb228ce754555d375c = new OpenFileDialog();
            this.SuspendLayout();
            this.label1.Bounds = new Rectangle(12, 15, 85, 20);
            this.label1.Text = "Source folder:";
            this.cd82c6059bea6536ff1553cb50cc5da8e.Bounds = new Rectangle(100, 12, 300, 20);
            this.cd82c6059bea6536ff1553cb50cc5da8e.AllowDrop = true;
            this.cd82c6059bea6536ff1553cb50cc5da8e.DragDrop += new DragEventHandler(this.FolderNameTextBox_DragDrop);
            this.cd82c6059bea6536ff1553cb50cc5da8e.DragEnter += new DragEventHandler(this.FolderNameTextBox_DragEnter);
            this.BrowseFilesButton.Bounds = new Rectangle(406, 10, 90, 23);
            this.BrowseFilesButton.Text = "Browse files...";
            this.BrowseFilesButton.Click += new EventHandler(this.BrowseFilesClick);
            this.LoadButton.Bounds = new Rectangle(502, 10, 80, 23);
            this.LoadButton.Text = "Load";
            this.LoadButton.Click += new EventHandler(this.LoadClick);
            this.c9c7f332996d0e92d7dc35ab217f34574.Bounds = new Rectangle(12, 40, 570, 250);
            this.ce53ad2c2afff759a9ab988cfba92c99b.Bounds = new Rectangle(12, 295, 570, 20);
            this.ce53ad2c2afff759a9ab988cfba92c99b.Text = "Loading...";
            this.ce53ad2c2afff759a9ab988cfba92c99b.Visible = false;
            this.c999c8c7e739ef8c4c70c3a27572106a6.Bounds = new Rectangle(12, 315, 570, 20);
            this.label2.Bounds = new Rectangle(12, 343, 85, 20);
            this.label2.Text = "Output folder:";
            this.c58529d2f31335dc36fc1f0486d175f17.Bounds = new Rectangle(100, 340, 300, 20);
            this.c6a5ef707531222b6c89a7f00756f9a87.Bounds = new Rectangle(406, 340, 176, 20);
            this.c6a5ef707531222b6c89a7f00756f9a87.Text = "Extract with Aspose";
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
            this.c01bedac122fcb2cb228ce754555d375c.Filter = "PDF files (*.pdf)|*.pdf";
            this.c01bedac122fcb2cb228ce754555d375c.Multiselect = true;
            this.ClientSize = new Size(594, 440);
            this.Controls.AddRange(new Control[] {
                this.label1,
                this.cd82c6059bea6536ff1553cb50cc5da8e,
                this.BrowseFilesButton,
                this.LoadButton,
                this.c9c7f332996d0e92d7dc35ab217f34574,
                this.ce53ad2c2afff759a9ab988cfba92c99b,
                this.c999c8c7e739ef8c4c70c3a27572106a6,
                this.label2,
                this.c58529d2f31335dc36fc1f0486d175f17,
                this.c6a5ef707531222b6c89a7f00756f9a87,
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
        private TextBox cd82c6059bea6536ff1553cb50cc5da8e;
        private Button BrowseFilesButton;
        private Button LoadButton;
        private TreeView c9c7f332996d0e92d7dc35ab217f34574;
        private Label ce53ad2c2afff759a9ab988cfba92c99b;
        private Label c999c8c7e739ef8c4c70c3a27572106a6;
        private Label label2;
        private TextBox c58529d2f31335dc36fc1f0486d175f17;
        private CheckBox c6a5ef707531222b6c89a7f00756f9a87;
        private LinkLabel HyperLinkLabel;
        private Button StopButton;
        private LinkLabel OpenLink1;
        private LinkLabel OpenLink2;
        private LinkLabel OpenLink3;
        private Button RunExternalToolButton;
        private OpenFileDialog c01bedac122fcb2cb228ce754555d375c;
    }
}
