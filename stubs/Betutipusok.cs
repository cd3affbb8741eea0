// Shared by the stand-ins for Microsoft ReportViewer and TX Text Control: PDFsharp font resolver over Debian's DejaVu
// fonts (fonts-dejavu-core).
using System;
using System.IO;
using PdfSharp.Fonts;

namespace Stubs
{
    internal sealed class DejaVuFontResolver : IFontResolver
    {
        static readonly string[] Konyvtarak = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/TTF", "/usr/share/fonts/dejavu" };

        internal static void Beallit()
        {
            try
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
            catch (InvalidOperationException) { }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string f = (familyName ?? "").ToLowerInvariant();
            string alap = f.Contains("mono") || f.Contains("courier") ? "DejaVuSansMono" : f.Contains("serif") && !f.Contains("sans") || f.Contains("times") ? "DejaVuSerif" : "DejaVuSans";
            // isItalic is ignored and no italic simulation is requested, so italic text comes out
            // upright. PDFsharp itself can simulate italics when a resolver asks for it.
            return new FontResolverInfo(alap + (isBold ? "-Bold" : ""));
        }

        public byte[] GetFont(string faceName)
        {
            foreach (string k in Konyvtarak)
            {
                string p = Path.Combine(k, faceName + ".ttf");
                if (File.Exists(p)) return File.ReadAllBytes(p);
            }
            throw new FileNotFoundException("Font not found (install fonts-dejavu-core): " + faceName);
        }
    }
}
