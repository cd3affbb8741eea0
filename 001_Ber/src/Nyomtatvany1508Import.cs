/*
 * Imports a company and chosen persons, with their employment relationships, from a deserialized
 * XML form set into the application's data context. Megnyit loads the file into Nyomtatvanyok,
 * selects the sheet with identifier "1508A" and returns the taxpayer's name and IDs. AdozoLista
 * lists every "1508M" sheet as a selectable person. Atvesz then builds a VALLAL from the A sheet
 * and adds a SZEMELY, with JOGVISZONY rows, for each chosen M sheet. Each step points the shared
 * AktualisNyomtatvany field at the sheet it reads before calling the base-class value readers, and
 * warnings go through Hibauzenet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// NAV 1508 típusú xml-ből nyomtatvány importálás
    /// </summary>
    class Nyomtatvany1508Import: NyomtatvanyImportAlap
    {
        /// <summary>
        /// Used only in Megnyit's catch block, to log the exception before the user sees the
        /// message box.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created by AtveszVallalat, then extended by AtveszSzemely (its SZEMELY list) and
        /// AtveszJogviszony (TBKIFHELY). Each Atvesz call replaces it with a new object, which
        /// Atvesz returns.
        /// </summary>
        VALLAL vallalat;

        public Nyomtatvany1508Import(string fileNev):base()
        {
            // An empty collection keeps Nyomtatvanyok non-null until Megnyit replaces it. The file
            // itself is not opened until Megnyit runs.
            Nyomtatvanyok = new nyomtatvanyok();
            FileNev = fileNev;
        }

        /// <summary>
        /// Az állomány beolvasása
        /// </summary>
        /// <param name="CegNev"></param>
        /// <param name="Azonosito"></param>
        /// <returns></returns>
        public override bool Megnyit(out string CegNev, out string Azonosito)
        {
            try
            {
                // Any failure from here to the A sheet lookup, including a missing file or
                // malformed XML, ends in the catch block. That block returns false with empty out
                // values.
                XmlSerializer serializer = new XmlSerializer(typeof(nyomtatvanyok));
                using (FileStream stream = new FileStream(FileNev, FileMode.Open, FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    // The "as" cast yields null instead of throwing when the result is not a
                    // nyomtatvanyok; the check below turns that case into an exception.
                    Nyomtatvanyok = serializer.Deserialize(reader) as nyomtatvanyok;
                }
                if (Nyomtatvanyok == null)
                {
                    throw new Exception("Nem nyitható meg az állomány!");

                }
                // Throws when no A sheet exists, so a file without one fails to open in the same
                // way as an unreadable file.
                KijelolAsNyomtatavny();

                CegNev = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.nev;
                // The tax number and tax identifier are joined with one space. An empty tax
                // identifier therefore leaves a trailing space.
                Azonosito = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoszam + " " + AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoazonosito;

            }
            catch (Exception e)
            {
                log.Error("Hiba a 08as import kozben", e);
                // The inner exception's message appears in the parentheses; when there is no inner
                // exception, the parentheses are empty.
                MsgBox.Show(string.Format("Hiba a nyomtatvány betöltése közben!: {0}({1})", e.Message, (e.InnerException != null ? e.InnerException.Message : "")), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                // Both out parameters must be assigned on the failure path as well, so they are
                // set to empty strings.
                CegNev = Azonosito = "";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes the first sheet with identifier "1508A" the current sheet, so that later
        /// StringErtek calls read company data. Any further A sheets are ignored.
        /// </summary>
        private void KijelolAsNyomtatavny()
        {
            AktualisNyomtatvany = Nyomtatvanyok.nyomtatvany.FirstOrDefault((nyomtatvany n) => { return n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1508A"; });
            if (AktualisNyomtatvany == null)
            {
                throw new Exception("Az állomány nem tartalmaz A-s lapot!");
            }
        }

        /// <summary>
        /// A megnyitott állományban talált adózók lekérdezése
        /// </summary>
        /// <returns></returns>
        public override List<Adozo> AdozoLista()
        {
            List<Adozo> szemelyek = new List<Adozo>();
            // Only M sheets describe persons. A person with two M sheets appears twice in this
            // list, while Atvesz imports that person only once.
            IEnumerable<nyomtatvany> m = Nyomtatvanyok.nyomtatvany.Where((nyomtatvany n) => { return n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1508M"; });
            foreach (nyomtatvany nyomtatvany in m)
            {
                // Repointing the current sheet makes the StringErtek calls below read this
                // person's fields.
                AktualisNyomtatvany = nyomtatvany;
                Adozo szemely = new Adozo();
                // Family name and given name are joined with a space. An empty part still leaves
                // the space.
                szemely.Nev = StringErtek("csaladi_vnev")+" "+StringErtek("csaladi_knev");
                szemely.Adozonosito = StringErtek("szemely_adoazon_jel");
                szemely.TAJ = StringErtek("tajszam");
                // The birth date string is converted to a date and then formatted for display.
                szemely.SzuletesiIdo = KonvertalDatum(StringErtek("szuletesi_ido")).toStringSpecHu();
                szemelyek.Add(szemely);
            }
            return szemelyek;
        }

        /// <summary>
        /// Vállalat és személyek importálása
        /// </summary>
        /// <param name="szemelyek"></param>
        /// <param name="VAzon"></param>
        /// <returns></returns>
        public override VALLAL Atvesz(List<string> szemelyek, string VAzon)
        {
            // Clearing the list means the warnings collected through Hibauzenet belong to this
            // import run only.
            hibaLista.Clear();

            // Must run before the person loop, because AtveszSzemely adds to vallalat.SZEMELY and
            // AtveszJogviszony writes vallalat.TBKIFHELY. It also leaves the A sheet current, and
            // the loop below overwrites that.
            AtveszVallalat(VAzon);

            IEnumerable<nyomtatvany> m = Nyomtatvanyok.nyomtatvany.Where((nyomtatvany n) => { return n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1508M"; });
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // The maximum is the number of chosen tax IDs, and the value grows once per imported
            // person. A chosen ID with no matching M sheet therefore leaves the bar short of the
            // maximum.
            Program.foForm.progressBar.Maximum = szemelyek.Count();


            HashSet<string> atvettAdoazonok = new HashSet<string>();
            foreach (nyomtatvany nyomtatvany in m){
                AktualisNyomtatvany = nyomtatvany;
                string Adoazon = StringErtek("szemely_adoazon_jel");
                // Only persons chosen by tax ID are imported; a person with two sheets is
                // imported once.
                if (szemelyek.Contains(Adoazon) && atvettAdoazonok.Add(Adoazon))
                {
                    AtveszSzemely();
                    Program.foForm.progressBar.Value++;
                }

            }
            // By this point the company has already been added to the data context in
            // AtveszVallalat. The returned object also carries the persons added in the loop.
            Program.foForm.progressBar.Visible = false;
            return vallalat;
        }

        /// <summary>
        /// Vállalat import
        /// </summary>
        /// <param name="VAzon"></param>
        private void AtveszVallalat(string VAzon)
        {
            vallalat = new VALLAL();
            // Re-selects the A sheet because AdozoLista or an earlier import may have left an M
            // sheet current.
            KijelolAsNyomtatavny();

            vallalat.VAzon = VAzon;
            vallalat.VNEV = StringErtek("vallalat_nev");
            // When no company name exists, the name is built from the sole trader's fields. The
            // title is added with a trailing space only when present: title "T", surname "V",
            // given name "K" gives "T V K", and without a title it gives "V K".
            if (vallalat.VNEV == "")
            {
                vallalat.VNEV = (StringErtek("egyv_csaladi_titulus") == "" ? "" : StringErtek("egyv_csaladi_titulus") + " ") + StringErtek("egyv_csaladi_vnev") + " " + StringErtek("egyv_csaladi_knev");

            }
            // An empty adoazonosito_jel field selects Tarsas1; any value selects Egyeni2.
            vallalat.VTIPUS = (StringErtek("adoazonosito_jel") == "" ? Allando.VallalkozasTipusa.Tarsas1 : Allando.VallalkozasTipusa.Egyeni2);
            vallalat.MEP = "01";
            // A non-empty kiva field selects KIVA5; otherwise TAO1 is used. Both constants are
            // strings parsed to int, so they must hold digits.
            vallalat.AdofizetesModja = StringErtek("kiva") == "" ? int.Parse(Allando.AdofizetesModja.TAO1) : int.Parse(Allando.AdofizetesModja.KIVA5);
            vallalat.VKEPV = "";

            vallalat.IRSZAM = StringErtek("szekhely_iranyitoszam");
            vallalat.HELYSEG = StringErtek("szekhely_varos");
            vallalat.UTCA = StringErtek("szekhely_kozter_nev");
            vallalat.KOZTER = StringErtek("szekhely_kozter_jelleg");
            vallalat.HAZSZAM = StringErtek("szekhely_hazszam");
            vallalat.EPULET = StringErtek("szekhely_epulet");
            vallalat.LEPCSO = StringErtek("szekhely_lepcsohaz");
            vallalat.EMELET = StringErtek("szekhely_emelet");
            vallalat.AJTO = StringErtek("szekhely_ajto");
            // The mailing-address flag depends only on the mailing postal code. The other mailing
            // fields are copied whether or not it is set.
            vallalat.VANLEVCIM = (StringErtek("levelezesi_iranyitoszam") == "" ? false : true);
            vallalat.LIRSZAM = StringErtek("levelezesi_iranyitoszam");
            vallalat.LHELYSEG = StringErtek("levelezesi_varos");
            vallalat.LUTCA = StringErtek("levelezesi_kozter_nev");
            vallalat.LKOZTER = StringErtek("levelezesi_kozter_jelleg");
            vallalat.LHAZSZAM = StringErtek("levelezesi_hazszam");
            vallalat.LEPULET = StringErtek("levelezesi_epulet");
            vallalat.LLEPCSO = StringErtek("levelezesi_lepcsohaz");
            vallalat.LEMELET = StringErtek("levelezesi_emelet");
            vallalat.LAJTO = StringErtek("levelezesi_ajto");

            vallalat.ADOSZAM = StringErtek("adoszam");
            vallalat.TBTORZSSZ = "";
            vallalat.KSHSZAM = "";

            vallalat.TELEFON = StringErtek("ugyintezo_telefonszama");
            vallalat.UGYINT = StringErtek("ugyintezo_neve");

            // These are fixed defaults. TBKIFHELY may still be changed by AtveszJogviszony for
            // employee-type relationships.
            vallalat.TBKIFHELY = "N";
            vallalat.KELLKTG = "1";
            vallalat.TBFOLYO = "";
            vallalat.BETSZABSZ = 0.7M;

            vallalat.ALAKUL = null;
            vallalat.NAPTARKUL = 1;
            vallalat.MAXTORA = 250;
            vallalat.EBNYILV = "";
            vallalat.FELVEG = "";
            vallalat.FELSZKOD = null;
            vallalat.CEGVEGE = null;
            vallalat.EMAIL = "";
            vallalat.MJNEV = "";
            vallalat.MJBEOSZT = "";
            vallalat.LEZARTHO = null;

            vallalat.TBj56ATipus = "";
            vallalat.TBj56AAzonosito = "";
            vallalat.TBj56AAllam = "";
            // Countersigning is switched on exactly when a countersigner name exists. The name,
            // tax ID and certificate number are copied as read.
            vallalat.VanBevEllenjegyz = StringErtek("ellenjegyzo_neve") == ""? false: true;
            vallalat.BevEllenjegyzNev = StringErtek("ellenjegyzo_neve");
            vallalat.BevEllenjegyzAdoszm = StringErtek("ellenjegyzo_adoazonosito");
            vallalat.BevEllenjegyzIgszam = StringErtek("ellenjegyzo_igazolvany");

            vallalat.SzakkepzesiAlapAranya = 1;

            vallalat.MODDATE = DateTime.Now;
            vallalat.MODNEV = Globalis.Felhasznalo.Nev;


            // The company is added to the context before any persons. Persons reach the context
            // through vallalat.SZEMELY, and calendar rows are cloned from the sample company's
            // VAzon onto the new one.
            Adatbazis.DB.DbGalnoDor.AddToVALLAL(vallalat);

            // Naptár átvétele a példacég naptárából
            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "VAzon");


        }

        /// <summary>
        /// Személy import
        /// </summary>
        private void AtveszSzemely()
        {
            // Builds one person from the current M sheet. Addresses, contacts and pension periods
            // start empty or at defaults, because only names, IDs, birth data, citizenship and
            // EKHO data are read.
            SZEMELY szemely = new SZEMELY();


            szemely.VEZNEV = StringErtek("csaladi_vnev");
            szemely.UTONEV = StringErtek("csaladi_knev");
            szemely.TITULUS = StringErtek("csaladi_titulus");
            szemely.TAJ = StringErtek("tajszam");
            szemely.EVEZNEV = StringErtek("elozo_vnev");
            szemely.EUTONEV = StringErtek("elozo_knev");
            szemely.ETITULUS = StringErtek("elozo_titulus");
            szemely.NEVVALTDATUM = null;
            szemely.ADOAZON = StringErtek("szemely_adoazon_jel");
            szemely.LVEZNEV = StringErtek("szuletesi_vnev");
            szemely.LUTONEV = StringErtek("szuletesi_knev");
            szemely.AVEZNEV = StringErtek("anyja_szuletesi_vnev");
            szemely.AUTONEV = StringErtek("anyja_szuletesi_knev");
            szemely.SZULHELY = StringErtek("szuletesi_hely");
            szemely.SZULIDO = DatumErtek("szuletesi_ido");
            // Only the value "1" gives true; any other value, including an empty one, gives false.
            szemely.NEME = (StringErtek("neme") == "1" ? true : false);
            szemely.IRSZAM = "";
            szemely.HELYSEG = "";
            szemely.KOZTNEV = "";
            // The street type defaults to "utca" while every other address part stays empty. The
            // same default applies to the mailing address below.
            szemely.KOZTER = "utca";
            szemely.HAZSZAM = "";
            szemely.EPULET = "";
            szemely.LEPCSO = "";
            szemely.EMELET = "";
            szemely.AJTO = "";
            szemely.LEVVAN = false;
            szemely.LIRSZAM = "";
            szemely.LHELYSEG = "";
            szemely.LUTCA = "";
            szemely.LKOZTNEV = "";
            szemely.LKOZTER = "utca";
            szemely.LHAZSZAM = "";
            szemely.LEPULET = "";
            szemely.LLEPCSO = "";
            szemely.LEMELET = "";
            szemely.LAJTO = "";
            szemely.NYUGTSZ = "";
            // This default stays only if no relationship supplies a nyugdijkod8 value;
            // AtveszJogviszony overwrites it otherwise.
            szemely.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;
            szemely.NyugdijasIdoszakKezdet = null;
            szemely.NyugdijasIdoszakVeg = null;
            szemely.NyugdijasIdoszakSzuneteltetes = null;
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;
            string allampolg = StringErtek("allampolgarsag");
            // Citizenship is matched against the ISO3166 column. When there is no match, including
            // an empty field, the fixed ORSZAGAZON "348" is used.
            ORSZAG o = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(t => t.ISO3166 == allampolg);
            if (o != null)
            {
                szemely.ALLAMPOLG = o.ORSZAGAZON;
            }
            else
            {
                szemely.ALLAMPOLG = "348";
            }
            szemely.ISKVEGZ = Allando.IskolaiVegzettseg.Ismeretlen;
            szemely.TELEFON = "";
            szemely.EMAIL = "";
            szemely.BANKSZ = "";
            szemely.Diak = false;
            string EKHOErtekHatar = StringErtek("ekho_ertekhatar_10");
            // An EKHO limit code of "1" sets 60000000, "2" sets 125000000, and anything else sets
            // null. Each relationship later sets EKHOValasztasa from whether this value is
            // non-null.
            if (EKHOErtekHatar == "1") szemely.EKHOMaximum = 60000000; else
                if (EKHOErtekHatar == "2") szemely.EKHOMaximum = 125000000; else szemely.EKHOMaximum = null;

            // Any non-empty value in the EGT income field marks the person as insured in an EGT
            // member state.
            szemely.EGTTagallambanBiztositott = StringErtek("EKHO_EGT_jovedelem") != "";
            szemely.HozottEKHO = null;
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;
            // The person is attached to the company before the relationships are built.
            // FeldolgozottSzemelyNev and FeldolgozottSzemelyAdoszam are set to identify the person
            // currently being processed.
            vallalat.SZEMELY.Add(szemely);
            FeldolgozottSzemelyNev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            FeldolgozottSzemelyAdoszam = szemely.ADOAZON;

            // Runs last because relationship building reads SZULIDO for leave calculation and
            // updates NYUGDKOD on this person.
            AtveszJogviszonyok(szemely);


        }

        /// <summary>
        /// Jogviszonyok importálása
        /// </summary>
        /// <param name="szemely"></param>
        private void AtveszJogviszonyok(SZEMELY szemely)
        {
            // A rendszerben legfeljebb 99 jogviszony lehetséges
            for (int i = 1; i <= 99; i++)
            {
                // Each index from 1 to 99 with a non-empty alk_minosege field becomes one
                // relationship. Gaps between indexes are skipped, not treated as the end.
                string alkmin = StringErtek("alk_minosege_azonosito8", i);
                if (alkmin != "")
                {
                    AtveszJogviszony(i, szemely, false);
                }
            }
            // A positive total of separately taxed amounts adds one more relationship built from
            // index 1's fields, with a fixed jellege and mode. A null total compares as not
            // greater than 0.
            if (DecimalErtek("kulon_adozo_osszeg_osszesen") > 0)
            {
                AtveszJogviszony(1, szemely, true);

            }
        }

        /// <summary>
        /// Jogviszony konvertálása
        /// </summary>
        /// <param name="jogviszonySzam"></param>
        /// <param name="szemely"></param>
        /// <param name="egyebJogviszobny"></param>
        private void AtveszJogviszony(int jogviszonySzam, SZEMELY szemely, bool egyebJogviszobny)
        {

            // Builds one relationship from the fields at this index and adds it to szemely at the
            // end. It returns early without adding anything when the exit date is before
            // Allando.EvElsoNapja.
            JOGVISZONY j = new JOGVISZONY();

            j.ALKMINAZON = StringErtek("alk_minosege_azonosito8", jogviszonySzam);
            string új;
            string fm;
            // Normal relationships take jellege and mode from the alk_minosege code. The extra
            // relationship from AtveszJogviszonyok uses Egyeb5 and MellekFoglalkozas2 instead.
            if (!egyebJogviszobny)
            {
                AlkminbolFogjelMod(j.ALKMINAZON, out új, out fm);
                j.FoglalkozasJellege = új;
                j.FOGMOD = fm;
            }
            else
            {
                j.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Egyeb5;
                j.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
            }
            // The pension code is overwritten by each relationship in turn, so the person keeps
            // the value from the last one imported that gives it.
            string nyugdijkod = StringErtek("nyugdijkod8", jogviszonySzam);
            if (nyugdijkod != "") szemely.NYUGDKOD = nyugdijkod;
            // NYUGDKOD stays on the person, so once an earlier relationship sets a non-"0" code, a
            // later one without its own code also becomes Nyugdijas3 and repeats the warning.
            if (szemely.NYUGDKOD != "0")
            {
                j.FOGMOD = Allando.FoglalkoztatasModja.Nyugdijas3;
                Hibauzenet("Ellenőrizze a nyugdíjjal kapcsolatos beállításokat!");
            }
            // This test comes after the pension one, so foreign residence overrides Nyugdijas3 and
            // any mode taken from the alk_minosege code.
            if (StringErtek("kulfoldi_illetekessegu", jogviszonySzam) != "")
            {
                j.FOGMOD = Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
            }

            // Only employee-type jellege values change the company's TBKIFHELY. The last such
            // relationship imported decides it: codes "1" and "2" give AltalanosI, and anything
            // else gives NemN.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(j.FoglalkozasJellege))
            {
                if (StringErtek("kifizetohely_0901", jogviszonySzam) == "1") vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI; else
                    if (StringErtek("kifizetohely_0901", jogviszonySzam) == "2") vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI; else vallalat.TBKIFHELY = Allando.TBKifizetoHely.NemN;
            }

            j.JOGCIMAZON = "";
            j.JOGCIMDAT = null;

            // The first two characters act as a century pivot. A value starting "23" gets "20"
            // prepended and one starting "98" gets "19", so values below 50 are treated as 2000s.
            if (Segedeszkoz.toDecimal(StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam).Left(2)) < 50)
            {
                j.BELEPES = KonvertalDatum("20" + StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam));
            }
            else
            {
                j.BELEPES = KonvertalDatum("19" + StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam));
            }
            // When the date does not convert, the start falls back to HonapEleje(1), and the user
            // is warned to check it.
            if (j.BELEPES == null)
            {
                Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                j.BELEPES = Segedeszkoz.HonapEleje(1);
            }
            j.KILEPES = KonvertalDatum(StringErtek("mukaviszony_megszunes_datum", jogviszonySzam));
            if (j.KILEPES != null)
            {
                // Relationships that ended before the first day of the year are dropped without
                // any message.
                if (j.KILEPES < Allando.EvElsoNapja)
                {
                    return;
                }
            }

            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                if (j.KILEPES == null)
                {
                    Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
                }
            }
            // Any exit date asks the user to fill in the exit reason, which is left null. The last
            // working day is set equal to the exit date.
            if (j.KILEPES != null)
            {
                Hibauzenet("Töltse ki a kilépés okát és ellenőrize az utolsó munkanapot!");
            }
            j.KILEPOK = null;
            j.UTMUNKNAP = j.KILEPES;

            string FEOR3 = StringErtek("FEOR3kod", jogviszonySzam);
            string FEOR2 = StringErtek("FEOR2kod", jogviszonySzam);
            string FEOR1 = StringErtek("FEOR1kod", jogviszonySzam);
            // FEOR3kod wins over FEOR2kod, which wins over FEOR1kod. When all three are empty,
            // FEORSZAM is left unassigned.
            if (FEOR3 != "")
            {
                j.FEORSZAM = FEOR3;
            }
            else
                if (FEOR2 != "")
            {
                j.FEORSZAM = FEOR2;
            }
            else
                if (FEOR1 != "")
            {
                j.FEORSZAM = FEOR1;
            }
            j.FEORREGI = "";
            j.MUNKAKOR = "";
            if (StringErtek("nem_fizetett_kod_1", jogviszonySzam) != "")
            {
                Hibauzenet("Ellenőrizze a huzamos távollét beállításait!");
            }

            decimal? munIdoT = DecimalErtek("heti_munkaido_teljes", jogviszonySzam);
            DateTime? munigIdoT = DatumErtek("heti_munkaido_teljes_ig", jogviszonySzam);
            decimal? munIdoR = DecimalErtek("heti_munkaido_resz", jogviszonySzam);
            DateTime? munigIdoR = DatumErtek("heti_munkaido_resz_ig", jogviszonySzam);
            bool teljes1 = true;

            // When both end dates exist, full time is chosen if its end is later. With only a
            // part-time end date, part time is chosen; otherwise full time. For example, full time
            // to June and part time to December chooses part time with munIdoR.
            if (munigIdoT != null && munigIdoR != null) { teljes1 = munigIdoT > munigIdoR; }
            else
                if (munigIdoR != null) { teljes1 = false; }


            if (teljes1)
            {
                j.MUNKATR = Allando.MunkaidoTipus.TeljesT;
                j.HETIMIDO = munIdoT ?? 0;
            }
            else
            {
                j.MUNKATR = Allando.MunkaidoTipus.ReszR;
                j.HETIMIDO = munIdoR ?? 0;
            }
            // Missing or zero weekly hours become 40, except for SzakmunkasTanulo3, which keeps 0.
            if (j.HETIMIDO == 0&& j.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                j.HETIMIDO = 40;
            }

            j.NAPKEZD = "";
            j.NAPVEG = "";
            j.ELTERO = false;
            j.BeosztasNelkOrakKezelese = true;
            j.KERETHO = 0;
            j.KTGHELY = null;
            j.KIFNAP = "";
            j.BERFORM = Allando.BerezesiForma.Ido1;
            // The monthly wage comes from a different field for Ostermelo_Vallakozo1 than for
            // other jellege values. A missing value gives 0.
            if (j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                j.HAVIBER = DecimalErtek("kilepo5_nemonnallo_ber_D", jogviszonySzam) ?? 0;
            }
            else
            {
                j.HAVIBER = DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam) ?? 0;
            }
            j.ORABER = null;
            if (j.HAVIBER == null && j.ORABER == null)
            {
                j.HAVIBER = 0;
            }

            string KoltsegelszamolasiNyilatkozat1 = StringErtek("kilepo2_koltsegter_A", jogviszonySzam);
            string KoltsegelszamolasiNyilatkozat2 = StringErtek("kilepo6_nemonnallo_kolts_A", jogviszonySzam);
            string KoltsegelszamolasiNyilatkozat3 = StringErtek("kilepo7_onnallo_tev_A", jogviszonySzam);
            string KoltsegelszamolasiNyilatkozat4 = StringErtek("kilepo3_kulszolg_A", jogviszonySzam);


            // The first non-empty field of the four cost-statement fields, in this order, is used.
            // When all are empty, NincsNyil0 is used.
            if (KoltsegelszamolasiNyilatkozat1 != "") j.KTGELSZ = KoltsegelszamolasiNyilatkozat1; else
                if (KoltsegelszamolasiNyilatkozat2 != "") j.KTGELSZ = KoltsegelszamolasiNyilatkozat2; else
                if (KoltsegelszamolasiNyilatkozat3 != "") j.KTGELSZ = KoltsegelszamolasiNyilatkozat3; else
                    if (KoltsegelszamolasiNyilatkozat4 != "") j.KTGELSZ = KoltsegelszamolasiNyilatkozat4; else
                {
                    j.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                }

            j.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;

            j.MASHOLTAG = null;
            j.MASHOLASZ = "";
            j.MASHOLNEV = "";
            j.MASHOL36 = null;
            j.MVISZONY = null;
            j.ONALLSZAZ = null;
            j.EVSZJAMOD = "";
            j.EVATBALAP = null;
            j.OSTNEMH = null;
            j.OSTMAGAS = null;
            j.OSTHAVI = null;

            j.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;




            // The szocho allowance code switches on at most one allowance. Codes "01", "03", "04",
            // "06", "09", "10", "11", "12" and "SzocSzovetkezet" data set start dates from
            // BELEPES, and unlisted codes set nothing.
            string szochokedvezmeny = StringErtek("szocho_adokedvezmeny", jogviszonySzam);
            if (szochokedvezmeny == "01")
            {
                j.RESZMUNKKEDV = true;
                j.RESZMUNKDATE = j.BELEPES;
            }
            if (szochokedvezmeny == "02")
            {
                j.KOZCELUFOGL = true;
            }


            j.KULFDOLG = null;
            j.KULFDOLGTOL = null;
            j.KULFDOLGIG = null;

            j.ISKSZOVTAG = null;
            j.OSZTONDIJAS = null;
            // Only the alk_minosege code "91" marks the relationship as church personnel.
            j.EGYHAZISZEM = (j.ALKMINAZON == "91");
            if (szochokedvezmeny == "03")
            {
                j.REHAB = true;
                j.REHABTOL = j.BELEPES;
                j.REHABIG = j.BELEPES;
            }

            j.KARRIERHID = null;
            j.KARRIERHIDTOL = null;
            j.KARRIERHIDIG = null;

            j.SZAKKEPZKOT = true;
            j.TAVDIJNAP = 0;
            j.TAVDIJORA = 0;
            j.IALAPSZAB = false;
            // Base leave is computed from the birth date and jellege. Proportional leave then uses
            // BELEPES and KILEPES, with the extra, child and other leave amounts all zero.
            j.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, j.FoglalkozasJellege);
            j.SZABELEV = 0;
            j.SZABGYER = 0;
            j.SZABEGY = 0;
            j.SZABTENYL = (short?)Segedeszkoz.IdoaranyosSzabadsag(szemely, j.ALAPSZAB, j.SZABGYER, j.SzabadsagEgyebAranyositando, j.SZABELEV, j.SZABEGY, j.BELEPES, j.KILEPES);
            j.OSTERMIG = StringErtek("ostermelo_igszam", jogviszonySzam);
            j.REGSZAM = "";
            j.MGADOSZ = StringErtek("mg_adoszama", jogviszonySzam);
            j.MEGJ = "";
            j.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            j.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.NemBiztositott3;
            j.BESZKOVET = true;
            j.MunkKeretKezdete = null;
            j.HozottEHO = false;
            // A family allowance value only triggers a warning. The dependant counts are still set
            // to zero for the user to fill in.
            if (DecimalErtek("csaladi_kedvezmeny", jogviszonySzam) != null)
            {
                Hibauzenet("Ellenőrizze a családi kedvezmény beállításait!(eltartottak száma)!");
            }
            j.EltartottakSzama = 0;
            j.KedvezEltartottakSzama = 0;
            j.EltartottKedvMegosztasErteke = null;
            j.EltartottKedvMegosztasMod = short.Parse(Allando.EltartottMegosztasMod.Nincs1);
            j.JarSzemelyiKedv = StringErtek("szemelyi_kedvezemny", jogviszonySzam) != "";
            j.SzemelyiKedvKezdete = null;
            j.SzemelyiKedvVege = null;
            decimal? h = DecimalErtek("elsohazas_kedvezmeny", jogviszonySzam);
            if (h != null)
            {
                Hibauzenet("Ellenőrizze az első házasok kedvezményényének beállításait!");
            }
            j.JarHazasKedvezmeny = (StringErtek("elsohazas_kedvezmeny", jogviszonySzam) != "");
            // When the first-marriage field is non-empty, the fixed maximum 31250 applies from
            // HonapEleje(1) to HonapVege(12) moved on by one year.
            if (j.JarHazasKedvezmeny)
            {
                j.HazasKedvMaxOsszeg = 31250;
                j.HazasKedvKezdete = Segedeszkoz.HonapEleje(1);
                j.HazasKedvVege = Segedeszkoz.HonapVege(12).AddYears(1);
            }
            // Only the value "I" enables taking the family allowance from contributions.
            j.CsaladiKedvJarulekokbol = (StringErtek("csalad_jarkedv_igenybevetele_09", jogviszonySzam) == "I");
            j.KorkMentesulFizetes = null;
            j.KorkMentesKezdete = null;
            j.KorkMenetesHatarozatSz = null;
            j.SzakkepzettsegetNemIgenyloMunkakor = null;

            if (szochokedvezmeny == "09")
            {
                j.TartosAllaskeresoKedv = true;
                j.TartosAllaskeresoKedvDatumtol = j.BELEPES;
            }
            if (szochokedvezmeny == "10")
            {
                j.GyedetKovetoKedv = true;
                j.GyedetKovetoKedvDatumtol = j.BELEPES;
            }
            if (szochokedvezmeny == "11")
            {
                j.SzabadValZonaKedv = true;
                j.SzabadValZonaKedvDatumtol = j.BELEPES;
            }
            if (szochokedvezmeny == "12")
            {
                j.KutatokUtaniKedv = true;
                j.KutatokUtaniKedvDatumtol = j.BELEPES;
            }

            if (szochokedvezmeny == "06")
            {
                j.Alatt25PalyakezdoKedv = true;
                j.Alatt25PalyakezdoKedvDatumtol = j.BELEPES;
            }

            j.NemEKHOSzerintAdozoOsszeg = null;
            j.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;

            if (szochokedvezmeny == "04")
            {
                j.MegvaltozottMunkakepesseg = true;
                j.MegvaltozottMunkakepessegDatumtol = j.BELEPES;
                j.MegvaltozottMunkakepessegDatumig = null;
                j.MunkakepessegCsokkenesSzazalek = 0;
            }

            j.KATAValasztasa = null;
            // EKHO is chosen for every relationship of a person whose EKHO limit was set in
            // AtveszSzemely.
            j.EKHOValasztasa = szemely.EKHOMaximum != null;
            // Only "1" marks insurance in another member state.
            j.MasikTagallambanBiztositott =(StringErtek("cegyszfog_masik_allamban_biztositott", jogviszonySzam)=="1");
            j.HozottElozolegKivettBetegszabadsagNapok = 0;
            j.HozottEddigiEgyszFoglNapok = 0;
            j.ALLASKERJAR = null;
            j.ALLASKERFT = null;
            j.UtolsoBiztBejelentesDatum = null;
            j.HallgatoiMunkaszerzodes = false;
            // Any value in the EU service contribution allowance field marks social cooperative
            // membership, starting at BELEPES.
            if (DecimalErtek("eu_szolgaltatasi_jarulek_kedv", jogviszonySzam) != null)
            {
                j.SzocSzovetkezetTagja = true;
                j.SzocSzovetkezetTagjaDatumtol = j.BELEPES;
            }
            j.Alatt25Felett55Kedv = null;
            j.Alatt25Felett55KedvDatumtol = null;


            j.MinimumJarulekAlapTagSzocho = "N";
            j.MODDATE = DateTime.Now;
            j.MODNEV = Globalis.Felhasznalo.Nev;

            // The relationship reaches the context through the person's collection, which is
            // already attached to the company.
            szemely.JOGVISZONY.Add(j);


        }

        /// <summary>
        /// Maps an alk_minosege code to jellege and mode. Defaults are Alkalmazott2 and
        /// FoFoglalkozas1, each listed code overrides only what its branch sets, unlisted codes
        /// keep the defaults, and codes "34", "35", "37" and "39" also add a warning.
        /// </summary>
        private void AlkminbolFogjelMod(string alkmin, out string fogjel, out string fogmod)
        {

            fogjel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            fogmod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            if (alkmin == "16" || alkmin == "17" || alkmin == "30")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
            }
            else
            if (alkmin == "35" || alkmin == "37" || alkmin == "39"|| alkmin == "34")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
                Hibauzenet("Ellenőrizze a mellékfoglalkozással kapcsolatos beállításokat!");

            }
            else
            if (alkmin == "53")
            {
                fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1;
                fogmod = Allando.FoglalkoztatasModja.Nyugdijas3;

            }
            else
            if (alkmin == "46")
            {
                fogjel = Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;
            }
            else
            if (alkmin == "23")
            {
                fogjel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
            }
            else
            if (alkmin == "41" || alkmin == "65" || alkmin == "75"|| alkmin == "76" || alkmin == "77" || alkmin == "24")
            {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;
            }
            else
            if (alkmin == "60")
            {
                fogjel = Allando.FoglalkoztatasJellege.Egyeb5;
            }
            else
            if (alkmin == "47")
            {
                fogjel = Allando.FoglalkoztatasJellege.Bedolgozo7;
            }
        }
    }


}
