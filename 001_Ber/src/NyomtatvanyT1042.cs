/*
 * Fills one electronic form for the company and a list of employment relations. The form gets its
 * header information, then a main page with employer data and the number of relations, then one
 * numbered page per relation. A single element dictionary is reused, and after each page it is
 * pushed into the same form by NyomtatvanybaFeltolt. The database is saved once at the end, and
 * the number of collected errors is returned.
 */
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using log4net;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyT1042 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Captured when the object is built, and read by every page for the employer data.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// Must be set before Letrehoz runs. Its count is written to lap26_szama, and each element
        /// yields one page.
        /// </summary>
        public List<JOGVISZONY> jogviszonyok { get; set; }

        public NyomtatvanyT1042()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            vallalat = DB.vallalat;
        }

        /// <summary>
        /// Pages are numbered from 1 in list order. For example, three relations give pages 1 to 3,
        /// and the main page shows "3".
        /// </summary>
        public override int Letrehoz()
        {
            var nyE = new NyomtatvanyElemDictionary("16T1042E", this);
            var ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            FejlecKitoltes(ny);
            LetrehozFoLap(nyE);
            // The main page carries no person, so null is passed.
            NyomtatvanybaFeltolt(ref ny, ref nyE, null, true);
            int sorszam = 1;
            foreach (var jv in jogviszonyok)
            {
                LetrehozFoLap(nyE, sorszam++, jv);
                NyomtatvanybaFeltolt(ref ny, ref nyE, jv.SZEMELY, true);
            }
            DB.SaveDB();
            return hibaLista.Count;
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "16T1042E";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // The tax identifier is set only when the helper returns a non-empty value.
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "")
                ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
        }

        public int LetrehozFoLap(NyomtatvanyElemDictionary ny)
        {
            ny["munk_adoszam"].Value = vallalat.ADOSZAM;
            ny["munk_adoazon"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            ny["lap26_szama"].Value = jogviszonyok.Count.ToString();
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count;
        }

        public int LetrehozFoLap(NyomtatvanyElemDictionary ny, int lapSorszam, JOGVISZONY jogviszony)
        {
            // The page number is stored on the shared dictionary before any field of this page is
            // written.
            ny.JogviszonySorszam = lapSorszam;
            ny["munk_adoszam_lap26"].Value = vallalat.ADOSZAM;
            ny["munk_adoazon_lap26"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            ny["munkavallalo_nev"].Value = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            ny["munkavallalo_adoazon"].Value = jogviszony.SZEMELY.ADOAZON;
            ny["TAJ"].Value = jogviszony.SZEMELY.TAJ;
            // A null flag counts as false, giving an empty field.
            ny["mas_tagallam_bizt"].Value = (jogviszony.MasikTagallambanBiztositott ?? false) ? "X" : "";
            ny["bejelentes_jelleg"].Value = "U";
            string fogl = Ber.SzamfejtesEgyszerusitett.FoglModbolEgyszFoglJellegKod(jogviszony.FOGMOD);
            // The simplified employment code is prefixed with "0". For example, "5" becomes "05".
            ny["fogl_kod"].Value = "0" + fogl;
            // Left empty when the joining date is missing.
            ny["fogl_kezdet"].Value = jogviszony.BELEPES == null ? "" : datumforma(jogviszony.BELEPES, false);
            // Only the first payroll run supplies the days worked. Without any run, calendar days
            // between joining and leaving are used, with a missing joining date defaulting to the
            // year's first day and a missing leaving date to the year's last day.
            var szamfejtes = jogviszony.SZAMFEJT.FirstOrDefault();
            if (szamfejtes != null)
                ny["napok_szama"].ValueD = szamfejtes.LedolgozottNapokSzama;
            else
                ny["napok_szama"].ValueD = Segedeszkoz.NaptariNapokSzama(jogviszony.BELEPES ?? Allando.EvElsoNapja, jogviszony.KILEPES ?? Allando.EvUtolsoNapja);
            return hibaLista.Count;
        }
    }
}
