/*
 * Checks how the main window extracts files embedded in PDF portfolios by building real portfolios
 * with iTextSharp and calling ReadFolderStructure on them directly. Each test makes a fresh
 * temporary folder and writes portfolios whose embedded file contents equal their stored file
 * names. It then runs extraction into an out folder beside them and reads back what was written.
 * Expected paths are assembled from the same keyed string table, so they follow whatever text it
 * returns.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using EMLConverterWizard;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.collection;
using Xunit;

// ReadFolderStructure as the run calls it, with paths written with backslashes as the program
// builds them (the tests run under MONO_IOMAP=all).
public class ExtractionTests {
    /// <summary>
    /// Looks up the keyed table's text for a number, so expected names and paths come from the
    /// table rather than fixed literals.
    /// </summary>
    static string Table(int key) {
        return A.c2446f2ab39c6a916b027a69e046a5ba4.c836ca01299a8ae0438856af42cd4aa49(key);
    }

    /// <summary>
    /// Turns forward slashes into backslashes so paths compare equal to the backslash form the run
    /// builds.
    /// </summary>
    static string Windows(string path) {
        return path.Replace('/', '\\');
    }

    /// <summary>
    /// Builds a collection folder dictionary with an id, a display name and at most one Child;
    /// nesting calls gives a chain, as the first test does with root holding Sub.
    /// </summary>
    static PdfDictionary Folder(int id, string name, PdfDictionary child) {
        PdfDictionary folder = new PdfDictionary(new PdfName("Folder"));
        folder.Put(PdfName.Id, new PdfNumber(id));
        folder.Put(PdfName.Name, new PdfString(name));
        if (child != null)
            folder.Put(new PdfName("Child"), child);
        return folder;
    }

    // A portfolio named with the table's extension. Each entry is a name-tree name whose part after
    // any '>' is the stored file name, which is also the file's content.
    static string Portfolio(string folder, string name, PdfDictionary folders, params string[] entries) {
        string path = Path.Combine(folder, name + Table(9864));
        using (FileStream stream = new FileStream(path, FileMode.Create)) {
            Document document = new Document();
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            document.Open();
            document.Add(new Paragraph(name));
            foreach (string entry in entries) {
                // With no '>' in the entry, IndexOf gives -1 and Substring(0) keeps the whole
                // entry; for an entry like x12>b.txt it keeps b.txt.
                string file = entry.Substring(entry.IndexOf('>') + 1);
                // The file name is also the UTF-8 content, so each extracted file can be checked
                // by reading its text.
                writer.AddFileAttachment(entry, PdfFileSpecification.FileEmbedded(writer, file, file, Encoding.UTF8.GetBytes(file)));
            }
            if (folders != null) {
                // Without folders the portfolio gets no collection dictionary at all.
                PdfCollection collection = new PdfCollection(PdfCollection.DETAILS);
                collection.Put(new PdfName("Folders"), folders);
                writer.Collection = collection;
            }
            document.Close();
        }
        // Returned in backslash form because Extract cuts the portfolio's file name at the last
        // backslash.
        return Windows(path);
    }

    // Extracts one portfolio and gives the folder the run makes for it.
    static string Extract(MainWindow window, string root, string portfolio) {
        // Every portfolio extracted in the same test writes under this one out folder.
        string output = Windows(Path.Combine(root, "out"));
        // The tests read the results as soon as this call returns, without waiting or pumping
        // messages.
        window.ReadFolderStructure(1, 6, output, portfolio, "");
        // The expected folder is the output path, then the table's text, then the portfolio's file
        // name with its extension.
        return output + Table(7144) + portfolio.Substring(portfolio.LastIndexOf('\\') + 1);
    }

    /// <summary>
    /// Counts .txt files at any depth under root, which is how the cap and stop tests measure what
    /// was written.
    /// </summary>
    static int Written(string root) {
        return Directory.GetFiles(root, "*.txt", SearchOption.AllDirectories).Length;
    }

    [Fact]
    public void WritesAttachmentsAndCollectionFolders() {
        string root = Reach.TempFolder();
        // An entry in a collection folder: the folder's id stands between the first character and '>'.
        string inSub = Table(7147) + "12>b.txt";
        // Reads the folder id back out of the entry by skipping its first character and stopping
        // at '>', so the entry names the same id that Folder gives the Sub dictionary.
        int subId = int.Parse(inSub.Substring(1, inSub.IndexOf('>') - 1));
        string portfolio = Portfolio(root, "p", Folder(1, "root", Folder(subId, "Sub", null)), "a.txt", inSub);
        using (MainWindow window = Reach.Open()) {
            string folder = Extract(window, root, portfolio);
            // a.txt carries no folder id and lands directly in the portfolio's folder, while b.txt
            // goes into a Sub directory named after the collection folder.
            Assert.Equal("a.txt", File.ReadAllText(folder + Table(7144) + "a.txt"));
            Assert.True(Directory.Exists(folder + "\\Sub"));
            Assert.Equal("b.txt", File.ReadAllText(folder + "\\Sub" + Table(7144) + "b.txt"));
        }
    }

    [Fact]
    public void TheTrialCapStopsAtFiveAttachmentsAcrossFiles() {
        string root = Reach.TempFolder();
        using (MainWindow window = Reach.Open()) {
            // Three attachments each in p and q make six, and the same window handles both, so the
            // cap must hold across calls and leave five written.
            Extract(window, root, Portfolio(root, "p", null, "a.txt", "b.txt", "c.txt"));
            Extract(window, root, Portfolio(root, "q", null, "d.txt", "e.txt", "f.txt"));
        }
        Assert.Equal(5, Written(root));
    }

    [Fact]
    public void TheAsposeEngineWritesEachAttachment() {
        string root = Reach.TempFolder();
        using (MainWindow window = Reach.Open()) {
            // Checking the box selects the other extraction engine; the expected files are the
            // same as on the default path.
            window.Get<CheckBox>("AsposeCheckBox").Checked = true;
            string folder = Extract(window, root, Portfolio(root, "p", null, "a.txt", "b.txt"));
            Assert.Equal("a.txt", File.ReadAllText(folder + Table(7144) + "a.txt"));
            Assert.Equal("b.txt", File.ReadAllText(folder + Table(7144) + "b.txt"));
        }
    }

    [Fact]
    public void StopLetsNoFurtherFileStart() {
        string root = Reach.TempFolder();
        using (MainWindow window = Reach.Open()) {
            // Stop is clicked before any extraction, so the run that follows must start no file
            // and write nothing.
            window.Get<Button>("StopButton").PerformClick();
            Extract(window, root, Portfolio(root, "p", null, "a.txt"));
        }
        Assert.Equal(0, Written(root));
    }
}
