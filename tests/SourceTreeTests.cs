using System;
using System.Windows.Forms;
using EMLConverterWizard;
using Xunit;

public class SourceTreeTests {
    static void Load(MainWindow window) {
        Label loading = window.Get<Label>("ce53ad2c2afff759a9ab988cfba92c99b");
        window.Get<Button>("LoadButton").PerformClick();
        Assert.True(loading.Visible);
        Reach.WaitFor(() => !loading.Visible);
    }

    [Fact]
    public void FilesModeListsTheChosenFilesUnderTheirFolder() {
        string folder = Reach.TempFolder().Replace('/', '\\');
        string file = folder + "\\book.pdf";
        using (MainWindow window = Reach.Open()) {
            // As the Browse files button leaves it: the dialog's choice and the files mode flag.
            window.Get<OpenFileDialog>("c01bedac122fcb2cb228ce754555d375c").FileName = file;
            window.Set("c48198ff358b61c19cfedb8d967b21a86", true);
            Load(window);
            TreeNode machine = window.Get<TreeView>("c9c7f332996d0e92d7dc35ab217f34574").Nodes[0];
            Assert.Equal(Environment.MachineName, machine.Text);
            Assert.Equal(folder, machine.Nodes[0].Tag);
            Assert.Equal(file, machine.Nodes[0].Nodes[0].Tag);
            Assert.StartsWith("book.pdf", window.Get<Label>("c999c8c7e739ef8c4c70c3a27572106a6").Text);
            Assert.False(window.Get<bool>("c48198ff358b61c19cfedb8d967b21a86"));
        }
    }

    [Fact]
    public void FolderModeListsTheTrimmedSourceFolder() {
        string folder = Reach.TempFolder();
        using (MainWindow window = Reach.Open()) {
            window.Get<TextBox>("cd82c6059bea6536ff1553cb50cc5da8e").Text = " " + folder + " ";
            Load(window);
            TreeNode machine = window.Get<TreeView>("c9c7f332996d0e92d7dc35ab217f34574").Nodes[0];
            Assert.Equal(Environment.MachineName, machine.Text);
            Assert.Equal(folder, machine.Nodes[0].Text);
            Assert.Equal(folder, machine.Nodes[0].Tag);
        }
    }
}
