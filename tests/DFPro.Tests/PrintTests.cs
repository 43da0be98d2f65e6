/*
 * Exercises the outputs of HPTPrintDocument on one fixed two-page document: PDFit as vector
 * content, PDFit as one raster image per page, Print to the default printer, and PreviewIt in the
 * frmPrint window. TwoPages builds the pages. Pdf writes a file, reads it back, and checks its
 * header, trailer, page count and cross-reference table. Stream cuts one object's stream out by
 * its /Length so that content and image data can be inspected. Coordinates are in hundredths of an
 * inch on an 850 x 1100 page, which the PDF maps to 612 x 792 points, a factor of 0.72.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using TelneRen;
using Xunit;

namespace DFPro.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Latin-1 maps every byte to one char and back, so binary stream data survives the trip
        /// through a string.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        // Two pages laid out as the reports do: a group of shapes placed at the margin, an arc on the page.
        static HPTPrintDocument TwoPages()
        {
            var doc = new HPTPrintDocument();
            var font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            var img = new Bitmap(40, 30);
            using (var g = Graphics.FromImage(img)) g.Clear(Color.Red);
            for (int p = 1; p <= 2; p++)
            {
                var page = new PrintPage();
                // The group's origin is added to its members when it is placed on the page, so the
                // image at (0,300) lands at (25,325).
                var group = new PrintGroup(25, 25);
                string text = "Drive report page " + p;
                SizeF size = doc.MeasureString(text, font);
                group.AddObject(new ObjectText(text, 0, 0, (int)size.Width + 10, (int)size.Height + 2, font, Color.Black, new StringFormat()));
                group.AddObject(new ObjectLine(0, 40, 800, 40, 1, Color.Black));
                group.AddObject(new ObjectRectangle(0, 60, 200, 100, 1, Color.Black, true, Color.LightGray));
                group.AddObject(new ObjectEllipse(250, 60, 200, 100, 1, Color.Blue, true, Color.Yellow));
                group.AddObject(new ObjectImage(0, 300, 40, 30, img));
                // AddToPage takes the page by ref. The arc is added to the page itself, outside
                // the group, so its box stays at the page origin.
                group.AddToPage(ref page);
                page.AddObject(new ObjectArc(0, 0, 200, 200, 0, 90, 3, Color.Green));
                doc.AddPage(page);
            }
            return doc;
        }

        static string Pdf(HPTPrintDocument doc, bool asImage)
        {
            string file = Path.GetTempFileName();
            doc.PDFit(file, asImage);
            string pdf = Latin1.GetString(File.ReadAllBytes(file));
            File.Delete(file);
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.EndsWith("%%EOF", pdf);
            Assert.Contains("/Count 2", pdf);
            // startxref and every xref entry point at what they name.
            int xref = int.Parse(Regex.Match(pdf, @"startxref\r\n(\d+)").Groups[1].Value);
            Assert.StartsWith("xref", pdf.Substring(xref));
            // Only in-use entries ("n") are matched, and the i-th must start object i+1, so
            // objects have to be numbered from 1 in file order.
            var offsets = Regex.Matches(pdf.Substring(xref), @"(\d{10}) 00000 n").Cast<Match>().ToList();
            for (int i = 0; i < offsets.Count; i++)
                Assert.StartsWith((i + 1) + " 0 obj", pdf.Substring(int.Parse(offsets[i].Groups[1].Value)));
            return pdf;
        }

        // The stream of object n, checked against its /Length.
        static string Stream(string pdf, string n)
        {
            // Singleline lets .*? cross the lines between the object header, /Length and the
            // stream keyword. The \n before the number stops, say, object 1 matching inside 11.
            var m = Regex.Match(pdf, @"\n" + n + @" 0 obj\r\n<< .*?/Length (\d+)\r\n.*?stream\r\n", RegexOptions.Singleline);
            int length = int.Parse(m.Groups[1].Value), start = m.Index + m.Length;
            // Eleven characters cover "\r\nendstream". The pattern also allows endstream straight
            // after the data, so a wrong /Length fails here.
            Assert.Matches(@"^(\r\n)?endstream", pdf.Substring(start + length, 11));
            return pdf.Substring(start, length);
        }

        [Fact]
        public void PDFitWritesEachPageWithItsTextAndShapes()
        {
            var doc = TwoPages();
            // A new page is 850 x 1100 hundredths of an inch, which the MediaBox gives as 612 x
            // 792 points.
            Assert.Equal(new Size(850, 1100), doc.Pages[1].Dimensions);
            string pdf = Pdf(doc, false);
            // The captured number is each page's content object, used below to pull its stream.
            var pages = Regex.Matches(pdf, @"/Type /Page\r\n/Parent 3 0 R\r\n/MediaBox \[0 0 612 792\]\r\n/Contents (\d+) 0 R").Cast<Match>().ToList();
            Assert.Equal(2, pages.Count);
            Assert.Contains("/BaseFont /Helvetica\r\n", pdf);
            Assert.Contains("/Type /Catalog\r\n", pdf);
            for (int p = 1; p <= 2; p++)
            {
                string content = Stream(pdf, pages[p - 1].Groups[1].Value);
                Assert.Contains(" 9 Tf\r\n", content);
                Assert.Contains("(Drive report page " + p + ") Tj", content);
                // A rectangle path closed with h, then filled and stroked with B, as a filled
                // rectangle with a border needs.
                Assert.Contains(" re\r\nh\r\nB\r\n", content);
                Assert.Contains("/Img" + p + " Do", content);
                // The arc of box (0,0,200,200) from 0 sweeping 90 degrees clockwise runs from the
                // right point (144,720) down to the bottom point (72,648), drawn counterclockwise.
                Assert.Matches(@"2\.16 w\r\n[^w]*72\.000 648\.000 m\r\n[^m]* 144\.000 720\.000 c\r\nS", content);
                // The filled ellipse: its yellow fill path, then its blue border.
                Assert.Matches(@"1\.00000000 1\.00000000 0\.00000000 rg\r\n\r\n[\d. ]+ m\r\n([\d. ]+ c\r\n){4}f\r\n", content);
            }
        }

        [Fact]
        public void PDFitAsImageWritesEachPageAsOnePicture()
        {
            string pdf = Pdf(TwoPages(), true);
            Assert.DoesNotContain(" Tj", pdf);
            // Each page becomes one 850 x 1100 image XObject, one pixel per hundredth of an inch.
            var images = Regex.Matches(pdf, @"\n(\d+) 0 obj\r\n<< /Type /XObject\r\n/Subtype /Image\r\n/Name /Img\d\r\n/Width 850\r\n/Height 1100\r\n").Cast<Match>().ToList();
            Assert.Equal(2, images.Count);
            byte[] rgb = new byte[850 * 1100 * 3];
            // The image stream is deflated RGB. The loop keeps reading until the buffer is full or
            // Read returns 0, since one Read may return fewer bytes.
            using (var z = new InflaterInputStream(new MemoryStream(Latin1.GetBytes(Stream(pdf, images[0].Groups[1].Value)))))
                for (int read = 0, n; read < rgb.Length && (n = z.Read(rgb, read, rgb.Length - read)) > 0; read += n) { }
            // The top-left pixel is the white background.
            Assert.Equal(new byte[] { 255, 255, 255 }, rgb.Take(3));
            // The red picture sits at (25,325) on the page, in RGB order.
            Assert.Equal(new byte[] { 255, 0, 0 }, rgb.Skip((330 * 850 + 30) * 3).Take(3));
        }

        // CI's default printer is cups-pdf, which writes each job to ~/PDF through Ghostscript.
        [Fact]
        public void PrintSendsBothPagesToTheDefaultPrinterAtPageScale()
        {
            string dir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "PDF");
            System.Func<string[]> files = () => Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
            // Files already in the folder are remembered so that only the new job's output is
            // read.
            string[] before = files();
            TwoPages().Print();
            string pdf = "";
            // Polls every 500 ms, at most 120 times (one minute), until a new file ends with
            // %%EOF, because the printer writes it after Print returns.
            for (int i = 0; i < 120 && !pdf.TrimEnd().EndsWith("%%EOF"); i++, System.Threading.Thread.Sleep(500))
                foreach (string f in files().Except(before))
                    pdf = Latin1.GetString(File.ReadAllBytes(f));
            Assert.Contains("/Count 2", pdf);
            // Each stream inflated, kerning dropped from the text arrays: [(D)-28(r)...]TJ
            string text = Regex.Replace(string.Concat(Regex.Matches(pdf, "stream\r?\n").Cast<Match>().Select(m =>
            {
                // Each stream keyword starts an attempt to inflate the data after it. Streams that
                // are not deflated throw SharpZipBaseException and add nothing.
                try { return new StreamReader(new InflaterInputStream(new MemoryStream(Latin1.GetBytes(pdf.Substring(m.Index + m.Length)))), Latin1).ReadToEnd(); }
                catch (ICSharpCode.SharpZipLib.SharpZipBaseException) { return ""; }
            })), @"\)-?[\d.]+\(", "");
            Assert.Contains("Drive report page 1", text);
            Assert.Contains("Drive report page 2", text);
            // The 12-unit font prints at 8.64 points, a unit being a hundredth of an inch.
            Assert.Matches(@" 8\.6\d* Tf", text);
        }

        [Fact]
        public void PreviewItShowsFrmPrintUntilClosed()
        {
            bool shown = false;
            // A WinForms Timer ticks on the UI thread inside PreviewIt's modal loop, so it can
            // close the window that blocks the call.
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, e) =>
            {
                // frmPrint and, under Mono without a printer, the preview's error box; not other threads' forms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).Reverse().ToList())
                {
                    shown |= f is frmPrint && f.Visible;
                    f.Close();
                }
            };
            timer.Start();
            DialogResult result = TwoPages().PreviewIt();
            timer.Dispose();
            Assert.True(shown);
            // Closing the window instead of choosing an action gives Cancel.
            Assert.Equal(DialogResult.Cancel, result);
        }
    }
}
