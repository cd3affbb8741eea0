using System;
using System.Text;

namespace Ber
{
    /// <summary>
    /// One fixed-width field of the Electra-style bank files (ElectraEUtalas, ElectraCSUtalas,
    /// EOTP178Utalas). Value holds exactly the given number of characters: a text is cut or padded
    /// with spaces on the right, a number is right-aligned and padded with the given character.
    /// The files are written with BinaryWriter.Write(char[]), which is UTF-8, so accented letters
    /// are written without their accents to keep every field one byte per character.
    /// </summary>
    public class ElectraString
    {
        /// <summary>
        /// Which characters the field may hold. The numeric form of a value (the callers also pass
        /// plain 0 and 3) follows this order.
        /// </summary>
        public enum Karakterkeszlet
        {
            /// <summary>Any text, as given.</summary>
            Normal = 0,
            /// <summary>Upper-case text.</summary>
            Nagybetusek = 1,
            /// <summary>Digits only.</summary>
            Szamok = 2,
            /// <summary>A name: upper-case text.</summary>
            Nev = 3,
            /// <summary>Upper-case letters, digits and separators (space . , - / ( ) + ? : ').</summary>
            Nagybetu_Szam_Tag = 4,
            /// <summary>As Nagybetu_Szam_Tag.</summary>
            Nagybetu_Szam_Tag_Tavh = 5,
            /// <summary>As Nagybetu_Szam_Tag.</summary>
            Tag_Tavh = 6
        }

        private const string Tagolojelek = " .,-/()+?:'";
        private const string Ekezetes = "áéíóöőúüűÁÉÍÓÖŐÚÜŰ";
        private const string Ekezetnelkul = "aeiooouuuAEIOOOUUU";

        private readonly char[] ertek;

        public ElectraString(string value, int hossz)
            : this(value, hossz, Karakterkeszlet.Normal)
        {
        }

        public ElectraString(string value, int hossz, int mod)
            : this(value, hossz, (Karakterkeszlet)mod)
        {
        }

        public ElectraString(string value, int hossz, Karakterkeszlet mod)
        {
            string szoveg = Atalakit(value ?? "", mod);
            if (szoveg.Length > hossz)
                szoveg = szoveg.Substring(0, hossz);
            ertek = szoveg.PadRight(hossz, ' ').ToCharArray();
        }

        public ElectraString(int value, int hossz, int mod, char kitolto)
            : this(value, hossz, (Karakterkeszlet)mod, kitolto)
        {
        }

        public ElectraString(int value, int hossz, Karakterkeszlet mod, char kitolto)
        {
            string szoveg = value.ToString();
            // A number wider than the field keeps its last digits.
            if (szoveg.Length > hossz)
                szoveg = szoveg.Substring(szoveg.Length - hossz);
            ertek = szoveg.PadLeft(hossz, kitolto).ToCharArray();
        }

        /// <summary>
        /// The field, exactly as wide as it was given.
        /// </summary>
        public char[] Value
        {
            get { return ertek; }
        }

        public override string ToString()
        {
            return new string(ertek);
        }

        private static string Atalakit(string szoveg, Karakterkeszlet mod)
        {
            StringBuilder sb = new StringBuilder(szoveg.Length);
            foreach (char eredeti in szoveg)
            {
                char c = eredeti;
                int i = Ekezetes.IndexOf(c);
                if (i >= 0)
                    c = Ekezetnelkul[i];
                else if (c > 126 || c < 32)
                    c = ' ';

                switch (mod)
                {
                    case Karakterkeszlet.Normal:
                        sb.Append(c);
                        break;
                    case Karakterkeszlet.Szamok:
                        if (char.IsDigit(c))
                            sb.Append(c);
                        break;
                    case Karakterkeszlet.Nagybetusek:
                    case Karakterkeszlet.Nev:
                        sb.Append(char.ToUpperInvariant(c));
                        break;
                    default:
                        c = char.ToUpperInvariant(c);
                        sb.Append((c >= 'A' && c <= 'Z') || char.IsDigit(c) || Tagolojelek.IndexOf(c) >= 0 ? c : ' ');
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
