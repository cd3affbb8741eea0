using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// Egy LocalReport oldalait nyomtató PrintDocument. A BeforePrint képként rendereli az oldalakat,
    /// a nyomtatás oldalanként egy képet rajzol a lapra.
    /// </summary>
    public class ReportPrintDocument : PrintDocument
    {
        private LocalReport riport;
        private List<Stream> oldalak = new List<Stream>();
        private int aktualisOldal;
        private int xEltolas;
        private int yEltolas;

        public ReportPrintDocument(LocalReport localReport)
        {
            riport = localReport;
        }

        /// <summary>
        /// Nyomtatás előtt rendereli a riport oldalait.
        /// </summary>
        /// <param name="sender">A nyomtatandó dokumentum</param>
        /// <param name="XOffset">Vízszintes eltolás (1/100 hüvelyk)</param>
        /// <param name="YOffset">Függőleges eltolás (1/100 hüvelyk)</param>
        public void BeforePrint(object sender, int XOffset, int YOffset)
        {
            xEltolas = XOffset;
            yEltolas = YOffset;

            foreach (Stream s in oldalak)
                s.Dispose();
            oldalak.Clear();
            aktualisOldal = 0;

            Warning[] figyelmeztetesek;
            riport.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>", OldalFolyam, out figyelmeztetesek);
        }

        private Stream OldalFolyam(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            MemoryStream s = new MemoryStream();
            oldalak.Add(s);
            return s;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            if (aktualisOldal >= oldalak.Count)
            {
                e.HasMorePages = false;
                return;
            }

            Stream oldal = oldalak[aktualisOldal];
            oldal.Position = 0;
            using (Image kep = Image.FromStream(oldal))
            {
                // The page image covers the whole sheet; the origin of the graphics is the
                // printable area, so the hard margins are taken back.
                Rectangle hely = new Rectangle(
                    xEltolas - (int)e.PageSettings.HardMarginX,
                    yEltolas - (int)e.PageSettings.HardMarginY,
                    e.PageBounds.Width,
                    e.PageBounds.Height);
                e.Graphics.DrawImage(kep, hely);
            }

            aktualisOldal++;
            e.HasMorePages = aktualisOldal < oldalak.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            // Another Print() starts again from the first page.
            aktualisOldal = 0;
        }
    }
}
