/*
 * Builds one company-level 1508INTA form and one 1508INTM form per worker for a single month from
 * payroll (SZAMFEJT) records. The constructor fixes the company, the reporting period and the
 * month, and Letrehoz then runs the whole build: it checks preconditions, fills the company sheet,
 * loops over the workers and finally writes the company totals from OsszesitoSzamitas. Each
 * worker's first matching payroll fills the main sheet and every later one fills a continuation
 * sheet. The forms share state through fields, above all aktualisSzemely, which the header and
 * sheet fillers read instead of their parameters. Every public step returns the current count of
 * hibaLista entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Form builder for the 08INT return; an instance is meant for a single Letrehoz run, because
    /// the forms and errors it collects stay on the object.
    /// </summary>
    class Nyomtatvany08INT : NyomtatvanyAlap
    {
        #region Adattagok
        /// <summary>
        /// Workers sorted by VEZNEV and then ADOAZON, so the worker forms are produced in that
        /// order.
        /// </summary>
        private List<SZEMELY> Szemelyek;
        private VALLAL vallalat;
        /// <summary>
        /// The worker being processed; Letrehoz sets it before each LetrehozSzemelyes call, and the
        /// INTM header and both sheet fillers read it.
        /// </summary>
        private SZEMELY aktualisSzemely;
        /// <summary>
        /// Period start and end: the tol/ig arguments, narrowed to the company's founding or
        /// closing date when that date falls inside the range.
        /// </summary>
        private DateTime KezdoDatum;
        private DateTime VegDatum;
        /// <summary>
        /// Month of the ig argument; it selects which payrolls are reported and appears in the
        /// remarks text.
        /// </summary>
        private int Honap;
        /// <summary>
        /// Barcode of the earlier return, written to the form only for correction-type submissions.
        /// </summary>
        private string HibasVonalkod;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Nyomtatvany08INT(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, NyomtatvanyAlap.BevallasTipus tipus, string hibasVonalkod = "")
        {
            // vallalat is taken from the first unsorted argument, which gives the same result only
            // because Letrehoz later rejects lists that span more than one company.
            this.Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0)
            {
                this.vallalat = szemelyek.First().VALLAL;
            }

            // Example: with a range from the 1st to the 30th and ALAKUL on the 12th, KezdoDatum
            // becomes the 12th. Without a company, or with ALAKUL outside the range, tol is used.
            if (vallalat != null && vallalat.ALAKUL.In(tol, ig))
            {
                this.KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                this.KezdoDatum = tol;
            }

            if (vallalat != null && vallalat.CEGVEGE.In(tol, ig))
            {
                this.VegDatum = vallalat.CEGVEGE.Value;
            }
            else
            {
                this.VegDatum = ig;
            }

            // Taken from ig rather than VegDatum, so a company that closes early still reports the
            // month of the requested range.
            this.Honap = ig.Month;

            this.Tipus = tipus;

            this.HibasVonalkod = hibasVonalkod;

            this.Nyomtatvanyok = new nyomtatvanyok();
            this.nyomtatvanyLista = new List<nyomtatvany>();
        }

        #endregion

        #region Kitöltés
        /// <summary>
        /// Fills the INTA header. A KulfoldiCeg1 company is identified by its name and tax number.
        /// In every other case the tax ID and full name of the first person in vallalat.SZEMELY are
        /// used.
        /// </summary>
        private void FejlecKitoltes08INT_A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1508INTA";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(vallalat.SZEMELY.First(), Segedeszkoz.NevTipus.Mostani);
            }


            // Remarks text is the company name plus the two-digit month, e.g. month 3 gives "… 03.
            // hó".
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + this.Honap.ToString("D2") + ". hó";

            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);

            // The "at least one identifier" error is recorded only when KellHiba is true;
            // otherwise an empty identity passes silently.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                {
                    this.hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }

        /// <summary>
        /// Fills the INTM header for aktualisSzemely, so that field must already point to the
        /// worker whose form is being built. The taxpayer's name in the non-foreign branch is the
        /// worker's own, unlike in the INTA header.
        /// </summary>
        private void FejlecKitoltes08INTM(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1508INTM";
            ny.nyomtatvanyinformacio.adozo = new adozo();

            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
                ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = vallalat.SZEMELY.First().ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            }

            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani) + " " + this.Honap.ToString("D2") + ". hó";

            munkavallalo dolgozoAdatok = new munkavallalo();
            dolgozoAdatok.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            dolgozoAdatok.adoazonosito = aktualisSzemely.ADOAZON;

            // Attaches the employee block (name and tax ID) as the header's Item.
            ny.nyomtatvanyinformacio.Item = dolgozoAdatok;

            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                {
                    this.hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
                }
            }
        }

        #endregion

        #region Létrehozás
        /// <summary>
        /// Checks run in a fixed order and most return at once with the error count. The empty-list
        /// check comes before any use of vallalat, which stays null when no workers were given.
        /// </summary>
        public override int Letrehoz()
        {
            if (!Szamfejtes.TBJ56ASzerint())
            {
                this.hibaLista.Add("Nem TBJ56A szerint adózó cég!");
                return this.hibaLista.Count();
            }

            if (this.Szemelyek.Count == 0)
            {
                this.hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return this.hibaLista.Count();
            }

            if(this.Szemelyek.Count > 1 && vallalat.TBj56ATipus == Allando.Tbj56A.Munkavallalokent2)
            {
                this.hibaLista.Add("Ha munkavállalóként nyújtja be a bevallást, csak egy személy tartozhat a céghez!");
            }

            //ha egy személy több cégnél dolgozik, akkor összes Szemely.VALLAL különböző lesz
            if (this.Szemelyek.Select(s => s.VALLAL).Distinct().Count() != 1)
            {
                this.hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                return this.hibaLista.Count();
            }

            // Only the month numbers are compared, so the period must start and end in the same
            // month.
            if (KezdoDatum.Month != VegDatum.Month)
            {
                this.hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                return this.hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // One step for each worker plus one for the totals calculation.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("1508INTA", this);

            // The company form goes into nyomtatvanyLista first, ahead of the worker forms. Its
            // data is uploaded only at the end, after the worker loop has counted the private
            // persons and the totals are set.
            nyomtatvany ny08INTA = new nyomtatvany();
            nyomtatvanyLista.Add(ny08INTA);
            this.LetrehozCeges(ceges, ny08INTA);

            foreach (SZEMELY szemely in this.Szemelyek)
            {
                // Must be assigned before LetrehozSzemelyes, because the header and sheet fillers
                // read this field, not the szemely argument.
                aktualisSzemely = szemely;
                this.LetrehozSzemelyes(szemely, ceges);
                Program.foForm.progressBar.Value += 1;
            }

            var szamfej = Szamfejtesek();
            // When no worker has a matching payroll, the company form is uploaded without totals
            // and the method returns without saving to the database.
            if (szamfej == null || szamfej.Count() == 0)
            {
                this.NyomtatvanybaFeltolt(ref ny08INTA, ref ceges);
                Program.foForm.progressBar.Visible = false;
                return this.hibaLista.Count();
            }

            OsszesitoSzamitas oSz = new OsszesitoSzamitas();
            // Calculates the summary over all workers; the figures are then read back by key
            // through AdatLekerdez, with null read as 0 where ?? is used.
            oSz.Szamol(false, "", this.Szemelyek);
            Program.foForm.progressBar.Value += 1;

            Program.foForm.progressBar.Visible = false;


            ceges["szocho_ado_ossz"].ValueD_Ures = oSz.AdatLekerdez("TBJ56A_szochoado").Kerekit();


            // Thousands field: the rounded-key total divided by 1000, so 125000 gives 125. The
            // next line passes this value and the unrounded total to EzresKerekitesKulonbseg.
            ceges["szocho_ado_ossz_ezer"].ValueD_Ures = (oSz.AdatLekerdez("TBJ56A_szochoado_ker") ?? 0) / 1000;
            
            ceges["szocho_ado_ossz_ezer_kerekit"].Value = EzresKerekitesKulonbseg(ceges["szocho_ado_ossz_ezer"].ValueD,oSz.AdatLekerdez("TBJ56A_szochoado") ?? 0);




            ceges["TBJ56AJarulek1_ossz"].ValueD_Ures = oSz.AdatLekerdez("TBJ56A_kulfbiztkotjar").Kerekit();


            ceges["TBJ56AJarulek2_ossz"].ValueD_Ures = oSz.AdatLekerdez("TBJ56A_kulfbiztkotjar").Kerekit();


            ceges["TBJ56AJarulek2_ossz_ezer"].ValueD_Ures = (oSz.AdatLekerdez("TBJ56A_kulfbiztkotjar_ker") ?? 0)/1000;

            ceges["TBJ56AJarulek2_ossz_ezer_kerekit"].Value = EzresKerekitesKulonbseg(ceges["TBJ56AJarulek2_ossz_ezer"].ValueD, oSz.AdatLekerdez("TBJ56A_kulfbiztkotjar") ?? 0);

            this.NyomtatvanybaFeltolt(ref ny08INTA, ref ceges);

            // The database is saved only on this full path, after the company form has received
            // its totals.
            Adatbazis.DB.SaveDB(true, true);
            return this.hibaLista.Count();
        }

        /// <summary>
        /// Céges résznyomtatvány létrehozása
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08INTA)
        {
            // Header errors are suppressed here (KellHiba is false). The submission type then sets
            // bevallas_jelleg: "H" for correction, "O" for self-check, "o" for both. The two
            // correction types also carry HibasVonalkod.
            FejlecKitoltes08INT_A(ny08INTA, false);
            if (this.Tipus == BevallasTipus.helyesbites) { ceges["bevallas_jelleg"].Value = "H"; ceges["vonalkod"].Value = HibasVonalkod; }
            else if (this.Tipus == BevallasTipus.onellenorzes) { ceges["bevallas_jelleg"].Value = "O"; }
            else if (this.Tipus == BevallasTipus.helyesbitesESOnellenorzes) { ceges["bevallas_jelleg"].Value = "o"; ceges["vonalkod"].Value = HibasVonalkod; }
            
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
                ceges["vonalkod"].Value = HibasVonalkod;
            }

            // A KulfoldiCeg1 company is identified by its tax number. Otherwise the first person
            // in vallalat.SZEMELY supplies the tax ID and family name, together with the company's
            // foreign state and foreign ID.
            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
                ceges["adoszam"].Value = vallalat.ADOSZAM;
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
                ceges["adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                ceges["kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                ceges["kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;

                ceges["csaladi_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                ceges["csaladi_vnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                ceges["csaladi_knev"].Value = vallalat.SZEMELY.First().UTONEV;
            }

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

            // The company sheet carries the narrowed period from the constructor, not the raw
            // tol/ig.
            ceges["kezdo_datum"].Value = datumforma(this.KezdoDatum);
            ceges["veg_datum"].Value = datumforma(this.VegDatum);

            ceges["TB56A_jellege"].Value = vallalat.TBj56ATipus;

            return hibaLista.Count;
        }

        /// <summary>
        /// 8-as nyomtatvány létrehozása
        /// </summary>
        /// <param name="ceges">A céges nyomtatvány azért kell, mert itt kell számlálni a személyek számát az 1508M.Megjegyzés - maganszemelyek_szama változóban (ceges["maganszemelyek_szama"]</param>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // A worker with no matching payroll gets no form and is not counted in
            // maganszemelyek_szama.
            var szamfej = this.Szamfejtesek(szemely);
            if (szamfej == null || szamfej.Count() == 0)
            {
                return hibaLista.Count();
            }

            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany ny08M = new nyomtatvany();
            nyomtatvanyLista.Add(ny08M);

            FejlecKitoltes08INTM(ny08M, false);

            int jogviszonyokSzama = 0;

            // A single dictionary collects this worker's main sheet and all continuation sheets.
            // It is uploaded once, after the loop.
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("1508INTM", this);
            // Payrolls arrive ordered by start date. The first fills the main sheet and later ones
            // get continuation pages numbered from 1, e.g. three payrolls give the main sheet,
            // page 01 and page 02.
            foreach (SZAMFEJT sz in szamfej)
            {
                jogviszonyokSzama++;
                if (jogviszonyokSzama == 1)
                {
                    this.LetrehozSzemelyesSzamfejtes(sz, szem, ceges, jogviszonyokSzama, ny08M, szemely);
                }
                else
                { 
                    this.Lap08INT_MP(sz, szem, ceges, jogviszonyokSzama - 1);
                }
            };

            this.NyomtatvanybaFeltolt(ref ny08M, ref szem, szemely);
            return hibaLista.Count();
        }

        /// <summary>
        /// Fills the worker's main sheet from one payroll. It always sets JogviszonySorszam to 1
        /// and uses the literal "001" as relationship number, whatever jogviszonySzama is passed.
        /// </summary>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely)
        {
            szem.JogviszonySorszam = 1;

            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
                szem["adoszam"].Value = vallalat.ADOSZAM;
            }
            else 
            {
                szem["adozo_adoazonosito_jel"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["vallalat_nev"].Value = vallalat.VNEV;
                szem["adozo_kulfoldi_allam"].Value = vallalat.TBj56AAllam;
                szem["adozo_kulfoldi_azonosito_szam"].Value = vallalat.TBj56AAzonosito;

                szem["folap_titulus"].Value = vallalat.SZEMELY.First().TITULUS;
                szem["folap_csnev"].Value = vallalat.SZEMELY.First().VEZNEV;
                szem["folap_utonev"].Value = vallalat.SZEMELY.First().UTONEV;
            }


            szem["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            // Gender is written only when NEME has a value: "1" for true, "2" for false.
            if (aktualisSzemely.NEME != null) { szem["neme"].Value = aktualisSzemely.NEME.GetValueOrDefault() && aktualisSzemely.NEME != null ? "1" : "2"; }
            // Citizenship is looked up by ALLAMPOLG in the ORSZAG table and written as its ISO3166
            // code. When no country matches, the field stays unset.
            ORSZAG orsz = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == aktualisSzemely.ALLAMPOLG);
            if(orsz != null)
            {
                szem["allampolgarsag"].Value = orsz.ISO3166;
            }
            
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
            szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            // A missing birth date is formatted from DateTime.MinValue.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue);
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            szem["biztositastol"].Value = datumforma(sz.SzamfejtesKezdet);
            szem["biztositasig"].Value = datumforma(sz.SzamfejtesVeg);
            // Only the last six characters of the formatted payroll start date are kept.
            szem["jogviszonytol"].Value = Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet), 6);
            szem["jogviszonysrsz"].Value = "001";
            // Only the absence with the earliest TOL is used. Its TOL and IG are day numbers in
            // month IDOSZAK of SzamfejtesiEvInt, with null read as day 1. E.g. TOL 5 and IG 20 in
            // month 3 give the 5th to the 20th of March. A day past the month's end makes the
            // DateTime constructor throw.
            SZTAVOL szt = sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault();
            if (szt != null)
            {
                szem["jarulektol"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, szt.TOL ?? 1));
                szem["jarulekig"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, szt.IG ?? 1));
            }

            // Amounts are added to the field's current value rather than assigned. Each amount
            // first goes through Kerekit.
            szem["szocho_ado_alap"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
            szem["szocho_ado_osszeg"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            szem["TBJ56AJarulek_alap"].ValueD_Ures += sz.TBJA56BiztFoglJarulekAlap.Kerekit();
            szem["TBJ56AJarulek_osszeg"].ValueD_Ures += sz.TBJA56BiztFoglJarulekOsszeg.Kerekit();

            return hibaLista.Count();
        }

        /// <summary>
        /// Fills one continuation sheet. The same _01 keys are written for every continuation,
        /// after JogviszonySorszam has been switched to this sheet's number, and lapszam_01 shows
        /// it as two digits.
        /// </summary>
        private void Lap08INT_MP(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = jogviszonySzama;

            szem["lapszam_01"].Value = jogviszonySzama.ToString("D2");

            if (vallalat.TBj56ATipus == Allando.Tbj56A.KulfoldiCeg1)
            {
                szem["adozo_adoszam_01"].Value = vallalat.ADOSZAM;
            }
            else
            {
                szem["adozo_adoazonosito_jel_01"].Value = vallalat.SZEMELY.First().ADOAZON;
                szem["adozo_kulfoldi_allam_01"].Value = vallalat.TBj56AAllam;
                szem["kulfoldi_azonosito_szam_01"].Value = vallalat.TBj56AAzonosito;
            }


            szem["adoazonosito_jel_01"].Value = aktualisSzemely.ADOAZON;

            szem["csaladi_titulus_01"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev_01"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev_01"].Value = aktualisSzemely.UTONEV;

            szem["biztositastol_01"].Value = datumforma(sz.SzamfejtesKezdet);
            szem["biztositasig_01"].Value = datumforma(sz.SzamfejtesVeg);
            // The relationship start comes from the period start KezdoDatum, not from the payroll
            // start used on the main sheet.
            szem["jogviszonytol_01"].Value = Segedeszkoz.Right(datumforma(this.KezdoDatum), 6);
            szem["jogviszonysrsz_01"].Value = "001";
            SZTAVOL szt = sz.SZTAVOL.OrderBy(t => t.TOL).FirstOrDefault();
            if (szt != null)
            {
                szem["jarulektol_01"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, szt.TOL ?? 1));
                szem["jarulekig_01"].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, sz.IDOSZAK, szt.IG ?? 1));
            }

            szem["szocho_ado_alap_01"].ValueD_Ures += sz.SzocHoAdoAlap.Kerekit();
            szem["szocho_ado_osszeg_01"].ValueD_Ures += sz.SzocHoOsszeg.Kerekit();
            szem["TBJ56AJarulek_alap_01"].ValueD_Ures += sz.TBJA56BiztFoglJarulekAlap.Kerekit();
            szem["TBJ56AJarulek_osszeg_01"].ValueD_Ures += sz.TBJA56BiztFoglJarulekOsszeg.Kerekit();
        }
        #endregion

        #region Szamfejtesek - Jogviszonyok
        /// <summary>
        /// A dolgozót, vagy a céget jellemzi, összegyűjti a SZAMFEJT-eket,  melynek összesítésével majd a nyomtatvány mezőit töltjük fel
        /// </summary>
        private IEnumerable<SZAMFEJT> Szamfejtesek(SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> ct = null;
            IEnumerable<JOGVISZONY> cjt = null;

            //Ha egy cég jött,akkor minden személyét figyelembe vesszük, 
            //Ha egy személy jött akkor csak ő lesz a személyek lista egyetlen eleme
            if (szemely != null)
            {
                cjt = szemely.JOGVISZONY;
            }
            else
            {
                cjt = this.Szemelyek.SelectMany(s => s.JOGVISZONY);
            }

            // Only relationships of type Alkalmazott2 count.
            cjt = cjt.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2);

            if (cjt != null)
            {
                ct = cjt.SelectMany(j => j.SZAMFEJT).Where(j=>!j.HOKOZI);
                if (ct != null)
                {
                    // Keeps current (AKTUALIS) payrolls for Honap and sorts them by person and
                    // then start date. The per-worker loop relies on this order to pick the first
                    // payroll for the main sheet.
                    ct = ct.Where(s => s.IDOSZAK == this.Honap && s.AKTUALIS).OrderBy(s => s.JOGVISZONY.SZEMELYAZ).ThenBy(s => s.SzamfejtesKezdet);
                }
            }

            return ct;
        }

        
        
        /// <summary>
        /// Az adatbázis jogviszonyai közül azok, amelyeknek az adott hónapban aktuális, nem hóközi számfejtése van
        /// </summary>
        /// <param name="honap"></param>
        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            IEnumerable<JOGVISZONY> jog = null;
            jog = Adatbazis.DB.Jogviszonyok(true);

            jog = jog.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2);
            IEnumerable<SZAMFEJT> ct = jog.SelectMany(j => j.SZAMFEJT);
            ct = ct.Where(s => s.IDOSZAK == honap && s.AKTUALIS && !s.HOKOZI).OrderBy(s => s.JOGVISZONY.SZEMELYAZ).ThenBy(s => s.SzamfejtesKezdet);
            return ct.Select(sz => sz.JOGVISZONY);
        }
        #endregion
    }
}
