/*
 * Builds a set of electronic tax forms: one company-level form, plus one personal form for each
 * employee who has annual income-tax data. Each form's named cells are filled from database
 * entities through a NyomtatvanyElemDictionary, and amounts are derived along the way. Letrehoz
 * creates and fills the company dictionary first. It then loops over the sorted people; for each,
 * LetrehozSzemelyes sets the shared current-person state, fills the personal header and calls the
 * page fillers in a fixed order, because later pages read cells that earlier pages computed. The
 * company form is uploaded only after the loop, once its person count is final, and then the
 * database is saved. Errors collect in hibaLista, and their count is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Members used here but not declared here, such as hibaLista, Nyomtatvanyok, nyomtatvanyLista,
    /// NyomtatvanyBaFeltolt and datumforma, come from NyomtatvanyAlap.
    /// </summary>
    class NyomtatvanyM29 : NyomtatvanyAlap
    {
        /// <summary>
        /// Sorted copy of the input: first by family name, then by tax id. This order decides the
        /// order of the personal forms in nyomtatvanyLista.
        /// </summary>
        private List<SZEMELY> Szemelyek;

        /// <summary>
        /// Stays null when the constructor gets an empty list; Letrehoz returns before any method
        /// dereferences it in that case.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// Assigned by Letrehoz just before each LetrehozSzemelyes call. FejlecKitoltesM29M,
        /// SZJAAdatlapAdatErtek and CsaladiKedvKeret read it instead of a parameter, so they give
        /// correct results only inside that loop.
        /// </summary>
        private SZEMELY aktualisSzemely;
        private bool Helyesbites;
        /// <summary>
        /// Dictionary of the personal form now being built; replaced for every person. It is null
        /// until the first person with data is reached, and MezoLekerdezSzemelyD returns null in
        /// that state.
        /// </summary>
        private NyomtatvanyElemDictionary szemelyes;
        /// <summary>
        /// Reset to false for each person in LetrehozSzemelyes and set by Lap29M_03 and Lap29M_04
        /// when a section needs a payment destination. It is read at the end of Lap29M_04, so
        /// Lap29M_03 must run before that check.
        /// </summary>
        private bool BankszResztTolteni;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The company is taken from the first element of the list as passed, not from the sorted
        /// copy.
        /// </summary>
        public NyomtatvanyM29(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;
            Szemelyek =
            szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            // Guards First(), which would throw on an empty list.
            if (szemelyek.Count() > 0)
            {
                vallalat = szemelyek.First().VALLAL;
            }
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// The form id is the last two characters of Globalis.szamfejtesiEv followed by "M29A"; a
        /// year string "2023" gives "23M29A". The remark field repeats the company name.
        /// </summary>
        private void FejlecKitoltesM29A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }
        /// <summary>
        /// Same header as the company form, except that the remark and the attached munkavallalo
        /// item carry the current person's name and tax id. This requires aktualisSzemely to be set
        /// first.
        /// </summary>
        private void FejlecKitoltesM29M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);

            munkavallalo mv = new munkavallalo();
            mv.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            mv.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = mv;
            
            // An error is added only when all three taxpayer fields are blank and KellHiba is
            // true; the only call in this class passes false.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                { 
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!"); 
                }
            }
        }

        /// <summary>
        /// Returns the named cell of the current personal dictionary converted to decimal, or null
        /// before any personal dictionary exists.
        /// </summary>
        public decimal? MezoLekerdezSzemelyD(string mezoNev)
        {
            decimal? result = null;
            if (szemelyes != null)
            {
                return (decimal)szemelyes[mezoNev];
            }
            return result;
        }

        /// <summary>
        /// Entry point. Returns the number of collected errors; zero means every form was built
        /// without a recorded problem.
        /// </summary>
        public override int Letrehoz()
        {
            // With no people, nothing is built or saved, and the returned count includes this
            // message.
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }

            Program.foForm.progressBar.Minimum = 0;
            // One step for each person plus one final step, so the bar ends exactly at Maximum.
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            // The year-prefixed id selects the company form's field set, in the same way as the
            // header built in FejlecKitoltesM29A.
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29A", this);

            // The company form is added to the list before any personal form, so it comes first.
            // Its cells are filled now but uploaded only after the loop.
            nyomtatvany nyM29A = new nyomtatvany();
            nyomtatvanyLista.Add(nyM29A);
            LetrehozCeges(ceges, nyM29A);

            foreach (SZEMELY sz in Szemelyek)
            {
                // Must come before LetrehozSzemelyes, because the helpers read this field rather
                // than the parameter.
                aktualisSzemely = sz;
                LetrehozSzemelyes(sz, ceges);
                Program.foForm.progressBar.Value += 1;
            }

            Program.foForm.progressBar.Value += 1;
            Program.foForm.progressBar.Visible = false;

            // Uploaded here, after every person has incremented maganszemelyek_szama; no person is
            // attached to the company form.
            NyomtatvanybaFeltolt(ref nyM29A, ref ceges, null, false);
            Adatbazis.DB.SaveDB(true, true);

            return hibaLista.Count();
        }


        /// <summary>
        /// Fills the company cells. The mailing address comes from the separate mailing fields when
        /// VANLEVCIM is true; otherwise the seat address is copied into the mailing cells. The
        /// returned count is not used by Letrehoz.
        /// </summary>
        private int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyM29A)
        {
            FejlecKitoltesM29A(nyM29A, false);	// EAdózóban legalább 1 adat kötelező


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
            // Starts the person counter at 0, which LetrehozSzemelyes raises once for each person
            // who gets a personal form.
            ceges["maganszemelyek_szama"].ValueD_Ures = 0;

            // A null VANLEVCIM counts as false, so the seat address is used.
            if (vallalat.VANLEVCIM ?? false)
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
            return hibaLista.Count();
        }

        /// <summary>
        /// Builds one personal form. A person without an SzemelySZJAAdat row gets no form and is
        /// not counted. When several rows exist, only the first is used.
        /// </summary>
        private int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            SzemelySZJAAdat adat = szemely.SzemelySZJAAdat.FirstOrDefault();
            if (adat == null)
            {
                return hibaLista.Count();
            }
            // Counted here, after the no-data check, so the company total equals the number of
            // personal forms built.
            ceges["maganszemelyek_szama"].ValueD++;

            nyomtatvany nySzemelyes = new nyomtatvany();
            nyomtatvanyLista.Add(nySzemelyes);

            // Passes false, so a blank taxpayer header never adds an error here.
            FejlecKitoltesM29M(nySzemelyes, false);

            // Stored in the field as well as used locally, so MezoLekerdezSzemelyD sees the form
            // being built.
            szemelyes = new NyomtatvanyElemDictionary(Segedeszkoz.Right(Globalis.szamfejtesiEv, 2) + "M29M", this);
            // Lap29M_02 raises this number to write extra copies of its page. Each later page
            // method sets it back to 1 before writing.
            szemelyes.JogviszonySorszam = 1;

            szemelyes["vallalat_nev"].Value = vallalat.VNEV;
            szemelyes["adoszam"].Value = vallalat.ADOSZAM;

            szemelyes["adoazonosito_jel"].Value = szemely.ADOAZON;
            // A null flag counts as false. Lap29M_05 uses the same flag to decide whether to fill
            // its page.
            if (adat.M29_MgOstermelo ?? false)
            {
                szemelyes["ostermelo_igszam"].Value = adat.M29_mgost_Igsz;
                szemelyes["csaladi_gazd_nyszam"].Value = adat.M29_mgost_CsalGazdSzam;
            }
            szemelyes["csaladi_titulus"].Value = szemely.TITULUS;
            szemelyes["csaladi_vnev"].Value = szemely.VEZNEV;
            szemelyes["csaladi_knev"].Value = szemely.UTONEV;
            // true gives "1"; false or null gives "2".
            szemelyes["neme"].Value = (szemely.NEME ?? false) ? "1" : "2";
            szemelyes["szuletesi_vnev"].Value = szemely.LVEZNEV;
            szemelyes["szuletesi_knev"].Value = szemely.LUTONEV;
            szemelyes["anyja_szuletesi_vnev"].Value = szemely.AVEZNEV;
            szemelyes["anyja_szuletesi_knev"].Value = szemely.AUTONEV;
            szemelyes["szuletesi_hely"].Value = szemely.SZULHELY;
            // A missing birth date is passed on as DateTime.MinValue rather than skipped.
            szemelyes["szuletesi_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);
            // Looks up the country by the citizenship code. When no row matches, the citizenship
            // cell is left unfilled.
            ORSZAG orszag = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == szemely.ALLAMPOLG);
            if (orszag != null)
            {
                szemelyes["allampolgarsag"].Value = orszag.ISO3166;
            }
            szemelyes["helyseg"].Value = szemely.HELYSEG;
            szemelyes["irszam"].Value = szemely.IRSZAM;
            szemelyes["utca"].Value = szemely.KOZTNEV;
            szemelyes["kozterulet_jelleg"].Value = szemely.KOZTER;
            szemelyes["hazszam"].Value = szemely.HAZSZAM;
            szemelyes["epulet"].Value = szemely.EPULET;
            szemelyes["lepcso"].Value = szemely.LEPCSO;
            szemelyes["emelet"].Value = szemely.EMELET;
            szemelyes["ajto"].Value = szemely.AJTO;
            // Independent of the company-level Helyesbites flag; only the person's data row
            // decides this mark.
            szemelyes["m_helyesbites"].Value = adat.Jelleg == Allando.SZJASzolgaltatasJelleg.Helyesbites_h ? "H" : "";
            szemelyes["hozott_adat"].Value = adat.VanHozottAdat ? "1" : "0";
            // Year, month and day of the current payroll date, as four, two and two digits with
            // leading zeros.
            szemelyes["kelt_ev"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("yyyy");
            szemelyes["kelt_honap"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("MM");
            szemelyes["kelt_nap"].Value = Globalis.AktualisSzamfejtesiDatum.ToString("dd");

            BankszResztTolteni = false;

            // Order matters. 01_01 fills D18 and the [A] cells; 01_02 computes II_osszevont_ado
            // from [A]C36; 01_03 reads D1 to D18, II_osszevont_ado and [A]B32. Lap29M_03 must also
            // set BankszResztTolteni before Lap29M_04 tests it.
            Lap29M_01_01(szemely, adat, szemelyes, ceges);
            Lap29M_01_02(szemely, adat, szemelyes, ceges);
            Lap29M_01_03(szemely, adat, szemelyes, ceges);
            Lap29M_02(szemely, adat, szemelyes, ceges);
            Lap29M_03(szemely, adat, szemelyes, ceges);
            Lap29M_04(szemely, adat, szemelyes, ceges);
            Lap29M_05(szemely, adat, szemelyes, ceges);

            // Uploads the finished dictionary into the form, this time with the person attached.
            NyomtatvanybaFeltolt(ref nySzemelyes, ref szemelyes, szemely, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// Writes the six header cells of a page, whose names start with the given prefix.
        /// Lap29M_02 calls it again for each extra page copy.
        /// </summary>
        private void MLapFejlec(string prefix, SZEMELY szemely, NyomtatvanyElemDictionary szem)
        {
            szem[prefix + "_adoszam"].Value = vallalat.ADOSZAM;
            szem[prefix + "_adozonev"].Value = vallalat.VNEV;
            szem[prefix + "_adoazon"].Value = szemely.ADOAZON;
            szem[prefix + "_titulus"].Value = szemely.TITULUS;
            szem[prefix + "_csaladnev"].Value = szemely.VEZNEV;
            szem[prefix + "_utonev"].Value = szemely.UTONEV;
        }
        /// <summary>
        /// Returns the numeric value of the current person's data-sheet row with the given label,
        /// such as "2-B". A missing row and a null value both give 0. With duplicate labels, the
        /// first match wins.
        /// </summary>
        private decimal SZJAAdatlapAdatErtek(string mezo)
        {
            SZJAAdatlapAdat sza = aktualisSzemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == mezo);
            if (sza != null)
            {
                return sza.SzamErtek ?? 0;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Mostly copies data-sheet values into cells. Row D cells for rows 2, 3 and 6 are written
        /// only when that row's B or C value is nonzero; otherwise they stay unfilled.
        /// </summary>
        private void Lap29M_01_01(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            MLapFejlec("01_01", szemely, szem);

            szem["D1"].ValueD_Ures = SZJAAdatlapAdatErtek("1-D");

            szem["B2"].ValueD_Ures = SZJAAdatlapAdatErtek("2-B");
            szem["C2"].ValueD_Ures = SZJAAdatlapAdatErtek("2-C");
            if (szem["B2"].ValueD != 0 || szem["C2"].ValueD != 0)
            {
                szem["D2"].ValueD = SZJAAdatlapAdatErtek("2-D");
            }

            szem["B3"].ValueD_Ures = SZJAAdatlapAdatErtek("3-B");
            szem["C3"].ValueD_Ures = SZJAAdatlapAdatErtek("3-C");
            if (szem["B3"].ValueD != 0 || szem["C3"].ValueD != 0)
            {
                szem["D3"].ValueD = SZJAAdatlapAdatErtek("3-D");
            }

            szem["D4"].ValueD_Ures = SZJAAdatlapAdatErtek("4-D");
            szem["D5"].ValueD_Ures = SZJAAdatlapAdatErtek("5-D");

            szem["B6"].ValueD_Ures = SZJAAdatlapAdatErtek("6-B");
            szem["C6"].ValueD_Ures = SZJAAdatlapAdatErtek("6-C");
            if (szem["B6"].ValueD != 0 || szem["C6"].ValueD != 0)
            {
                szem["D6"].ValueD = SZJAAdatlapAdatErtek("6-D");
            }

            szem["B7"].ValueD_Ures = SZJAAdatlapAdatErtek("7-B");
            szem["D7"].ValueD_Ures = SZJAAdatlapAdatErtek("7-D");

            szem["B8"].ValueD_Ures = SZJAAdatlapAdatErtek("8-B");
            szem["D8"].ValueD_Ures = SZJAAdatlapAdatErtek("8-D");

            szem["D14"].ValueD_Ures = SZJAAdatlapAdatErtek("14-D");

            szem["D18"].ValueD_Ures = SZJAAdatlapAdatErtek("18-D");
            szem["elso_hazasok_kedv"].ValueD_Ures = SZJAAdatlapAdatErtek("20-B");
            // Base reduced by the first-marriage amount; 5,000,000 and 60,000 give 4,940,000. No
            // lower bound is applied here; B29 is clamped later.
            szem["osszev_adoalap_elsoh_csokk"].ValueD_Ures = szem["D18"].ValueD - szem["elso_hazasok_kedv"].ValueD;



            szem["[A]B22"].ValueD_Ures = CsaladiKedvKeret(adat);

            szem["[A]A23"].ValueD_Ures = adat.JoszErvCsJarKedv;
            // Converts the stated amount back by dividing by 0.16; 32,000 gives 200,000. B24 is
            // converted the same way.
            szem["[A]B23"].ValueD_Ures = szem["[A]A23"].ValueD / (decimal)0.16;

            szem["[A]A24"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_13-C");
            szem["[A]B24"].ValueD_Ures = szem["[A]A24"].ValueD / (decimal)0.16;

            // Remaining frame: the computed family frame minus both converted amounts.
            szem["[A]B25"].ValueD_Ures = szem["[A]B22"].ValueD - szem["[A]B23"].ValueD - szem["[A]B24"].ValueD;
            // A zero requested amount means the remaining frame B25 is used; any other value
            // replaces it.
            if (adat.ErvKivantCsJarKedvOsszeg == 0)
            {
                szem["[A]B26"].ValueD_Ures = szem["[A]B25"].ValueD;
            }
            else
            {
                szem["[A]B26"].ValueD_Ures = adat.ErvKivantCsJarKedvOsszeg;
            }
            // B27 is the smaller of B26 and the reduced base; B26 = 1,000,000 against 4,940,000
            // gives 1,000,000. When B26 is 0, B27 stays unfilled.
            if (szem["[A]B26"].ValueD != 0)
            {
                szem["[A]B27"].ValueD = Math.Min(szem["[A]B26"].ValueD, szem["osszev_adoalap_elsoh_csokk"].ValueD);
            }
            // Written when either cell was filled. B28 = B26 - B27, floored at 0.
            if (szem["[A]B26"].KiVanToltve || szem["[A]B27"].KiVanToltve)
            {
                szem["[A]B28"].ValueD = szem["[A]B26"].ValueD - szem["[A]B27"].ValueD;
                if (szem["[A]B28"].ValueD < 0)
                {
                    szem["[A]B28"].ValueD = 0;
                }
            }
            // 4,940,000 - 1,000,000 gives 3,940,000; a negative result becomes 0. The value is
            // copied into C36, which Lap29M_01_02 reads.
            szem["[A]B29"].ValueD = szem["osszev_adoalap_elsoh_csokk"].ValueD - szem["[A]B27"].ValueD;
            if (szem["[A]B29"].ValueD < 0)
            {
                szem["[A]B29"].ValueD = 0;
            }

            szem["[A]B30"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_13-B");

            szem["[A]B31"].ValueD_Ures = SZJAAdatlapAdatErtek("IV_13-D");

            // Filled only when both B30 and B31 are nonzero: the smaller of B28 × 0.16 and B31.
            if (szem["[A]B30"].ValueD != 0 && szem["[A]B31"].ValueD != 0)
            {
                szem["[A]B32"].ValueD = Math.Min(szem["[A]B28"].ValueD * (decimal)0.16, szem["[A]B31"].ValueD);
            }

            szem["[A]C36"].ValueD = szem["[A]B29"].ValueD;

        }

        /// <summary>
        /// For each month, kedv counts beneficiaries and vektor counts everyone counted. A
        /// dependent with code 1 adds 1 to both; code 2 adds 1 to vektor only; code 3 adds 0.5 to
        /// kedv and 1 to vektor. Each expected-child range adds its count to both. A month adds
        /// 62500 × kedv when vektor is below 3, otherwise 206250 × kedv. One code-1 child all year
        /// gives 12 × 62,500 = 750,000. Three code-1 children give 12 × 206,250 × 3 = 7,425,000.
        /// </summary>
        private decimal CsaladiKedvKeret(SzemelySZJAAdat adat)
        {
            decimal[] kedv = new decimal[12];
            decimal[] vektor = new decimal[12];

            // The property list is read once. The monthly properties CsaladiKedv01 to
            // CsaladiKedv12 are then found by their two-digit name suffix.
            PropertyInfo[] pis = typeof(ELTARTOTT).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (ELTARTOTT el in aktualisSzemely.ELTARTOTT)
            {
                for (int org = 1; org <= 12; org++)
                {
                    PropertyInfo pi = pis.FirstOrDefault(p => p.Name == "CsaladiKedv" + org.ToString("D2"));
                    // A null property value becomes 0 before its text is compared with the type
                    // codes.
                    string eltTipus = (pi.GetValue(el, null) ?? 0).ToString();
                    if (eltTipus == Allando.EltartottTipusKod.Kedvezmenyezett_1)
                    {
                        kedv[org - 1]++;
                        vektor[org - 1]++;
                    }
                    else if (eltTipus == Allando.EltartottTipusKod.Eltartott_2)
                    {
                        vektor[org - 1]++;
                    }
                    else if (eltTipus == Allando.EltartottTipusKod.Felvaltva_3)
                    {
                        kedv[org - 1] += (decimal)0.5;
                        vektor[org - 1]++;
                    }
                }
            }
            decimal eredmeny = 0;
            for (int h = 1; h <= 12; h++)
            {
                // Only the months of the start and end dates are compared; a range from month 3 to
                // month 5 covers h = 3, 4 and 5. Both dates must be present and the count must be
                // positive.
                if (adat.Varoandos1MagazatSzam > 0 && adat.Varandos1TolDatum != null && adat.Varandos1IgDatum != null && adat.Varandos1TolDatum.Value.Month <= h && adat.Varandos1IgDatum.Value.Month >= h)
                {
                    kedv[h - 1] += adat.Varoandos1MagazatSzam;
                    vektor[h - 1] += adat.Varoandos1MagazatSzam;
                }
                if (adat.Varoandos2MagazatSzam > 0 && adat.Varandos2TolDatum != null && adat.Varandos2IgDatum != null && adat.Varandos2TolDatum.Value.Month <= h && adat.Varandos2IgDatum.Value.Month >= h)
                {
                    kedv[h - 1] += adat.Varoandos2MagazatSzam;
                    vektor[h - 1] += adat.Varoandos2MagazatSzam;
                }
                if (vektor[h - 1] < 3) // Kisebb mint 3 jogosult 
                {
                    eredmeny += 62500 * kedv[h - 1];
                }
                else
                {
                    eredmeny += 206250 * kedv[h - 1];
                }
            }
            return eredmeny;
        }

        /// <summary>
        /// Multiplies [A]C36 by 0.16; 3,940,000 gives 630,400. The result is copied unchanged into
        /// II_osszevont_ado, which Lap29M_01_03 reduces.
        /// </summary>
        private void Lap29M_01_02(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            MLapFejlec("01_02", szemely, szem);

            szem["II_szamitott_ado"].ValueD = szem["[A]C36"].ValueD * (decimal)0.16;
            szem["II_osszevont_ado"].ValueD = szem["II_szamitott_ado"].ValueD;

            szem["IV_erdekk_tagdij"].ValueD_Ures = SZJAAdatlapAdatErtek("55-B");
            szem["IV_osztalek_A"].ValueD_Ures = SZJAAdatlapAdatErtek("56-A");
            szem["IV_osztalek_B"].ValueD_Ures = SZJAAdatlapAdatErtek("56-B");

        }

        private void Lap29M_01_03(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            MLapFejlec("01_03", szemely, szem);

            szem["D165"].ValueD_Ures = SZJAAdatlapAdatErtek("165-C");
            szem["E165"].ValueD_Ures = SZJAAdatlapAdatErtek("165-D");

            szem["D167"].ValueD_Ures = SZJAAdatlapAdatErtek("167-C");
            szem["E167"].ValueD_Ures = SZJAAdatlapAdatErtek("167-D");

            szem["D173"].ValueD_Ures = SZJAAdatlapAdatErtek("173-C");
            szem["E173"].ValueD_Ures = SZJAAdatlapAdatErtek("173-D");

            // Row 178 sums rows 165, 167 and 173, separately for columns D and E. E178 is later
            // added to the annual tax.
            szem["D178"].ValueD_Ures = szem["D165"].ValueD + szem["D167"].ValueD + szem["D173"].ValueD;
            szem["E178"].ValueD_Ures = szem["E165"].ValueD + szem["E167"].ValueD + szem["E173"].ValueD;

            szem["D179"].ValueD_Ures = szem["D178"].ValueD;
            szem["III_tandij_kedv_alap"].ValueD_Ures = adat.TandijKedv;
            if (adat.TandijKedv != 0)
            {
                // The limit is 100,000 minus 0.2 × the part of D18 + D179 above 3,400,000, floored
                // at 0. With 3,600,000 the limit is 60,000; a base of 150,000 gives min(45,000,
                // 60,000) = 45,000.
                decimal levonAdo = 100000 - (Math.Max(szem["D18"].ValueD + szem["D179"].ValueD - 3400000, 0) * (decimal)0.2);
                levonAdo = levonAdo.HaNegativLegyenNulla();
                szem["III_tandij_kedv_oszeg"].ValueD = Math.Min(szem["III_tandij_kedv_alap"].ValueD * (decimal)0.3, levonAdo);
            }

            // The 40% and 30% variants are exclusive. Each is written only when D18 + D179 does
            // not exceed 4,000,000 (no declaration) or 5,000,000 (with declaration). Each amount
            // is capped at 120,000.
            if (adat.LakasKedvAlap != 0)
            {
                if (adat.LakasKedvMerteke == Allando.SZJAM29LakasKedvezeny.Kedv40Szazalek_2)
                {
                    if ((adat.LakasKedvNyilatkozat == false && szem["D18"].ValueD + szem["D179"].ValueD - 4000000 <= 0) ||
                        (adat.LakasKedvNyilatkozat == true && szem["D18"].ValueD + szem["D179"].ValueD - 5000000 <= 0))
                    {
                        szem["III_lakas_kedv40_alap"].ValueD = adat.LakasKedvAlap;
                        szem["III_lakas_kedv40_osszeg"].ValueD = Math.Min(adat.LakasKedvAlap * (decimal)0.4, 120000);
                        szem["III_lakas_kedv30_alap"].ValueD = 0;
                        szem["III_lakas_kedv30_osszeg"].ValueD = 0;
                    }
                }
                else if (adat.LakasKedvMerteke == Allando.SZJAM29LakasKedvezeny.Kedv30Szazalek_1)
                {
                    if ((adat.LakasKedvNyilatkozat == false && szem["D18"].ValueD + szem["D179"].ValueD - 4000000 <= 0) ||
                        (adat.LakasKedvNyilatkozat == true && szem["D18"].ValueD + szem["D179"].ValueD - 5000000 <= 0))
                    {
                        szem["III_lakas_kedv40_alap"].ValueD = 0;
                        szem["III_lakas_kedv40_osszeg"].ValueD = 0;
                        szem["III_lakas_kedv30_alap"].ValueD = adat.LakasKedvAlap;
                        szem["III_lakas_kedv30_osszeg"].ValueD = Math.Min(adat.LakasKedvAlap * (decimal)0.3, 120000);
                    }
                }
                // Combined limit: 120,000 minus 0.2 × the income above 3,400,000, or above
                // 4,400,000 with the declaration, floored at 0. An income of 3,900,000 without the
                // declaration gives 120,000 - 100,000 = 20,000.
                decimal levont = 120000;
                if (adat.LakasKedvNyilatkozat == false)
                {
                    levont -= Math.Max(szem["D18"].ValueD + szem["D179"].ValueD - 3400000, 0) * (decimal)0.2;
                }
                else
                {
                    levont -= Math.Max(szem["D18"].ValueD + szem["D179"].ValueD - 4400000, 0) * (decimal)0.2;
                }
                levont = levont.HaNegativLegyenNulla();
                szem["III_lakas_kedv_egyut_osszeg"].ValueD = Math.Min(szem["III_lakas_kedv40_osszeg"].ValueD + szem["III_lakas_kedv30_osszeg"].ValueD, levont);
            }
            // Capped at 63,000 and added, with the housing and tuition amounts, into the total
            // that reduces II_osszevont_ado, floored at 0.
            szem["III_sulyos_fogyatek"].ValueD_Ures = Math.Min(adat.M29_SzemelyiKedv, 63000);
            szem["III_kedv_oszesen"].ValueD_Ures = szem["III_lakas_kedv_egyut_osszeg"].ValueD + szem["III_sulyos_fogyatek"].ValueD + szem["III_tandij_kedv_oszeg"].ValueD;
            szem["III_kedv_csokkentett_ado"].ValueD = Math.Max(szem["II_osszevont_ado"].ValueD - szem["III_kedv_oszesen"].ValueD, 0);
            // The declared total income is shown only when any housing or tuition base is
            // positive.
            if (szem["III_lakas_kedv40_alap"].ValueD + szem["III_lakas_kedv30_alap"].ValueD + szem["III_tandij_kedv_alap"].ValueD > 0)
            {
                szem["III_bevallot_osszes_jov"].ValueD_Ures = szem["D18"].ValueD + szem["D179"].ValueD;
            }

            // The reduced tax plus E178, passed through the Kerekit extension.
            szem["VI_eves_jov_ado"].ValueD = (szem["III_kedv_csokkentett_ado"].ValueD + szem["E178"].ValueD).Kerekit();
            // The withheld advance from label "65-D" is taken only when the D cells of rows 1 to 7
            // and 14 add up to a positive value.
            if (szem["D1"].ValueD + szem["D2"].ValueD + szem["D3"].ValueD + szem["D4"].ValueD + szem["D5"].ValueD + szem["D6"].ValueD + szem["D7"].ValueD + szem["D14"].ValueD > 0)
            {
                szem["VI_levont_adoeloleg"].ValueD = SZJAAdatlapAdatErtek("65-D");
            }

            szem["VI_elozo_oszalek_lev_eloleg"].ValueD_Ures = SZJAAdatlapAdatErtek("56-A");
            szem["VI_levont_forrasado"].ValueD_Ures = SZJAAdatlapAdatErtek("67-E");
            // The third test reads the text of the cell that only the branch above writes, so the
            // total appears whenever any deduction source was present.
            if (szem["VI_elozo_oszalek_lev_eloleg"].ValueD > 0 || szem["VI_levont_forrasado"].ValueD > 0 || szem["VI_levont_adoeloleg"].Value != "")
            {
                szem["VI_osszes_levonas"].ValueD = szem["VI_levont_adoeloleg"].ValueD + szem["VI_elozo_oszalek_lev_eloleg"].ValueD + szem["VI_levont_forrasado"].ValueD;
            }

            szem["VI_levont_adoeloleg_csjkedv"].ValueD_Ures = szem["[A]B32"].ValueD + szem["VI_osszes_levonas"].ValueD;
            // At most one of these two cells is positive. An annual tax of 600,000 against 650,000
            // of credits gives 0 to pay and 50,000 to reclaim.
            szem["VI_meg_fizetendo"].ValueD = Math.Max(szem["VI_eves_jov_ado"].ValueD - szem["VI_levont_adoeloleg_csjkedv"].ValueD, 0);
            szem["VI_visszaigenyelheto"].ValueD = Math.Max(szem["VI_levont_adoeloleg_csjkedv"].ValueD - szem["VI_eves_jov_ado"].ValueD, 0);

        }

        /// <summary>
        /// Fills the first-marriage block and the dependents table. The table spreads over extra
        /// copies of page 02 when the rows run out.
        /// </summary>
        private void Lap29M_02(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            szem.JogviszonySorszam = 1;
            MLapFejlec("02", szemely, szem);

            szem["lapszam_02"].ValueD = 1;
            szem["elsoh_adoazon"].Value = adat.HazasTarsAdozaon;
            szem["elsoh_nev"].Value = adat.HazasTarsNev;

            // Uses the first employment record marked as entitled to the first-marriage credit.
            JOGVISZONY jelenlegiJogv = szemely.JOGVISZONY.FirstOrDefault(j => j.JarHazasKedvezmeny == true);
            if (jelenlegiJogv != null)
            {
                int honapok = 0;
                // A missing start becomes MaxValue and a missing end MinValue, so either gap
                // yields 0 months. Dates are clamped to the year; a start clamped to January and
                // an end in June give 6 months.
                DateTime kedvTol = jelenlegiJogv.HazasKedvKezdete ?? DateTime.MaxValue;
                if (kedvTol < Allando.EvElsoNapja)
                {
                    kedvTol = Allando.EvElsoNapja;
                }
                DateTime kedvIg = jelenlegiJogv.HazasKedvVege ?? DateTime.MinValue;
                if (kedvIg > Allando.EvUtolsoNapja)
                {
                    kedvIg = Allando.EvUtolsoNapja;
                }

                if (kedvIg >= kedvTol)
                {
                    honapok = kedvIg.Month - kedvTol.Month + 1;
                }
                szem["elsoh_honapok"].ValueD_Ures = honapok;
                // A maximum of 0 marks "teljes_masik", exactly 31250 marks "teljes_en", and any
                // other value marks "teljes_kozos".
                if (jelenlegiJogv.HazasKedvMaxOsszeg == 0)
                {
                    szem["elsoh_teljes_masik"].Value = "X";
                }
                else if (jelenlegiJogv.HazasKedvMaxOsszeg == 31250)
                {
                    szem["elsoh_teljes_en"].Value = "X";
                }
                else
                {
                    szem["elsoh_teljes_kozos"].Value = "X";
                }
            }
            // Works on a copy, so the synthetic expected-child entries below are never added to
            // the person's own collection.
            List<ELTARTOTT> eltartottak = szemely.ELTARTOTT.ToList();
            if (adat.Varandos1TolDatum != null)
            {
                // Adds one synthetic dependent per expected child, coded "M1" or "M2". Its monthly
                // flags are 1 from the start month to the end month inclusive; with start month 4
                // and no end date, months 4 to 12 are set.
                for (int org = 0; org < adat.Varoandos1MagazatSzam; org++) // Várandós gyerekek száma
                {
                    ELTARTOTT naiKedv = new ELTARTOTT();
                    naiKedv.ELTKOD = "M1";
                    int kedvHonapTol = adat.Varandos1TolDatum == null ? 1 : adat.Varandos1TolDatum.Value.Month;
                    int kedvHonapIg = adat.Varandos1IgDatum == null ? 12 : adat.Varandos1IgDatum.Value.Month;
                    naiKedv.CsaladiKedv01 = (kedvHonapTol > 1) || (kedvHonapIg < 1) ? 0 : 1;
                    naiKedv.CsaladiKedv02 = (kedvHonapTol > 2) || (kedvHonapIg < 2) ? 0 : 1;
                    naiKedv.CsaladiKedv03 = (kedvHonapTol > 3) || (kedvHonapIg < 3) ? 0 : 1;
                    naiKedv.CsaladiKedv04 = (kedvHonapTol > 4) || (kedvHonapIg < 4) ? 0 : 1;
                    naiKedv.CsaladiKedv05 = (kedvHonapTol > 5) || (kedvHonapIg < 5) ? 0 : 1;
                    naiKedv.CsaladiKedv06 = (kedvHonapTol > 6) || (kedvHonapIg < 6) ? 0 : 1; ;
                    naiKedv.CsaladiKedv07 = (kedvHonapTol > 7) || (kedvHonapIg < 7) ? 0 : 1;
                    naiKedv.CsaladiKedv08 = (kedvHonapTol > 8) || (kedvHonapIg < 8) ? 0 : 1;
                    naiKedv.CsaladiKedv09 = (kedvHonapTol > 9) || (kedvHonapIg < 9) ? 0 : 1;
                    naiKedv.CsaladiKedv10 = (kedvHonapTol > 10) || (kedvHonapIg < 10) ? 0 : 1;
                    naiKedv.CsaladiKedv11 = (kedvHonapTol > 11) || (kedvHonapIg < 11) ? 0 : 1;
                    naiKedv.CsaladiKedv12 = (kedvHonapTol > 12) || (kedvHonapIg < 12) ? 0 : 1;
                    eltartottak.Add(naiKedv);
                }
            }
            if (adat.Varandos2TolDatum != null)
            {
                for (int org = 0; org < adat.Varoandos2MagazatSzam; org++) // Várandós gyerekek száma
                {
                    ELTARTOTT naiKedv = new ELTARTOTT();
                    naiKedv.ELTKOD = "M2";
                    int kedvHonapTol = adat.Varandos2TolDatum == null ? 1 : adat.Varandos2TolDatum.Value.Month;
                    int kedvHonapIg = adat.Varandos2IgDatum == null ? 12 : adat.Varandos2IgDatum.Value.Month;

                    naiKedv.CsaladiKedv01 = (kedvHonapTol > 1) || (kedvHonapIg < 1) ? 0 : 1;
                    naiKedv.CsaladiKedv02 = (kedvHonapTol > 2) || (kedvHonapIg < 2) ? 0 : 1;
                    naiKedv.CsaladiKedv03 = (kedvHonapTol > 3) || (kedvHonapIg < 3) ? 0 : 1;
                    naiKedv.CsaladiKedv04 = (kedvHonapTol > 4) || (kedvHonapIg < 4) ? 0 : 1;
                    naiKedv.CsaladiKedv05 = (kedvHonapTol > 5) || (kedvHonapIg < 5) ? 0 : 1;
                    naiKedv.CsaladiKedv06 = (kedvHonapTol > 6) || (kedvHonapIg < 6) ? 0 : 1; ;
                    naiKedv.CsaladiKedv07 = (kedvHonapTol > 7) || (kedvHonapIg < 7) ? 0 : 1;
                    naiKedv.CsaladiKedv08 = (kedvHonapTol > 8) || (kedvHonapIg < 8) ? 0 : 1;
                    naiKedv.CsaladiKedv09 = (kedvHonapTol > 9) || (kedvHonapIg < 9) ? 0 : 1;
                    naiKedv.CsaladiKedv10 = (kedvHonapTol > 10) || (kedvHonapIg < 10) ? 0 : 1;
                    naiKedv.CsaladiKedv11 = (kedvHonapTol > 11) || (kedvHonapIg < 11) ? 0 : 1;
                    naiKedv.CsaladiKedv12 = (kedvHonapTol > 12) || (kedvHonapIg < 12) ? 0 : 1;
                    eltartottak.Add(naiKedv);
                }
            }



            // Kedvezmény jogosultak (1-szer)
            if (adat.CsKedvMegoszt1Adoazon.Length > 0)
            {
                // Filled only when the shared-beneficiary tax id is non-empty. The monthly marks
                // come from a text value fitted to 12 characters by FixHossz; character k goes to
                // month k + 1.
                szem["jarkedv1_kozos"].Value = adat.CsKedvMegoszt1Koz ?? false ? "X" : "";
                szem["jarkedv1_megoszt"].Value = adat.CsKedvMegoszt1Megoszt ?? false ? "X" : "";
                szem["jarkedv1_adoazon"].Value = adat.CsKedvMegoszt1Adoazon;
                szem["jarkedv1_nev"].Value = adat.CsKedvMegoszt1Nev;

                string jogKedv = (adat.CSKedvMegosztasHo1 ?? "").FixHossz(12);
                szem["jarkedv1_jan"].Value = jogKedv[0].ToString();
                szem["jarkedv1_febr"].Value = jogKedv[1].ToString();
                szem["jarkedv1_marc"].Value = jogKedv[2].ToString();
                szem["jarkedv1_apr"].Value = jogKedv[3].ToString();
                szem["jarkedv1_maj"].Value = jogKedv[4].ToString();
                szem["jarkedv1_jun"].Value = jogKedv[5].ToString();
                szem["jarkedv1_jul"].Value = jogKedv[6].ToString();
                szem["jarkedv1_aug"].Value = jogKedv[7].ToString();
                szem["jarkedv1_szept"].Value = jogKedv[8].ToString();
                szem["jarkedv1_okt"].Value = jogKedv[9].ToString();
                szem["jarkedv1_nov"].Value = jogKedv[10].ToString();
                szem["jarkedv1_dec"].Value = jogKedv[11].ToString();
            }
            if (adat.CsKedvMegoszt2Adoazon.Length > 0)
            {
                szem["jarkedv2_kozos"].Value = adat.CsKedvMegoszt2Koz ?? false ? "X" : "";
                szem["jarkedv2_megoszt"].Value = adat.CsKedvMegoszt2Megoszt ?? false ? "X" : "";
                szem["jarkedv2_adoazon"].Value = adat.CsKedvMegoszt2Adoazon;
                szem["jarkedv2_nev"].Value = adat.CsKedvMegoszt2Nev;

                string jogKedv = (adat.CSKedvMegosztasHo2 ?? "").FixHossz(12);
                szem["jarkedv2_jan"].Value = jogKedv[0].ToString();
                szem["jarkedv2_febr"].Value = jogKedv[1].ToString();
                szem["jarkedv2_marc"].Value = jogKedv[2].ToString();
                szem["jarkedv2_apr"].Value = jogKedv[3].ToString();
                szem["jarkedv2_maj"].Value = jogKedv[4].ToString();
                szem["jarkedv2_jun"].Value = jogKedv[5].ToString();
                szem["jarkedv2_jul"].Value = jogKedv[6].ToString();
                szem["jarkedv2_aug"].Value = jogKedv[7].ToString();
                szem["jarkedv2_szept"].Value = jogKedv[8].ToString();
                szem["jarkedv2_okt"].Value = jogKedv[9].ToString();
                szem["jarkedv2_nov"].Value = jogKedv[10].ToString();
                szem["jarkedv2_dec"].Value = jogKedv[11].ToString();
            }

            // i is raised before each written row, so rows use 2, 3 and 4 (cell prefixes "152" to
            // "154"). Reaching 5 starts a new page copy and restarts at 2. Five dependents give
            // rows 2 to 4 on page 1 and rows 2 and 3 on page 2.
            int i = 1;
            int lapszam = 1;
            foreach (ELTARTOTT elt in eltartottak)
            {
                // A dependent is skipped only when all twelve flags equal 0; a null flag counts as
                // different from 0.
                if (elt.CsaladiKedv01 != 0 || elt.CsaladiKedv02 != 0 || elt.CsaladiKedv03 != 0 || elt.CsaladiKedv04 != 0 || elt.CsaladiKedv05 != 0 || elt.CsaladiKedv06 != 0 ||
                    elt.CsaladiKedv07 != 0 || elt.CsaladiKedv08 != 0 || elt.CsaladiKedv09 != 0 || elt.CsaladiKedv10 != 0 || elt.CsaladiKedv11 != 0 || elt.CsaladiKedv12 != 0)
                {
                    i++;
                    if (i == 5) // 5 új lap
                    {
                        lapszam++;
                        szem.JogviszonySorszam = lapszam;
                        MLapFejlec("02", szemely, szem);
                        szem["lapszam_02"].ValueD = lapszam;
                        i = 2;
                    }
                    // Cell names join "15" with the row number; row 3 gives "153_adoazon".
                    szem["15" + i.ToString() + "_adoazon"].Value = elt.ADOAZON;
                    szem["15" + i.ToString() + "_szulnev"].Value = Segedeszkoz.TeljesNevEltarott(elt, Segedeszkoz.NevTipus.Mostani);

                    if (elt.SZULIDO != null)
                        szem["15" + i.ToString() + "_szulido"].Value = datumforma(elt.SZULIDO.Value, false);

                    szem["15" + i.ToString() + "_szulhely"].Value = elt.SZULHELY;
                    szem["15" + i.ToString() + "_anyja_szulnev"].Value = Segedeszkoz.TeljesNevEltarott(elt, Segedeszkoz.NevTipus.Anyja);
                    szem["15" + i.ToString() + "_cim_irszam"].Value = elt.IRSZAM;

                    // Synthetic expected-child rows get no address text. For others, the town is
                    // followed by a comma, the building goes after a slash, floor and door are
                    // joined by a slash when both exist, and the ends are trimmed.
                    if (elt.ELTKOD != "M1" && elt.ELTKOD != "M2")
                    {
                        szem["15" + i.ToString() + "_cim_egyeb"].Value =
                            ((elt.HELYSEG == "" ? "" : elt.HELYSEG + ", ") +
                            elt.KOZTJEL + " " + elt.KOZTER + " " + elt.HAZSZAM + (elt.EPULET == "" ? "" : "/" + elt.EPULET) +
                            (elt.LEPCSO == "" ? "" : " " + elt.LEPCSO) + (elt.EMELET == "" ? " " : " " + elt.EMELET) +
                            (elt.EMELET != "" && elt.AJTO != "" ? "/" : "") + (elt.EMELET == "" && elt.AJTO != "" ? " " : "") +
                            (elt.AJTO == "" ? "" : elt.AJTO)).Trim();
                    }

                    szem["15" + i.ToString() + "_jan"].ValueD = elt.CsaladiKedv01 ?? 0;
                    szem["15" + i.ToString() + "_febr"].ValueD = elt.CsaladiKedv02 ?? 0;
                    szem["15" + i.ToString() + "_marc"].ValueD = elt.CsaladiKedv03 ?? 0;
                    szem["15" + i.ToString() + "_apr"].ValueD = elt.CsaladiKedv04 ?? 0;
                    szem["15" + i.ToString() + "_maj"].ValueD = elt.CsaladiKedv05 ?? 0;
                    szem["15" + i.ToString() + "_jun"].ValueD = elt.CsaladiKedv06 ?? 0;
                    szem["15" + i.ToString() + "_jul"].ValueD = elt.CsaladiKedv07 ?? 0;
                    szem["15" + i.ToString() + "_aug"].ValueD = elt.CsaladiKedv08 ?? 0;
                    szem["15" + i.ToString() + "_szept"].ValueD = elt.CsaladiKedv09 ?? 0;
                    szem["15" + i.ToString() + "_okt"].ValueD = elt.CsaladiKedv10 ?? 0;
                    szem["15" + i.ToString() + "_nov"].ValueD = elt.CsaladiKedv11 ?? 0;
                    szem["15" + i.ToString() + "_dec"].ValueD = elt.CsaladiKedv12 ?? 0;

                    // Expected-child rows are marked as entitlement 4, with the start and end
                    // dates of their range; every other row is marked as entitlement 1.
                    if (elt.ELTKOD == "M1")
                    {
                        szem["15" + i.ToString() + "_jogosult_4"].Value = "X";
                        szem["15" + i.ToString() + "_jogosult_4_kezdo"].Value = datumforma(adat.Varandos1TolDatum, false);
                        szem["15" + i.ToString() + "_jogosult_4_zaro"].Value = datumforma(adat.Varandos1IgDatum, false);
                    }
                    else if (elt.ELTKOD == "M2")
                    {
                        szem["15" + i.ToString() + "_jogosult_4"].Value = "X";
                        szem["15" + i.ToString() + "_jogosult_4_kezdo"].Value = datumforma(adat.Varandos2TolDatum, false);
                        szem["15" + i.ToString() + "_jogosult_4_zaro"].Value = datumforma(adat.Varandos2IgDatum, false);
                    }
                    else
                    {
                        szem["15" + i.ToString() + "_jogosult_1"].Value = "X";
                    }
                }
            }
        }

        /// <summary>
        /// The housing section is filled only for a nonzero base. When both co-debtor ids are
        /// empty, only the "van_adostars" mark is set. The income limit written here, 4,400,000 or
        /// 3,400,000, matches the thresholds used for the combined housing limit in Lap29M_01_03.
        /// </summary>
        private void Lap29M_03(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            szem.JogviszonySorszam = 1;
            MLapFejlec("03", szemely, szem);
            szem["lapszam_03"].ValueD = 1;
            if (adat.LakasKedvAlap != 0)
            {
                BankszResztTolteni = true;
                szem["lakas_kedv_nyil"].Value = adat.LakasKedvNyilatkozat ? "1" : "0";
                szem["lakas_kedv_telepules"].Value = adat.LakasKedvTelepules;
                szem["lakas_kedv_helyrajzsz"].Value = adat.LakasKedvHelyrajz;
                if (adat.AdosTarst1Adoazon != "" || adat.AdosTarst2Adoazon != "")
                {
                    szem["lakas_kedv_adost1_adoazon"].Value = adat.AdosTarst1Adoazon;
                    szem["lakas_kedv_adost1_nev"].Value = adat.AdosTarst1Nev;
                    szem["lakas_kedv_adost2_adoazon"].Value = adat.AdosTarst2Adoazon;
                    szem["lakas_kedv_adost2_nev"].Value = adat.AdosTarst2Nev;
                }
                else
                {
                    szem["lakas_kedv_van_adostars"].Value = "X";
                }
                if (adat.LakasKedvNyilatkozat)
                {
                    szem["lakas_kedv_jov_korlat_osszeg"].ValueD = 4400000;
                }
                else
                {
                    szem["lakas_kedv_jov_korlat_osszeg"].ValueD = 3400000;
                }
            }
            if (adat.M29_VanNyugmegsz ?? false)
            {
                // Any filled pension-savings section means a payment destination must be written
                // at the end of Lap29M_04.
                BankszResztTolteni = true;

                szem["M29_nyugmegsz_kifizeztes"].ValueD_Ures = adat.M29_nyugmegsz_kifizeztes;
                szem["M29_nyugmegsz_osszevont_adoalap_osszeg"].ValueD_Ures = adat.M29_nyugmegsz_osszevont_adoalap_osszeg;
                szem["M29_nyugmegsz_PenzterNeve"].Value = adat.M29_nyugmegsz_PenzterNeve;
                szem["M29_nyugmegsz_PenztarAdoszam"].Value = adat.M29_nyugmegsz_PenztarAdoszam;
                szem["M29_nyugmegsz_PenztarSzmalaszam"].Value = adat.M29_nyugmegsz_PenztarSzmalaszam;
                szem["M29_nyugmegsz_nemTagja"].Value = adat.M29_nyugmegsz_nemTagja ? "X" : "";
            }
        }

        private void Lap29M_04(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            szem.JogviszonySorszam = 1;
            MLapFejlec("04", szemely, szem);
            szem["lapszam_04"].ValueD = 1;
            // egyénileg
            if (adat.M29_VanOnk ?? false)
            {
                // Same flag as in Lap29M_03; either page can turn it on.
                BankszResztTolteni = true;

                szem["M29_onk_befiz_20"].ValueD_Ures = adat.M29_onk_befiz_20;
                szem["M29_onk_egbizt_befiz_20"].ValueD_Ures = adat.M29_onk_egbizt_befiz_20;
                szem["M29_onk_egbizt_lekot_10"].ValueD_Ures = adat.M29_onk_egbizt_lekot_10;
                szem["M29_onk_egbizt_prev_10"].ValueD_Ures = adat.M29_onk_egbizt_prev_10;
                // The sum of the four payment amounts, computed from the data row rather than from
                // the cells.
                szem["M29_onk_biztpenzt_egyut_osszeg"].ValueD_Ures =
                    adat.M29_onk_befiz_20 +
                    adat.M29_onk_egbizt_befiz_20 +
                    adat.M29_onk_egbizt_lekot_10 +
                    adat.M29_onk_egbizt_prev_10;

                szem["M29_onk_osszevont_adoalap_osszeg"].ValueD_Ures = adat.M29_onk_osszevont_adoalap_osszeg;
                szem["M29_onk_penzterNeve"].Value = adat.M29_onk_penzterNeve;
                szem["M29_onk_penztarAdoszam"].Value = adat.M29_onk_penztarAdoszam;
                szem["M29_onk_penztarSzmalaszam"].Value = adat.M29_onk_penztarSzmalaszam;
                szem["M29_onk_nemTagja"].Value = adat.M29_onk_nemTagja ? "X" : "";
            }
            if (adat.M29_VanNyugbiztSzerz ?? false)
            {
                BankszResztTolteni = true;

                szem["M29_nyugszerz_befiz20"].ValueD_Ures = adat.M29_nyugszerz_befiz20;
                szem["M29_nyugszerz_osszevont_adoalap"].ValueD_Ures = adat.M29_nyugszerz_osszevont_adoalap;
                szem["M29_nyugszerz_penzterNeve"].Value = adat.M29_nyugszerz_penzterNeve;
                szem["M29_nyugszerz_penztarAdoszam"].Value = adat.M29_nyugszerz_penztarAdoszam;
                szem["M29_nyugszerz_penztarSzmalaszam"].Value = adat.M29_nyugszerz_penztarSzmalaszam;
                szem["M29_nyugszerz_SzerzSzam"].Value = adat.M29_nyugszerz_SzerzSzam;

            }
            // Adds the two base amounts; a section that was not filled adds its cell's unfilled
            // value.
            szem["osszevont_adoalap_utan_utalando"].ValueD_Ures =
                szem["M29_onk_osszevont_adoalap_osszeg"].ValueD + szem["M29_nyugszerz_osszevont_adoalap"].ValueD;


            // When any section needs a destination, the person's own account is written if it has
            // text. Otherwise the postal address is written: the mailing address when LEVVAN is
            // true, else the home address.
            if (BankszResztTolteni)
            {
                if (adat.M29_nyugszerz_adozoSzmalaszam.NotNullOrEmpty())
                {
                    // An account number is split into its first 8 characters and the rest; lengths
                    // from 9 to 16 give the remaining characters, exactly 24 gives the next 16, and any other
                    // length fills only the first part.
                    if (adat.M29_nyugszerz_adozoSzmalaszam.Length >= 8)
                    {
                        szem["adozo_szlszam_elso8"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Left(8);
                    }
                    if (adat.M29_nyugszerz_adozoSzmalaszam.Length > 8 && adat.M29_nyugszerz_adozoSzmalaszam.Length <= 16)
                    {
                       szem["adozo_szlaszam_masodik16"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Substring(8);
                    }
                    else if (adat.M29_nyugszerz_adozoSzmalaszam.Length == 24)
                    {
                        szem["adozo_szlaszam_masodik16"].Value = adat.M29_nyugszerz_adozoSzmalaszam.Substring(8, 16);
                    }
                    szem["adozo_bank"].Value = adat.M29_nyugszerz_adozoBanknev;
                }
                else
                {
                    if (szemely.LEVVAN ?? false) // Ha levelezési címe van akkor oda utalja az összeget
                    {
                        szem["adozo_posta_irszam"].Value = szemely.LIRSZAM;
                        szem["adozo_posta_helyseg"].Value = szemely.HELYSEG;  // Nem LHELYSEG
                        szem["adozo_posta_cimtobbi"].Value =
                            szemely.LKOZTNEV + " " + szemely.LKOZTER + " " + szemely.LHAZSZAM + (szemely.LEPULET == "" ? "" : "/" + szemely.LEPULET) +
                            (szemely.LLEPCSO == "" ? "" : " " + szemely.LLEPCSO) + (szemely.LEMELET == "" ? " " : " " + szemely.LEMELET) +
                            (szemely.LEMELET != "" && szemely.LAJTO != "" ? "/" : "") + (szemely.LEMELET == "" && szemely.LAJTO != "" ? " " : "") +
                            (szemely.LAJTO == "" ? "" : szemely.LAJTO);
                    }
                    else
                    {
                        szem["adozo_posta_irszam"].Value = szemely.IRSZAM;
                        szem["adozo_posta_helyseg"].Value = szemely.HELYSEG;  // Nem LHELYSEG
                        szem["adozo_posta_cimtobbi"].Value =
                            szemely.KOZTNEV + " " + szemely.KOZTER + " " + szemely.HAZSZAM + (szemely.EPULET == "" ? "" : "/" + szemely.EPULET) +
                            (szemely.LEPCSO == "" ? "" : " " + szemely.LEPCSO) + (szemely.EMELET == "" ? " " : " " + szemely.EMELET) +
                            (szemely.EMELET != "" && szemely.AJTO != "" ? "/" : "") + (szemely.EMELET == "" && szemely.AJTO != "" ? " " : "") +
                            (szemely.AJTO == "" ? "" : szemely.AJTO);
                    }
                }
            }
        }
        /// <summary>
        /// Only for primary producers. The amount owed is 15 × base / 100; a base of 1,000,000
        /// gives 150,000. Against 120,000 already paid, 30,000 remains to pay and 0 is refunded; at
        /// most one of the two results is positive.
        /// </summary>
        private void Lap29M_05(SZEMELY szemely, SzemelySZJAAdat adat, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges)
        {
            if (adat.M29_MgOstermelo ?? false)
            {
                szem.JogviszonySorszam = 1;
                MLapFejlec("05", szemely, szem);
                szem["05_ostig"].Value = adat.M29_mgost_Igsz;
                szem["05_csaladigazd"].Value = adat.M29_mgost_CsalGazdSzam;
                szem["M29_mgost_Bevetel"].ValueD_Ures = adat.M29_mgost_Bevetel;
                szem["M29_mgost_koltseg"].ValueD_Ures = adat.M29_mgost_koltseg;
                szem["M29_mgost_tamogatasTerulet"].ValueD_Ures = adat.M29_mgost_tamogatasTerulet;
                szem["M29_mgost_tamogatasEgyeb"].ValueD_Ures = adat.M29_mgost_tamogatasEgyeb;
                szem["M29_mgost_jarulekalap"].ValueD_Ures = adat.M29_mgost_jarulekalap;
                szem["M29_mgost_atalanyadozas"].Value = (adat.M29_mgost_atalanyadozas ?? false) ? "X" : "";
                szem["M29_mgost_15EHOAlap"].ValueD_Ures = adat.M29_mgost_15EHOAlap;
                szem["M29_mgost_15EHOOsszeg"].ValueD_Ures = adat.M29_mgost_15EHOAlap * 15 / 100;
                szem["M29_mgost_15EHOBefiz"].ValueD_Ures = adat.M29_mgost_15EHOBefiz;

                szem["M29_mgost_15EHOmegfizet"].ValueD = Math.Max(szem["M29_mgost_15EHOOsszeg"].ValueD - szem["M29_mgost_15EHOBefiz"].ValueD, 0);
                szem["M29_mgost_15EHOvisszjar"].ValueD = Math.Max(szem["M29_mgost_15EHOBefiz"].ValueD - szem["M29_mgost_15EHOOsszeg"].ValueD, 0);

            }
        }
    }
}
