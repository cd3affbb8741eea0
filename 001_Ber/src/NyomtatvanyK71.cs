/*
 * Builds the K71 tax forms for a list of people: one company form (15K71A) and, for each person
 * who has SZJA data, one personal form (15K71M) split into pages. Letrehoz drives the run: it
 * fills the company form first, then loops over the people, storing each in aktualisSzemely before
 * LetrehozSzemelyes reads it. The company form is uploaded only after the loop, because every
 * personal form adds one to its maganszemelyek_szama. Errors collect in hibaLista, whose count is
 * returned, and the database is saved at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Ber;
using log4net;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyK71 : NyomtatvanyAlap
    {
        /// <summary>
        /// Ordered by family name, then tax ID, so personal forms come out in that order.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        private VALLAL vallalat;
        /// <summary>
        /// The person being processed; header and page fillers read it instead of taking a
        /// parameter, so it must be set before LetrehozSzemelyes is called.
        /// </summary>
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// When true, the company form's adatszolg_jellege field is set to "H".
        /// </summary>
        private bool Helyesbites;

        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public NyomtatvanyK71(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;

            // vallalat is taken from the first item of the unsorted input list, not the sorted
            // one, and stays unset when the list is empty.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }
        /// <summary>
        /// KellHiba is not read here; the header gets the company's name and tax number, and its
        /// note is the company name.
        /// </summary>
        private void FejlecKitoltesK71A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K71A";

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }
        /// <summary>
        /// Unlike the company header, the note and the employee item carry the current person's
        /// full name, so aktualisSzemely must already be set.
        /// </summary>
        private void FejlecKitoltesK71M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K71M";

            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = Ber.Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo m = new munkavallalo();
            m.nev = Ber.Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            m.adoazonosito = aktualisSzemely.ADOAZON;

            ny.nyomtatvanyinformacio.Item = m;

            // The error is recorded only when KellHiba is true and all three taxpayer fields equal
            // the empty string.
            if ((ny.nyomtatvanyinformacio.adozo.nev == "") && (ny.nyomtatvanyinformacio.adozo.adoszam == "") && (ny.nyomtatvanyinformacio.adozo.adoazonosito == ""))
            {
                if (KellHiba)
                {
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }
        /// <summary>
        /// With an empty list it records one error and returns at once, so no form is built and
        /// nothing is saved.
        /// </summary>
        public override int Letrehoz()
        {
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // One step per person plus one final step after the loop, so the bar reaches Maximum
            // exactly.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("15K71A",this);
            nyomtatvany ny = new nyomtatvany();
            // The company form is added to nyomtatvanyLista first, so it comes before every
            // personal form in the list.
            nyomtatvanyLista.Add(ny);

            LetrehozCeges(ceges,ny);

            foreach (var szem in Szemelyek)
            {
                aktualisSzemely = szem;
                LetrehozSzemelyes(szem, ceges);
                Program.foForm.progressBar.Value += 1;
            }

            Program.foForm.progressBar.Value += 1;
            Program.foForm.progressBar.Visible = false;

            // Uploading here rather than right after LetrehozCeges lets the person count
            // incremented inside the loop reach the form.
            NyomtatvanybaFeltolt(ref ny, ref ceges,null, false);

            Ber.Adatbazis.DB.SaveDB(true, true);


            return hibaLista.Count();
        }
        /// <summary>
        /// Fills the company form's header and address fields, and sets the person count to zero so
        /// that LetrehozSzemelyes can count up from it.
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK71A)
        {
            FejlecKitoltesK71A(nyK71A, false);

            if (Helyesbites)
            {
                ceges["adatszolg_jellege"].Value = "H";
            }

            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;

            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;

            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;

            ceges["maganszemelyek_szama"].ValueD = 0;

            // A null VANLEVCIM counts as false, so in that case the mailing address fields repeat
            // the registered office address.
            if ((vallalat.VANLEVCIM ?? false) && vallalat.VANLEVCIM != null)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }

            return hibaLista.Count;
        }
        /// <summary>
        /// Only the first SZJA record is used; a person without one gets no form, is not counted
        /// and adds no error.
        /// </summary>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            SzemelySZJAAdat szja = szemely.SzemelySZJAAdat.FirstOrDefault();

            if (szja == null)
            {
                return hibaLista.Count;
            }

            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);


            FejlecKitoltesK71M(ny, false);
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("15K71M",this);
            // Sorszam 0 is used for the fields written before the pages; M01Lap sets it to 1, 2,
            // ... as it fills each page.
            szem.JogviszonySorszam = 0;

            szem["vallalat_nev"].Value = vallalat.VNEV;
            szem["adoszam"].Value = vallalat.ADOSZAM;

            szem["m_helyesbites"].Value = szja.K71Helyesbit ? "H" : "";

            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;


            // Each of the three K71 slots becomes an entry only when its code is not the empty
            // string.
            List<Ertekek> ert = new List<Ertekek>();

            if (szja.K71Kod1 != "")
            {
                Ertekek a;
                a.Kod = szja.K71Kod1;
                a.Nev = szja.K71Nev1;
                a.Neveretk = szja.K71Nevertek1;
                a.Kovetoen = szja.K71Kovetoen1;
                a.Atalakit = szja.K71Atalakit1;
                ert.Add(a);
            }
            if (szja.K71Kod2 != "")
            {
                Ertekek a;
                a.Kod = szja.K71Kod2;
                a.Nev = szja.K71Nev2;
                a.Neveretk = szja.K71Nevertek2;
                a.Kovetoen = szja.K71Kovetoen2;
                a.Atalakit = szja.K71Atalakit2;
                ert.Add(a);
            }
            if (szja.K71Kod3 != "")
            {
                Ertekek a;
                a.Kod = szja.K71Kod3;
                a.Nev = szja.K71Nev3;
                a.Neveretk = szja.K71Nevertek3;
                a.Kovetoen = szja.K71Kovetoen3;
                a.Atalakit = szja.K71Atalakit3;
                ert.Add(a);
            }

            int lapszam = 0;
            // Sorting by Kovetoen and then Atalakit puts entries that share both values next to
            // each other, so each page can hold one such group.
            var x = ert.OrderBy(l => l.Kovetoen).ThenBy(l => l.Atalakit).GetEnumerator();
            // With no entries the loop is skipped and lapszam stays 0. Each call fills one page
            // and leaves the enumerator on the first entry it did not use. Example: entries
            // (X,false), (X,false), (Y,false) give page 1 with two rows and page 2 with one row,
            // so lapszam is 2.
            if (x.MoveNext())
                while (M01Lap(szem, ref x, ref lapszam)) ;

            szem["lapszam"].ValueD = lapszam;

            NyomtatvanybaFeltolt(ref ny, ref szem,szemely, false);

            return hibaLista.Count;
        }

        /// <summary>
        /// One K71 slot copied out of SzemelySZJAAdat. A local of this struct must have all five
        /// fields assigned before it is added, so a new field needs an assignment in each of the
        /// three blocks.
        /// </summary>
        private struct Ertekek
        {
            public string Kod;
            public string Nev;
            public decimal Neveretk;
            public string Kovetoen;
            public bool Atalakit;
        }
        /// <summary>
        /// Expects ertek to be on a valid entry. Returns true when another page is needed, which
        /// happens when the next entry differs in Kovetoen or Atalakit. Returns false when the
        /// entries run out or all three rows are full.
        /// </summary>
        private bool M01Lap(NyomtatvanyElemDictionary szem, ref IEnumerator<Ertekek> ertek, ref int lapszam)
        {
            lapszam++;
            szem.JogviszonySorszam = lapszam;

            szem["oldalszam_01"].ValueD = lapszam;

            szem["adozo_adoszam_01"].Value = vallalat.ADOSZAM;

            szem["adoazonosito_jel_01"].Value = aktualisSzemely.ADOAZON;
            szem["csaladi_titulus_01"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_01"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_01"].Value = aktualisSzemely.UTONEV;

            // teljok and adattelj hold the page's group key; the checks below compare the next
            // entry against these stored strings.
            szem["teljok"].Value = ertek.Current.Kovetoen;
            szem["adattelj"].Value = ertek.Current.Atalakit?"1":"";
            szem["kod1"].Value = ertek.Current.Kod;
            szem["fajta1"].Value = ertek.Current.Nev;
            szem["nevertek1"].ValueD = ertek.Current.Neveretk;

            if (!ertek.MoveNext()) { return false; }
            // The enumerator is already on the differing entry, so the next call starts its page
            // with it instead of skipping it.
            if ((ertek.Current.Kovetoen != szem["teljok"].Value) || ((ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value)) { return true; }

            szem["kod2"].Value = ertek.Current.Kod;
            szem["fajta2"].Value = ertek.Current.Nev;
            szem["nevertek2"].ValueD = ertek.Current.Neveretk;

            if (!ertek.MoveNext()) { return false; }
            if ((ertek.Current.Kovetoen != szem["teljok"].Value) || ((ertek.Current.Atalakit ? "1" : "") != szem["adattelj"].Value)) { return true; }

            szem["kod3"].Value = ertek.Current.Kod;
            szem["fajta3"].Value = ertek.Current.Nev;
            szem["nevertek3"].ValueD = ertek.Current.Neveretk;

            // A page has only three rows, and with at most three entries nothing is left after the
            // third.
            return false;
        }
    }
}
