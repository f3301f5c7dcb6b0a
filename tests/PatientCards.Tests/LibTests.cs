/*
 * Checks FirstCharUpper and how EvsaniaDocX fills a Word template. A placeholder split across runs
 * is still found, and {Logo} becomes one picture when logo bytes are given and is removed
 * otherwise.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using PatientCards.Lib;
using Xunit;

namespace PatientCards.Tests
{
    public class LibTests
    {
        [Fact]
        public void FirstCharUpperRaisesOnlyTheFirstLetter()
        {
            Assert.Equal("Иванов", "иванов".FirstCharUpper());
            Assert.Equal("", "".FirstCharUpper());
        }

        [Fact]
        public void LogoPlaceholderGetsThePictureOrNothing()
        {
            string dir = TestDb.Fresh();
            string path = Path.Combine(dir, "Temp", "logo.docx");
            // {Logo} is split between two runs, and with no logo set it vanishes, leaving the
            // brackets "[]" around nothing.
            Docx.Make(path, new[] { "[{Lo", "go}] {Doctor}" });
            new EvsaniaDocX { Doctor = "Сидоров" }.CreateDocument(path);
            Assert.Equal("[] Сидоров", Docx.Text(path));

            byte[] logo;
            // A blank 40 by 20 PNG made in memory serves as the logo bytes.
            using (Bitmap image = new Bitmap(40, 20))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                logo = stream.ToArray();
            }
            Docx.Make(path, new[] { "{Logo}" });
            new EvsaniaDocX { Logo = logo }.CreateDocument(path);
            using (WordprocessingDocument doc = WordprocessingDocument.Open(path, false))
            {
                Assert.Single(doc.MainDocumentPart.ImageParts);
                Assert.Single(doc.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Drawing>());
            }
        }
    }
}
