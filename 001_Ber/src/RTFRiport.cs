/*
 * Base for RTF reports filled from a field-name-to-text map. A subclass sets RiportFileNev and, in
 * Letrehoz, stores text values with MezoHozzaad. Numeric values kept in MezoErtekek.dict or MezokD
 * are turned into text in Mezok by OsszegekDokumentumba. BejelentesEgyszFogl loads one employment
 * relationship by key and fills the fields of a simplified-employment registration certificate.
 */
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

   
namespace Ber
{
    public abstract class RTFRiportAlap
    {

        public abstract void Letrehoz();

        public string DokumentumNev { get; set; }
        public string RiportFileNev { get; set;}

        public VALLAL vallalat { get; set; }
        public SZEMELY szemely { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }
        public RTFRiportAlap Riport { get; set; }
        protected MezoErtek MezoErtekek = new MezoErtek();
        public Dictionary<string, string> Mezok = new Dictionary<string, string>();
        public Dictionary<string, decimal> MezokD = new Dictionary<string, decimal>();


        /// <summary>
        /// MezoErtekek.dict is written first and MezokD second, so MezokD wins on a shared key.
        /// When VizsgaljaSzoveget is true, only missing or empty entries are filled, so existing
        /// text and the first number written are kept.
        /// </summary>
        protected void OsszegekDokumentumba(int tizedesjegy = 0, bool UresHa0 = false,bool VizsgaljaSzoveget = false)
        {
            foreach (KeyValuePair<string, decimal> o in MezoErtekek.dict)
            {
                // Csak akkor írja a szöveget, ha eddig nem volt üres, vagy nem volt benne ilyen mező
                if (!VizsgaljaSzoveget || !Mezok.ContainsKey(o.Key) || Mezok[o.Key]==null || Mezok[o.Key]=="")
                {
                    Mezok[o.Key] = SzoveggeAlakit(o.Value, tizedesjegy, UresHa0);
                }
            }
            foreach (KeyValuePair<string, decimal> o in MezokD)
            {
                // Csak akkor írja a szöveget, ha eddig nem volt üres, vagy nem volt benne ilyen mező
                if (!VizsgaljaSzoveget || !Mezok.ContainsKey(o.Key) || Mezok[o.Key] == null || Mezok[o.Key] == "")
                {
                    Mezok[o.Key] = SzoveggeAlakit(o.Value, tizedesjegy, UresHa0);
                }
            }

        }

        /// <summary>
        /// Hozzáadja a mezőhöz a megadott értéket. Ha már létezett a mező, akkor felülírja.
        /// </summary>
        /// <param name="mezoNev"></param>
        /// <param name="Ertek"></param>
        public void MezoHozzaad(string mezoNev, string Ertek)
        {
            // This is an insert-or-overwrite, so calling it twice with the same name keeps only
            // the last value.
            if (Mezok.ContainsKey(mezoNev))
            {
                Mezok[mezoNev] = Ertek;
            }
            else
            {
                Mezok.Add(mezoNev, Ertek);
            }
        }
        
        public static string SzoveggeAlakit(decimal Ertek, int tizedesjegy, bool UresHa0)
        {
            // Zero becomes an empty string only when UresHa0 is set. Otherwise it is formatted
            // like any other value with tizedesjegy decimal places.
            if (Ertek == 0 && UresHa0)
            {
                return "";
            }
            else
            {
                
                return Ertek.toStringHu(0,tizedesjegy,false);
            }
        }

        /// <summary>
        /// This is an empty hook that subclasses may override to release or reset report state.
        /// </summary>
        public virtual void Takaritas()
        {
        }
    }

    public class BejelentesEgyszFogl : RTFRiportAlap
    {
        public BejelentesEgyszFogl(int jogAzon)
        {
            // The query yields null when no row has this key, and Letrehoz then returns without
            // adding fields.
            jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => j.JOGAZON == jogAzon).FirstOrDefault();
            RiportFileNev = "igazolas_egyszerusitett_foglalkoztatott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            // The base tables are refreshed and the numeric values are cleared before the null
            // check, so both happen even when no relationship was found.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            MezoErtekek.dict.Clear();
            if (jogviszony == null)
            {
                return;
            }
            szemely = jogviszony.SZEMELY;
            string jogcim;
            string jogcimMegnevezese;

            // A null MasikTagallambanBiztositott is treated as false and written as "NEM".
            MezoHozzaad("EFO_MASIK_ALLAM_BIZT", jogviszony.MasikTagallambanBiztositott??false?"IGEN":"NEM");
            // The category code is derived from FOGMOD, and its display name is looked up from the
            // same code.
            jogcim= SzamfejtesEgyszerusitett.FoglModbolEgyszFoglJellegKod(jogviszony.FOGMOD);
            MezoHozzaad("EFO_JELLEG_KOD", jogcim);
            jogcimMegnevezese = new Allando.EgyszFoglKodja().KeresSzoveg(jogcim);
            MezoHozzaad("EFO_JELLEG_MEGNEV",jogcimMegnevezese);
            // The days-worked figure comes from the first payroll row. Without one, it falls back
            // to the calendar days between entry and exit, using Allando.EvElsoNapja for either
            // date when it is missing.
            szamfejt = jogviszony.SZAMFEJT.FirstOrDefault();
            if (szamfejt != null)
            {
                MezoHozzaad("EFO_NAPOK_SZAMA", szamfejt.LedolgozottNapokSzama.toStringHu(10));
            }
            else
            {
                MezoHozzaad("EFO_NAPOK_SZAMA", Segedeszkoz.NaptariNapokSzama(jogviszony.BELEPES??Allando.EvElsoNapja, jogviszony.KILEPES ?? Allando.EvElsoNapja).toStringHu(10));
            }

        }
    }
}
