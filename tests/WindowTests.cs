/*
 * Checks the main window's start-up state and the drag and drop handling of the source folder box.
 * Both the start-up test and the drop test go through the saved last used directory setting. That
 * setting is shared, so a value one test writes is still there for the next, and the tests run one
 * at a time as Reach sets for the assembly.
 */
using System.Windows.Forms;
using EMLConverterWizard;
using PDFPortfolioWizard.Properties;
using Xunit;

public class WindowTests {
    [Fact]
    public void StartShowsTheRememberedFolderWithTheTrialCapSet() {
        // Set before the window opens, because the text box must show it straight after opening.
        Settings.Default.last_used_directory = "remembered";
        using (MainWindow window = Reach.Open()) {
            Assert.Equal("remembered", window.Get<TextBox>("FolderNameTextBox").Text);
            // The field c23aa411b1b8c1b9d2c83ac69a25632e8 must already be true as soon as the
            // window has opened.
            Assert.True(window.Get<bool>("c23aa411b1b8c1b9d2c83ac69a25632e8"));
        }
    }

    [Fact]
    public void DroppingOneFolderRemembersItsTrimmedPath() {
        using (MainWindow window = Reach.Open()) {
            TextBox source = window.Get<TextBox>("FolderNameTextBox");
            // The dropped path has spaces on both sides; both the saved setting and the text box
            // must receive it trimmed.
            DataObject folder = new DataObject(DataFormats.FileDrop, new[] { "  /tmp/dropped  " });
            // Raised through OnDragDrop so the window's handler runs as on a real drop.
            Reach.Raise(source, "OnDragDrop", new DragEventArgs(folder, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
            Assert.Equal("/tmp/dropped", Settings.Default.last_used_directory);
            Assert.Equal("/tmp/dropped", source.Text);
        }
    }

    [Fact]
    public void OnlyDraggedFilesGetTheCopyCursor() {
        using (MainWindow window = Reach.Open()) {
            TextBox source = window.Get<TextBox>("FolderNameTextBox");
            // The same path as file-drop data and as plain text: only the file-drop form may be
            // offered Copy, while the text form must get None.
            DragEventArgs files = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { "/tmp" }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "/tmp"), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Reach.Raise(source, "OnDragEnter", files);
            Reach.Raise(source, "OnDragEnter", text);
            Assert.Equal(DragDropEffects.Copy, files.Effect);
            Assert.Equal(DragDropEffects.None, text.Effect);
        }
    }
}
