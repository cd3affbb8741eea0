using System.Collections.Generic;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Ber
{
    /// <summary>
    /// PDF állományok kezelése
    /// </summary>
    public static class PDFManager
    {
        /// <summary>
        /// A megadott PDF-eket sorrendben egy állományba fűzi.
        /// </summary>
        /// <param name="pdfek">A PDF dokumentumok folyamai</param>
        /// <param name="fileNev">Az összefűzött állomány neve</param>
        /// <param name="cim">Az összefűzött dokumentum címe; üresen nem kerül beállításra</param>
        public static void Osszefuz(List<Stream> pdfek, string fileNev, string cim)
        {
            using (PdfDocument osszefuzott = new PdfDocument())
            {
                foreach (Stream pdf in pdfek)
                {
                    // The streams may be left at their end by the writer.
                    pdf.Position = 0;
                    using (PdfDocument forras = PdfReader.Open(pdf, PdfDocumentOpenMode.Import))
                    {
                        foreach (PdfPage oldal in forras.Pages)
                            osszefuzott.AddPage(oldal);
                    }
                }

                if (!string.IsNullOrEmpty(cim))
                    osszefuzott.Info.Title = cim;

                osszefuzott.Save(fileNev);
            }
        }
    }
}
