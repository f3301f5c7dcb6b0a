using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace PatientCards.Tests
{
    /// <summary>
    /// Word files for templates: made with one paragraph for each array of run texts, and read back
    /// as their paragraphs' texts joined by "|", a line break as "\n".
    /// </summary>
    public static class Docx
    {
        public static void Make(string path, params string[][] paragraphs)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new Document(new Body(paragraphs.Select(runs =>
                    new Paragraph(runs.Select(r => new Run(new Text(r) { Space = SpaceProcessingModeValues.Preserve }))))));
            }
        }

        public static string Text(string path)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(path, false))
                return string.Join("|", doc.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p =>
                    string.Concat(p.Descendants().Select(e => e is Text ? ((Text)e).Text : e is Break ? "\n" : ""))));
        }
    }
}
