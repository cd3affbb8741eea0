// Stand-in for TX Text Control: the document kept as RTF text. The parser maps each character of the plain text
// (body, and each header/footer) to its span in the RTF source, so text can be found and replaced in place
// without rewriting the rest of the document (Mono's RichTextBox RTF writer loses ő and ű).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace TXTextControl
{
    internal sealed class RtfDokumentum
    {
        internal struct Karakter
        {
            public char C;
            public int Kezdet, Veg;      // span in the RTF source
            public bool Elvalaszto;      // a control word ends right before the span without a delimiter
        }

        public string Rtf = "";
        List<Karakter>[] csatornak = new[] { new List<Karakter>() };
        string[] szovegek = { "" };

        public int CsatornaSzam { get { return csatornak.Length; } }
        public string Szoveg(int csatorna) { return szovegek[csatorna]; }

        public void Betolt(string rtf)
        {
            Rtf = rtf ?? "";
            Elemez();
        }

        static readonly HashSet<string> Kihagyott = new HashSet<string> {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "listtable", "listoverridetable", "rsidtbl",
            "generator", "xmlnstbl", "latentstyles", "themedata", "colorschememapping", "datastore", "fldinst", "bkmkstart", "bkmkend",
            "revtbl", "filetbl", "pgdsctbl", "nonshppict", "shpinst", "footnote", "annotation", "atnid", "atnauthor", "mmathPr", "userprops", "docvar" };
        static readonly HashSet<string> FejLab = new HashSet<string> {
            "header", "headerl", "headerr", "headerf", "footer", "footerl", "footerr", "footerf" };

        sealed class Allapot { public int Csatorna; public bool Kihagy; public int Uc = 1; }

        void Elemez()
        {
            var lista = new List<List<Karakter>> { new List<Karakter>() };
            var verem = new Stack<Allapot>();
            var a = new Allapot();
            Encoding kodlap = Kodlap(1252);
            string s = Rtf;
            int i = 0, kihagyando = 0;
            bool csillag = false, elozoSzoVeg = false;
            int elozoVeg = -1;
            Action<char, int, int> hozzaad = (c, k, v) =>
            {
                if (a.Kihagy) return;
                lista[a.Csatorna].Add(new Karakter { C = c, Kezdet = k, Veg = v, Elvalaszto = elozoSzoVeg && elozoVeg == k });
            };
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '{')
                {
                    verem.Push(new Allapot { Csatorna = a.Csatorna, Kihagy = a.Kihagy, Uc = a.Uc });
                    i++;
                    elozoSzoVeg = false; kihagyando = 0;
                    continue;
                }
                if (c == '}')
                {
                    if (verem.Count > 0) a = verem.Pop();
                    i++; elozoSzoVeg = false; kihagyando = 0;
                    continue;
                }
                if (c == '\r' || c == '\n') { i++; continue; }
                int kezdet = i;
                if (c != '\\')
                {
                    i++;
                    if (kihagyando > 0) { kihagyando--; continue; }
                    hozzaad(c, kezdet, i);
                    elozoSzoVeg = false;
                    continue;
                }
                // control symbol or word
                if (i + 1 >= s.Length) { i++; continue; }
                char d = s[i + 1];
                if (!char.IsLetter(d))
                {
                    i += 2;
                    if (d == '\'')
                    {
                        int b = 0;
                        if (i + 2 <= s.Length && int.TryParse(s.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b)) i += 2;
                        if (kihagyando > 0) { kihagyando--; elozoSzoVeg = false; continue; }
                        // The byte after \' is decoded with the code page from \ansicpg only; a
                        // font's \fcharset, which RTF readers apply to text in that font, is not
                        // taken into account here.
                        hozzaad(kodlap.GetString(new[] { (byte)b })[0], kezdet, i);
                    }
                    else if (d == '*') { csillag = true; }
                    else if (kihagyando > 0) { kihagyando--; }
                    else if (d == '\\' || d == '{' || d == '}') hozzaad(d, kezdet, i);
                    else if (d == '~') hozzaad('\u00A0', kezdet, i);
                    else if (d == '_') hozzaad('\u2011', kezdet, i);
                    else if (d == '\r' || d == '\n') hozzaad('\n', kezdet, i);
                    elozoSzoVeg = false;
                    continue;
                }
                int j = i + 1;
                while (j < s.Length && char.IsLetter(s[j])) j++;
                string szo = s.Substring(i + 1, j - i - 1);
                int p = j;
                if (p < s.Length && (s[p] == '-' || char.IsDigit(s[p]))) { p++; while (p < s.Length && char.IsDigit(s[p])) p++; }
                string parameter = s.Substring(j, p - j);
                bool hatarolo = p < s.Length && s[p] == ' ';
                i = hatarolo ? p + 1 : p;
                int n = 0;
                bool vanParameter = parameter.Length > 0 && parameter != "-" && int.TryParse(parameter, out n);
                elozoSzoVeg = !hatarolo; elozoVeg = i;
                if (kihagyando > 0 && szo != "u") { kihagyando--; continue; }
                if (csillag || Kihagyott.Contains(szo)) { a.Kihagy = true; csillag = false; continue; }
                if (FejLab.Contains(szo)) { lista.Add(new List<Karakter>()); a.Csatorna = lista.Count - 1; a.Kihagy = false; continue; }
                // \binN is not handled, so the binary data after it would be read as text, whereas
                // in RTF it marks N raw bytes to skip.
                switch (szo)
                {
                    case "ansicpg": if (vanParameter) kodlap = Kodlap(n); break;
                    case "uc": if (vanParameter) a.Uc = n; break;
                    case "u":
                        if (vanParameter)
                        {
                            int veg = i, k = a.Uc;
                            // the fallback characters belong to this character's span
                            while (k > 0 && veg < s.Length && s[veg] != '{' && s[veg] != '}')
                            {
                                if (s[veg] == '\\' && veg + 1 < s.Length && s[veg + 1] == '\'') veg += 4;
                                else if (s[veg] == '\\') { veg++; while (veg < s.Length && char.IsLetter(s[veg])) veg++; if (veg < s.Length && s[veg] == ' ') veg++; }
                                else veg++;
                                k--;
                            }
                            hozzaad((char)(n < 0 ? n + 65536 : n), kezdet, veg);
                            i = veg; elozoSzoVeg = false;
                        }
                        break;
                    case "par": case "line": case "row": case "sect": case "page": hozzaad('\n', kezdet, i); break;
                    case "tab": case "cell": hozzaad('\t', kezdet, i); break;
                    case "emdash": hozzaad('\u2014', kezdet, i); break;
                    case "endash": hozzaad('\u2013', kezdet, i); break;
                    case "bullet": hozzaad('\u2022', kezdet, i); break;
                    case "lquote": hozzaad('\u2018', kezdet, i); break;
                    case "rquote": hozzaad('\u2019', kezdet, i); break;
                    case "ldblquote": hozzaad('\u201C', kezdet, i); break;
                    case "rdblquote": hozzaad('\u201D', kezdet, i); break;
                }
            }
            csatornak = lista.ToArray();
            szovegek = new string[csatornak.Length];
            for (int k = 0; k < csatornak.Length; k++)
            {
                var sb = new StringBuilder(csatornak[k].Count);
                foreach (Karakter kar in csatornak[k]) sb.Append(kar.C);
                szovegek[k] = sb.ToString();
            }
        }

        static Encoding Kodlap(int n)
        {
            try { return Encoding.GetEncoding(n); } catch (Exception) { return Encoding.GetEncoding(28591); }
        }

        /// <summary>Escapes plain text for RTF: \uN? for characters above ASCII.</summary>
        public static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\par ");
                else if (c == '\r') { }
                else if (c == '\t') sb.Append("\\tab ");
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Replaces a range of a channel's plain text; the new text takes the formatting of the range's first character.</summary>
        public void Csere(int csatorna, int kezdet, int hossz, string uj)
        {
            List<Karakter> l = csatornak[csatorna];
            if (kezdet < 0 || kezdet > l.Count) throw new ArgumentOutOfRangeException("kezdet");
            hossz = Math.Min(hossz, l.Count - kezdet);
            var sb = new StringBuilder(Rtf);
            string beszur = Escape(uj);
            if (hossz == 0)
            {
                int hely = kezdet < l.Count ? l[kezdet].Kezdet : (l.Count > 0 ? l[l.Count - 1].Veg : Rtf.LastIndexOf('}') < 0 ? Rtf.Length : Rtf.LastIndexOf('}'));
                bool elv = kezdet < l.Count && l[kezdet].Elvalaszto;
                sb.Insert(hely, (elv ? " " : "") + beszur);
            }
            else
            {
                for (int k = kezdet + hossz - 1; k > kezdet; k--)
                    sb.Remove(l[k].Kezdet, l[k].Veg - l[k].Kezdet);
                Karakter elso = l[kezdet];
                sb.Remove(elso.Kezdet, elso.Veg - elso.Kezdet);
                sb.Insert(elso.Kezdet, (elso.Elvalaszto ? " " : "") + beszur);
            }
            Rtf = sb.ToString();
            Elemez();
        }

        /// <summary>RTF written by Mono's RichTextBox, mended: it writes characters above U+00FF as \'hhh (e.g. ő as \'151).</summary>
        public static string MonoRtfJavit(string rtf)
        {
            return Regex.Replace(rtf ?? "", @"\\'(1[0-7][0-9a-fA-F])", m => "\\u" + int.Parse(m.Groups[1].Value, NumberStyles.HexNumber) + "?");
        }

        /// <summary>The RTF with every character above ASCII written as an escape, for saving.</summary>
        public string AsciiRtf()
        {
            var sb = new StringBuilder(Rtf.Length);
            foreach (char c in Rtf)
                if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            return sb.ToString();
        }
    }
}
