/*
 * Checks how clicking Load fills the source tree, both in the files mode that choosing files sets
 * and in the folder mode that reads the source text box. Load expects the loading label to show at
 * once and then pumps messages until it hides, so the tree is read only after loading ends. In
 * both modes the first node carries the machine name, with the folder beneath it.
 */
using System;
using System.Windows.Forms;
using EMLConverterWizard;
using Xunit;

public class SourceTreeTests {
    static void Load(MainWindow window) {
        Label loading = window.Get<Label>("LoadingLabel");
        window.Get<Button>("LoadButton").PerformClick();
        Assert.True(loading.Visible);
        Reach.WaitFor(() => !loading.Visible);
    }

    [Fact]
    public void FilesModeListsTheChosenFilesUnderTheirFolder() {
        // Backslash form so the folder node's tag, taken from the chosen file's path, matches
        // exactly.
        string folder = Reach.TempFolder().Replace('/', '\\');
        string file = folder + "\\book.pdf";
        using (MainWindow window = Reach.Open()) {
            // As the Browse files button leaves it: the dialog's choice and the files mode flag.
            window.Get<OpenFileDialog>("OpenFilesDialog").FileName = file;
            window.Set("filesChosen", true);
            Load(window);
            TreeNode machine = window.Get<TreeView>("SourceTreeView").Nodes[0];
            Assert.Equal(Environment.MachineName, machine.Text);
            Assert.Equal(folder, machine.Nodes[0].Tag);
            Assert.Equal(file, machine.Nodes[0].Nodes[0].Tag);
            Assert.StartsWith("book.pdf", window.Get<Label>("StatusLabel").Text);
            // Loading is expected to leave the files mode flag false again.
            Assert.False(window.Get<bool>("filesChosen"));
        }
    }

    [Fact]
    public void FolderModeListsTheTrimmedSourceFolder() {
        string folder = Reach.TempFolder();
        using (MainWindow window = Reach.Open()) {
            // Spaces around the path must be trimmed, since both the node's text and its tag have
            // to equal the bare folder.
            window.Get<TextBox>("FolderNameTextBox").Text = " " + folder + " ";
            Load(window);
            TreeNode machine = window.Get<TreeView>("SourceTreeView").Nodes[0];
            Assert.Equal(Environment.MachineName, machine.Text);
            Assert.Equal(folder, machine.Nodes[0].Text);
            Assert.Equal(folder, machine.Nodes[0].Tag);
        }
    }
}
