// Stand-in for the Aspose.Pdf library, which is not served here. Document reads the embedded files
// of a PDF with iTextSharp; License refuses every licence.
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;

namespace Aspose.Pdf {
    public class FileSpecification {
        public string Name;
        public Stream Contents;
    }

    public class Document : IDisposable {
        public List<FileSpecification> EmbeddedFiles = new List<FileSpecification>();
        private PdfReader reader;

        // Every entry of the catalog's Names/EmbeddedFiles tree, with its stored file name and bytes.
        public Document(string path) {
            reader = new PdfReader(path);
            PdfDictionary names = reader.Catalog.GetAsDict(PdfName.Names);
            PdfDictionary tree = names == null ? null : names.GetAsDict(PdfName.Embeddedfiles);
            if (tree == null)
                return;
            foreach (PdfObject entry in PdfNameTree.ReadTree(tree).Values) {
                PdfDictionary fileSpec = (PdfDictionary)PdfReader.GetPdfObject(entry);
                PdfDictionary ef = fileSpec.GetAsDict(PdfName.EF);
                PrStream stream = (PrStream)PdfReader.GetPdfObject(ef.Get(PdfName.F));
                EmbeddedFiles.Add(new FileSpecification {
                    Name = fileSpec.GetAsString(PdfName.F).ToUnicodeString(),
                    Contents = new MemoryStream(PdfReader.GetStreamBytes(stream))
                });
            }
        }

        public void Dispose() {
            reader.Close();
        }
    }

    public class License {
        public void SetLicense(Stream stream) {
            throw new InvalidOperationException("The licence is refused.");
        }
    }
}
