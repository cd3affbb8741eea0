/*
 * Builds one company-level 15K37A form, plus one 15K37M form for each employee who has an SZJA
 * record, then saves the database. Letrehoz drives the run. It fills the company fields through
 * LetrehozCeges and passes the sorted employees one by one to LetrehozSzemelyes. Only after that
 * loop does it load the company dictionary into its form, because each personal form raises the
 * company's maganszemelyek_szama counter. aktualisSzemely is shared state that Letrehoz must set
 * before each LetrehozSzemelyes call, since the personal header and name fields read it. Each
 * creating method returns the current count of entries in hibaLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using static Ber.Adatbazis;
using log4net;
using System.Reflection;

namespace Ber
{
    class NyomtatvanyK37 : NyomtatvanyAlap
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Employees sorted by VEZNEV, then ADOAZON; this order becomes the order of the personal
        /// forms in nyomtatvanyLista.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        /// <summary>
        /// Company taken from the first employee of the list as passed in, before sorting; it stays
        /// null for an empty list, and Letrehoz returns before any use in that case.
        /// </summary>
        private VALLAL vallalat;
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// When true, the company form's adatszolg_jellege is set to "H"; otherwise that field is
        /// left unset.
        /// </summary>
        private bool Helyesbites;

        public NyomtatvanyK37(List<SZEMELY> szemelyek, bool helyesbites)
        {
            this.Helyesbites = helyesbites;

            this.Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();

            if (szemelyek.Count() > 0)
            {
                this.vallalat = szemelyek.First().VALLAL;
            }

            this.Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();
        }

        private void FejlecKitoltesK37A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K37A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = this.vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = this.vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = this.vallalat.VNEV;
        }

        private void FejlecKitoltesK37M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K37M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = this.vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = this.vallalat.ADOSZAM;

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(this.aktualisSzemely, Segedeszkoz.NevTipus.Mostani);

            munkavallalo mukv = new munkavallalo();
            mukv.nev = Segedeszkoz.TeljesNev(this.aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mukv.adoazonosito = this.aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mukv;

            // The error is recorded only when KellHiba is true; both callers in this class pass
            // false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                    this.hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        public override int Letrehoz()
        {
            // An empty employee set adds one error and returns 1 without touching the progress bar
            // or the database.
            if (this.Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return this.hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // One step per employee plus one final step; e.g. 3 employees give Maximum 4, reached
            // by the three loop increments and the one after the loop.
            Program.foForm.progressBar.Maximum = this.Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("15K37A", this);
            nyomtatvany nyK37A = new nyomtatvany();
            // The company form goes into nyomtatvanyLista before any personal form, so it comes
            // first in the list even though its contents are loaded last.
            nyomtatvanyLista.Add(nyK37A);

            // ceges adatok
            this.LetrehozCeges(ceges, nyK37A);

            // személyes adatok
            foreach (SZEMELY s in this.Szemelyek)
            {
                // Must be set before LetrehozSzemelyes, whose header and name fields read this
                // field.
                this.aktualisSzemely = s;
                this.LetrehozSzemelyes(s, ceges);
                Program.foForm.progressBar.Value++;
            }

            Program.foForm.progressBar.Value++;
            Program.foForm.progressBar.Visible = false;

            // Loaded only after the loop so that maganszemelyek_szama holds its final count; e.g.
            // 3 employees of whom one has no SZJA record give 2, and the list then holds 3 forms.
            this.NyomtatvanybaFeltolt(ref nyK37A, ref ceges, null, false);

            // Saving happens once, after every form has been built.
            DB.SaveDB(true, true);

            return this.hibaLista.Count();
        }
                
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK37A)
        {
            // fejléc kitöltése
            this.FejlecKitoltesK37A(nyK37A, false);

            if (this.Helyesbites)
                ceges["adatszolg_jellege"].Value = "H";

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

            // Reset to 0 here; LetrehozSzemelyes adds one for each employee that gets a personal
            // form.
            ceges["maganszemelyek_szama"].ValueD = 0;

            // Only an explicit true uses the separate mailing address; in every other case the
            // seat address is copied into the mailing fields, so the mailing block is filled
            // either way.
            if (vallalat.VANLEVCIM == true)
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

            return this.hibaLista.Count;
        }

        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Only the first SZJA record is used; an employee without one produces no form and is
            // not counted.
            SzemelySZJAAdat szja = szemely.SzemelySZJAAdat.FirstOrDefault();

            // ha nincs a személynek megadva szjaadat rekord -> nincs
            if (szja == null)
                return this.hibaLista.Count;

            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany nyK37M = new nyomtatvany();
            nyomtatvanyLista.Add(nyK37M);

            // fejléc kitöltése
            this.FejlecKitoltesK37M(nyK37M, false);

            // létrehozzuk a dictionary-t: itt tároljuk a program a paramétereket. Kitöltés közben ez kerül értékadásra.
            NyomtatvanyElemDictionary szemelyK37M = new NyomtatvanyElemDictionary("15K37M", this);
            szemelyK37M.JogviszonySorszam = 1;

            szemelyK37M["vallalat_nev"].Value = vallalat.VNEV;
            szemelyK37M["adoszam"].Value = vallalat.ADOSZAM;
            // Per-employee correction mark taken from the SZJA record, independent of the
            // company-level Helyesbites flag.
            szemelyK37M["m_helyesbites"].Value = szja.K37Helyesbit ? "X" : "";
            szemelyK37M["osszeg"].ValueD = szja.K37Osszeg;

            // These fields read aktualisSzemely rather than the szemely parameter; Letrehoz sets
            // both to the same employee.
            szemelyK37M["adoazonosito_jel"].Value = this.aktualisSzemely.ADOAZON;
            szemelyK37M["csaladi_titulus"].Value = this.aktualisSzemely.TITULUS;
            szemelyK37M["csaladi_vnev"].Value = this.aktualisSzemely.VEZNEV;
            szemelyK37M["csaladi_knev"].Value = this.aktualisSzemely.UTONEV;

            // Unlike the company form, each personal form is loaded right away, with the employee
            // passed along.
            this.NyomtatvanybaFeltolt(ref nyK37M, ref szemelyK37M, szemely, false);

            return this.hibaLista.Count;
        }
    }
}
