/*
 * Fills an existing Word file in place. CreateDocument runs Fill over the body and over each
 * header and footer part, and the changes are written when the using block disposes the document.
 * For each paragraph, Fill replaces every known placeholder through Replace, which matches across
 * the paragraph's text pieces. It then handles {Logo}, adding a new image part and drawing for
 * each occurrence through LogoDrawing. Last, BreakLines turns newlines in the inserted values into
 * line breaks.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace PatientCards.Lib
{
    /// <summary>
    /// Fills a copied Word template: each {Name} placeholder, named after a property here, gets the
    /// property's value, and {Logo} gets the logo picture, or nothing when there is none.
    /// </summary>
    public class EvsaniaDocX
    {
        public string Info { get; set; }
        /// <summary>
        /// Raw image bytes in any format System.Drawing can decode; they are re-encoded as PNG.
        /// </summary>
        public byte[] Logo { get; set; }
        public string NameCabinet { get; set; }
        public string PatientString { get; set; }
        public string BirthDayString { get; set; }
        public string SexString { get; set; }
        public string NumberString { get; set; }
        public string DateString { get; set; }
        public string ResearchName { get; set; }
        public string TextProtocol { get; set; }
        public string Conclusion { get; set; }
        public string Doctor { get; set; }

        public void CreateDocument(string path)
        {
            // The second argument opens the file for editing, so the file at path itself is
            // changed.
            using (WordprocessingDocument document = WordprocessingDocument.Open(path, true))
            {
                MainDocumentPart main = document.MainDocumentPart;
                Fill(main, main.Document);
                // Headers and footers are separate parts, and an image must be added to the part
                // whose drawing refers to it, so each is filled with its own part.
                foreach (HeaderPart header in main.HeaderParts) Fill(header, header.Header);
                foreach (FooterPart footer in main.FooterParts) Fill(footer, footer.Footer);
            }
        }

        void Fill(OpenXmlPart part, OpenXmlElement root)
        {
            // Logo is not listed here; it is handled after the text placeholders, and null values
            // become empty in Replace.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "Info", Info }, { "NameCabinet", NameCabinet }, { "PatientString", PatientString },
                { "BirthDayString", BirthDayString }, { "SexString", SexString }, { "NumberString", NumberString },
                { "DateString", DateString }, { "ResearchName", ResearchName }, { "TextProtocol", TextProtocol },
                { "Conclusion", Conclusion }, { "Doctor", Doctor }
            };
            // ToList takes a snapshot, because the loop below inserts runs, breaks and texts into
            // the tree.
            foreach (Paragraph paragraph in root.Descendants<Paragraph>().ToList())
            {
                Text first;
                foreach (KeyValuePair<string, string> value in values)
                    for (int at = 0; (at = Replace(paragraph, "{" + value.Key + "}", value.Value, at, out first)) >= 0; ) { }
                // The placeholder is removed; when there is a logo, a new run with the picture
                // goes right after the element holding the text where the placeholder began, one
                // image part per occurrence.
                for (int at = 0; (at = Replace(paragraph, "{Logo}", string.Empty, at, out first)) >= 0; )
                    if (Logo != null && Logo.Length > 0) first.Parent.InsertAfterSelf(new Run(LogoDrawing(part)));
                // Values can hold newlines, which Word does not show as breaks, so those texts are
                // split.
                foreach (Text text in paragraph.Descendants<Text>().Where(t => t.Text.Contains("\n")).ToList())
                    BreakLines(text);
            }
        }

        /// <summary>
        /// Replaces the first placeholder of the paragraph from the given position on, which may be
        /// split over several runs; returns the position after the value, or -1 when there is none,
        /// and the text element it began in.
        /// </summary>
        static int Replace(Paragraph paragraph, string placeholder, string value, int searchFrom, out Text first)
        {
            // Read anew on each call, because the previous call changed the texts.
            List<Text> texts = paragraph.Descendants<Text>().ToList();
            string all = string.Concat(texts.Select(t => t.Text));
            int start = all.IndexOf(placeholder, searchFrom);
            first = null;
            if (start < 0) return -1;
            // Turning "\r\n" into "\n" makes BreakLines split once per line.
            value = (value ?? string.Empty).Replace("\r\n", "\n");
            int end = start + placeholder.Length, position = 0;
            foreach (Text text in texts)
            {
                // from and to are this text's span in the joined string.
                int from = position, to = position + text.Text.Length;
                position = to;
                // Texts wholly before or after the placeholder are skipped.
                if (to <= start || from >= end) continue;
                string before = start > from ? text.Text.Substring(0, start - from) : string.Empty;
                // For texts "ab{Doc" and "tor}x" with placeholder "{Doctor}" (start 2, end 10),
                // the first becomes "ab" plus the value and the second keeps only "x".
                string after = end < to ? text.Text.Substring(end - from) : string.Empty;
                if (first == null)
                {
                    first = text;
                    text.Text = before + value + after;
                }
                else text.Text = after;
                // Preserve keeps leading and trailing spaces of the cut pieces, which Word would
                // otherwise drop.
                text.Space = SpaceProcessingModeValues.Preserve;
            }
            // The whole value sits in the first text, so the returned position is its end in the
            // new joined string.
            return start + value.Length;
        }

        /// <summary>
        /// Splits a text holding line breaks into texts with a break between each.
        /// </summary>
        static void BreakLines(Text text)
        {
            // For "a\nb" the text keeps "a", then a Break and a new text "b" follow.
            string[] lines = text.Text.Split('\n');
            text.Text = lines[0];
            OpenXmlElement last = text;
            for (int i = 1; i < lines.Length; i++)
            {
                // InsertAfterSelf returns the inserted element, so last moves forward and the
                // pieces keep their order.
                last = last.InsertAfterSelf(new Break());
                last = last.InsertAfterSelf(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
        }

        /// <summary>
        /// The logo as an inline picture of the given part, at most one inch high.
        /// </summary>
        Drawing LogoDrawing(OpenXmlPart part)
        {
            long cx, cy;
            byte[] png;
            // Decoding and re-encoding lets any image format supported by System.Drawing be
            // embedded as PNG.
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(new MemoryStream(Logo)))
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
                // 9525 EMU per pixel is 914400 EMU per inch divided by 96 pixels.
                cx = image.Width * 9525L;
                cy = image.Height * 9525L;
            }
            // A 200 x 150 pixel image gives cx 1905000 and cy 1428750; scaling gives cx 1219200
            // and cy 914400, which keeps the aspect ratio. Width alone is never limited.
            if (cy > 914400L)
            {
                cx = cx * 914400L / cy;
                cy = 914400L;
            }
            // The image part belongs to the same part as the drawing, so the relationship id taken
            // below resolves there.
            ImagePart imagePart = part is HeaderPart ? ((HeaderPart)part).AddImagePart(ImagePartType.Png)
                : part is FooterPart ? ((FooterPart)part).AddImagePart(ImagePartType.Png) : ((MainDocumentPart)part).AddImagePart(ImagePartType.Png);
            imagePart.FeedData(new MemoryStream(png));
            return new Drawing(
                new DW.Inline(
                    new DW.Extent() { Cx = cx, Cy = cy },
                    new DW.EffectExtent() { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DW.DocProperties() { Id = 1U, Name = "Logo" },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks() { NoChangeAspect = true }),
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties() { Id = 0U, Name = "logo.png" }, new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip() { Embed = part.GetIdOfPart(imagePart) }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(
                                new A.Transform2D(new A.Offset() { X = 0L, Y = 0L }, new A.Extents() { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle }))
                    ) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" })
                ) { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
