/*
 * Abstract base for building tax-form documents whose fields are checked before they are written
 * to disk as XML. A subclass implements Letrehoz, fills a NyomtatvanyElemDictionary per form and
 * calls NyomtatvanybaFeltolt. That call runs TipusEsHosszEllenrozes on every element, which sends
 * blocking problems to hibaLista and truncations or unknown types to figyelmeztetsLista. The
 * non-empty fields are appended to the form's field array. The finished forms are collected in
 * nyomtatvanyLista, and LemezreMent copies them into the Nyomtatvanyok root and serializes it with
 * XmlSerializer.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;



namespace Ber
{
    abstract class NyomtatvanyAlap
    {
        /// <summary>
        /// The logger is keyed by the declaring type, so entries from every subclass share this
        /// class's logger name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected BevallasTipus Tipus;

        private List<string> OnellHelyesKellLapok;

        public NyomtatvanyAlap()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();

            OnellHelyesKellLapok = new List<string>();
            // Each identifier is the result of Segedeszkoz.Right on the processing year with
            // length 2, followed by a fixed page suffix.
            OnellHelyesKellLapok.Add(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "08A-01-01");
            OnellHelyesKellLapok.Add(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "08A-01-02");
        }


        /// <summary>
        /// Subclasses build their forms here and report an integer result.
        /// </summary>
        public abstract int Letrehoz();

        /// <summary>
        /// Errors are blocking problems such as a missing required field, while warnings cover
        /// truncated values and unknown data types.
        /// </summary>
        public List<string> HibaLista  { get{return hibaLista;}}
        public List<string> FigyelmeztetsLista { get { return figyelmeztetsLista; } }

        protected List<string> hibaLista = new List<string>();
        protected List<string> figyelmeztetsLista = new List<string>();
        protected nyomtatvanyok Nyomtatvanyok;
        protected List<nyomtatvany> nyomtatvanyLista;

        /// <summary>
        /// A megtörten hibát a hibaLista objektumhoz csatolja
        /// </summary>
        /// <param name="hiba"></param>
        public void Hiba(string hiba)
        {
            hibaLista.Add(hiba);
        }

        /// <summary>
        /// Visszaad egy hibaüzenetet a mező/dokumentum azonosítóval
        /// </summary>
        /// <param name="akcio"></param>
        /// <param name="hiba"></param>
        /// <returns></returns>
        protected string Hibauzenet(Nyomtatvany akcio, string hiba = null,SZEMELY szemely=null)
        {
            // The message text is resolved in order: the explicit hiba argument, then
            // akcio.Hibauzenet, then a generic "missing field" text built from AkcioAzon when both
            // are null or empty.
            string hibaStr = hiba ?? akcio.Hibauzenet;
            string sz = "";
            if (szemely != null)
            {
                sz = " személy:" + szemely.VEZNEV + " " + szemely.UTONEV + " ";
            }


            if (hibaStr == null || hibaStr == "")
            {
                hibaStr = "Hibás vagy hiányzó '" + akcio.AkcioAzon + "' mező!";
            }
            // The person's name, if given, and the document, page and row of the field are
            // appended, so every message can be traced back to its form location.
            return string.Format(hibaStr+sz+ " dokumentum: {0}, lap: {1},sor: {2}", akcio.Nyomtatvany1, akcio.Lap, akcio.Sor);
        }

        /// <summary>
        /// Ellenőrzi a mezők tipusát és hosszát
        /// </summary>
        /// <param name="akcio"></param>
        /// <param name="m"></param>
        /// <param name="szemely"></param>
        protected void TipusEsHosszEllenrozes(Nyomtatvany akcio, mezo m,SZEMELY szemely=null)
        {

            // Type codes are compared case-insensitively. "S" and "N" values longer than MaxHossz
            // are cut to MaxHossz characters and produce a warning, "L" gets no length check, and
            // any other code is logged and warned about. A null value skips the length checks.
            if (akcio.Adattipus.ToUpper() == "S")
            {
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú szöveg a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), rövidítve lett!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "N")
            {
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú mező a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), ellenőrizze!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "L")
            { }
            else
            {
                string hiba = Hibauzenet(akcio, "Ismeretlen adattípus:'" + akcio.Adattipus + "'", szemely);
                figyelmeztetsLista.Add(hiba);
                log.ErrorFormat(hiba);
            }

            // The required-field check runs regardless of data type and adds an error rather than
            // a warning when the value is null or empty.
            if (akcio.Kotelezo)
            {
                if (m.Value == null || m.Value == "")
                {
                    hibaLista.Add(Hibauzenet(akcio, "Kötelező mező: " + akcio.AkcioAzon, szemely));
                }
            }
        }

        /// <summary>
        /// Az osszeget 1000-el osztva kerekitve, mintha lehet (+ -) ertékel
        /// </summary>
        /// <param name="Ezeres"></param>
        /// <param name="pontosErtek"></param>
        /// <returns></returns>
        protected string EzresKerekitesKulonbseg(Decimal Ezeres, Decimal pontosErtek)
        {
            string ki = "";
            // The exact amount is divided by 1000 and rounded half away from zero. For example,
            // pontosErtek 12500 gives 12.5, which rounds to 13. Ezeres 12 then yields "-1", Ezeres
            // 14 yields "+1", and equal values yield "".
            Decimal ki2 = Ezeres - Math.Round(pontosErtek / 1000, MidpointRounding.AwayFromZero);
            if (ki2 < 0)
                ki = ki2.toStringHu();
            else if (ki2 > 0)
                ki = "+" + ki2.toStringHu();
            return ki;
        }

        /// <summary>
        /// A nyomtatvány fájlba mentése
        /// </summary>
        /// <returns></returns>
        public string LemezreMent(string FileNev)
        {
            try
            {
                if (!File.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));
                }
                // The list is copied into the serialized root only at save time, so forms added
                // after an earlier save are included in the next file.
                Nyomtatvanyok.nyomtatvany = nyomtatvanyLista.ToArray();
                XmlSerializer x = new XmlSerializer(typeof(nyomtatvanyok));

                var writer = new StreamWriter(FileNev);
                // The file at FileNev is created or overwritten by the StreamWriter.
                x.Serialize(writer, Nyomtatvanyok);
                writer.Close();
            }
            catch (Exception e)
            {
                // On any failure the error is logged and shown in a message box, and the inner
                // exception's message or a generic text is returned. An empty return means
                // success.
                log.Error("Hiba a 08as irasa kozben", e);
                MsgBox.Show("Hiba a nyomtatvány mentése közben!: " + e.Message + "(" + (e.InnerException != null ? e.InnerException.Message : "") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return (e.InnerException == null ? "File írási hiba!" : e.InnerException.Message);
            }
            return "";
        }

        /// <summary>
        /// A null date gives "". Otherwise the result is "yyyyMMdd", or "MMdd" when only month and
        /// day are wanted.
        /// </summary>
        protected string datumforma(Nullable<DateTime> datum, bool csakHonapNap = false)
        {
            if (datum == null)
            {
                return "";
            }
            else if (csakHonapNap)
            {
                return ((DateTime)datum).ToString("MMdd");
            }
            else
            {
                return ((DateTime)datum).ToString("yyyyMMdd");
            }
        }


        /// <summary>
        /// The numeric values are fixed, so an int stored or compared elsewhere maps directly onto
        /// these cases.
        /// </summary>
        public enum BevallasTipus:int
        {
            normal=0,
            helyesbites=1,
            onellenorzes=2,
            helyesbitesESOnellenorzes=3
        }

        protected string AlkalmazasMinosegeKod(SZAMFEJT sz)
        {
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // 5-ös esetén az alkalmazás minőségi kódjába azt írjuk,amit a személynél megadtak,
                // minthogy az csak arra szolgál, hogy ezt jelöljük 
                return sz.AlkMinAzonosito;
            }
            else
            {
                // Minden más esetben a jogviszonyban jelölt alkalmazásminőségi kódot írjuk be
                return sz.JOGVISZONY.ALKMINAZON;
            }
        }

        /// <summary>
        /// A nyomtatványba feltölti a törmbben található Eleme-ket
        /// </summary>
        /// <param name="ny"></param>
        /// <param name="dict"></param>
        /// <param name="szemely"></param>
        /// <param name="torliAzElemeket"></param>
        protected void NyomtatvanybaFeltolt(ref nyomtatvany ny,ref NyomtatvanyElemDictionary dict, SZEMELY szemely= null,bool torliAzElemeket=false)
        {
            // Every element is validated, even an empty one, so required-field errors still
            // appear. Only elements with a non-empty Value are written into the form.
            List<mezo> mezoLista=new List<mezo>();
            
            foreach (NyomtatvanyElem e in dict.Elements.Values)
            {
                TipusEsHosszEllenrozes(e.Akcio, e.Mezo,szemely);
                if (e.Value != null && e.Value != "")
                {
                    mezoLista.Add(e.Mezo);
                }
            }
            // Existing fields are kept and the new ones are placed after them, so repeated calls
            // on the same form accumulate fields. Because a new array replaces ny.mezok, the form
            // is passed by ref.
            if (ny.mezok == null)
            {
                ny.mezok = mezoLista.ToArray();
            }
            else
            {
                mezo[] m1 = mezoLista.ToArray();
                mezo[] m2 = new mezo[ny.mezok.Length + m1.Length];
                ny.mezok.CopyTo(m2, 0);
                m1.CopyTo(m2, ny.mezok.Length);
                ny.mezok = m2;
            }
            // Clearing lets the caller reuse the same dictionary for the next form without
            // carrying over old elements.
            if (torliAzElemeket)
            {
                dict.Elements.Clear();
            }
            
        }
    }

}
