// Stand-in for TX Text Control: enumerations, small value types and events used by the program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace TXTextControl
{
    public enum EditMode { Edit, ReadOnly, Protected }
    public enum StreamType { RichTextFormat, MSWord, AdobePDF }
    public enum BinaryStreamType { AdobePDF }
    public enum StringStreamType { RTFFormat }
    public enum BorderStyle { None, Sunken3D }
    public enum ViewMode { PageView, NormalHideWhitespace }

    [Flags]
    public enum FindOptions { None = 0, MatchCase = 1, MatchWildcards = 2 }

    public enum Button { None, Save, Print, Cut, Copy, Paste, Find, Undo, Redo, Table, ExpandedView, FormField, ImageBrowse, AutoText }

    /// <summary>A text position to put the caret at.</summary>
    public sealed class InputPosition
    {
        public InputPosition(int textPosition) { TextPosition = textPosition; }
        public int TextPosition { get; private set; }
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class PageMargins
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>Page size in hundredths of an inch.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class PageSize
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class TextContextMenuEventArgs : CancelEventArgs { }

    public delegate void TextContextMenuEventHandler(object sender, TextContextMenuEventArgs e);

    /// <summary>The current selection of one part of the document (body, header or footer).</summary>
    public sealed class Selection
    {
        readonly Resz resz;
        int start, length;
        internal Selection(Resz resz) { this.resz = resz; }

        public int Start
        {
            get { return start; }
            set { start = Math.Max(0, Math.Min(value, resz.Szoveg.Length)); length = Math.Min(length, resz.Szoveg.Length - start); }
        }

        public int Length
        {
            get { return length; }
            set { length = Math.Max(0, Math.Min(value, resz.Szoveg.Length - start)); }
        }

        /// <summary>The selected text; setting it replaces the selection and puts the caret after the new text.</summary>
        public string Text
        {
            get { return resz.Szoveg.Substring(start, length); }
            set
            {
                string uj = value ?? "";
                resz.Csere(start, length, uj);
                start += uj.Length;
                length = 0;
            }
        }
    }

    /// <summary>One part of the document with its own text: the body or a header/footer.</summary>
    internal sealed class Resz
    {
        readonly TextControl tc;
        readonly int csatorna;
        public readonly Selection Selection;
        public Resz(TextControl tc, int csatorna) { this.tc = tc; this.csatorna = csatorna; Selection = new Selection(this); }
        public string Szoveg { get { return tc.Dokumentum(csatorna); } }
        public void Csere(int kezdet, int hossz, string uj) { tc.Csere(csatorna, kezdet, hossz, uj); }

        public int Find(string mit, int kezdet, FindOptions opciok)
        {
            string s = Szoveg;
            if (kezdet < 0 || kezdet > s.Length) return -1;
            int hely = s.IndexOf(mit, kezdet, (opciok & FindOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (hely >= 0) { Selection.Start = hely; Selection.Length = mit.Length; }
            return hely;
        }
    }

    public sealed class HeaderFooter
    {
        readonly Resz resz;
        internal HeaderFooter(Resz resz) { this.resz = resz; TextChars = new TextCharCollection(resz); }
        public Selection Selection { get { return resz.Selection; } }
        public TextCharCollection TextChars { get; private set; }
        public int Find(string text, int start, FindOptions options) { return resz.Find(text, start, options); }
    }

    public sealed class TextCharCollection
    {
        readonly Resz resz;
        internal TextCharCollection(Resz resz) { this.resz = resz; }
        public int Count { get { return resz.Szoveg.Length; } }
    }

    public sealed class HeaderFooterCollection : IEnumerable
    {
        readonly List<HeaderFooter> lista;
        internal HeaderFooterCollection(List<HeaderFooter> lista) { this.lista = lista; }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
    }

    public sealed class Section
    {
        internal Section(HeaderFooterCollection hf) { HeadersAndFooters = hf; }
        public HeaderFooterCollection HeadersAndFooters { get; private set; }
    }

    public sealed class SectionCollection
    {
        readonly TextControl tc;
        internal SectionCollection(TextControl tc) { this.tc = tc; }
        /// <summary>The section at the input position (the stand-in keeps one section).</summary>
        public Section GetItem() { return new Section(new HeaderFooterCollection(tc.FejlecekLablecek())); }
    }
}

namespace TXTextControl.DocumentServer
{
    // The program only names this namespace in a using directive.
    internal static class NevterJelolo { }
}

namespace TXTextControl.DocumentServer.PageSetup
{
    // The program only names this namespace in a using directive.
    internal static class NevterJelolo { }
}
