/*
 * Imports a 1408 return file. The XML is deserialized into nyomtatvanyok; the sheet with form ID
 * "1408A" supplies the company, and each "1408M" sheet supplies one person and that person's
 * employment blocks. Megnyit must run first: it loads the file, requires an A sheet and reports
 * the taxpayer's name and IDs. AdozoLista then lists the people on the M sheets, and Atvesz builds
 * a VALLAL for the chosen tax IDs through AtveszVallalat, AtveszSzemely and AtveszJogviszony.
 * Sheet fields are read with StringErtek, DecimalErtek and DatumErtek after AktualisNyomtatvany
 * has been pointed at the right sheet, so that property is shared state the methods keep
 * reassigning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using ClassExtensions;
using System.Linq.Expressions;
using System.IO;




namespace Ber
{
    /// <summary>
    /// Overrides the three entry points of NyomtatvanyImportAlap (Megnyit, AdozoLista, Atvesz) for
    /// the 1408 layout. It uses the inherited Nyomtatvanyok, AktualisNyomtatvany, FileNev,
    /// hibaLista and field readers.
    /// </summary>
    class Nyomtatvany1408Import : NyomtatvanyImportAlap
    {
        /// <summary>
        /// Logger named after the declaring type; Megnyit uses it to record load failures together
        /// with the exception.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The company under construction. AtveszVallalat replaces it on each Atvesz call,
        /// AtveszSzemely and AtveszJogviszony add to it, and Atvesz returns it. It is null until
        /// Atvesz runs, so the person methods depend on AtveszVallalat running first.
        /// </summary>
        private VALLAL vallalat;

        public Nyomtatvany1408Import(string fileNev)
        {
            // Starts with an empty container; Megnyit replaces it with the deserialized file.
            Nyomtatvanyok = new nyomtatvanyok();
            FileNev = fileNev;
        }

        //--------------------------
        //-----Metódusok
        //--------------------------
        public override bool Megnyit(out string CegNev, out string Azonosito)
        {
            try
            {
                // Deserializes the whole file into nyomtatvanyok in one pass. DTDs are ignored and
                // no XmlResolver is set, so no external entities are fetched while reading.
                XmlSerializer ser = new XmlSerializer(typeof(nyomtatvanyok));
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (FileStream fs = new FileStream(FileNev, FileMode.Open, FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    Nyomtatvanyok = ser.Deserialize(reader) as nyomtatvanyok;
                }
                // An "as" cast gives null when the root object is not a nyomtatvanyok, and that
                // case is turned into an exception so it reaches the same catch as parse errors.
                if (Nyomtatvanyok==null)
                {
                    throw new Exception("Nem nyitható meg az állomány!");
                }
                // Throws when no "1408A" sheet exists; otherwise it leaves AktualisNyomtatvany on
                // the A sheet, which the next two lines read from.
                KijelolAsNyomtatavny();
                
                CegNev = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.nev;
                // The identifier is the tax number and the tax ID joined by one space, e.g.
                // "12345678-1-12 8123456789".
                Azonosito = AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoszam + " " + AktualisNyomtatvany.nyomtatvanyinformacio.adozo.adoazonosito;
            }
            catch (Exception ex)
            {
                // Any failure (missing file, bad XML, no A sheet, missing adozo data) is logged
                // here and shown to the user; the inner exception's message is appended when there
                // is one.
                log.Error("Hiba a 08as import kozben", ex);
                
                MsgBox.Show(string.Format("Hiba a nyomtatvány betöltése közben!: {0}({1})",ex.Message,ex.InnerException!=null ? ex.InnerException.Message : ""),"Hiba",MsgButtons.OK,MsgBoxIcon.Error,MessageBoxDefaultButton.Button1,MsgBoxAnimateStyle.FadeIn);
                // Out parameters have to be assigned on every path, so both are set to empty
                // strings before returning false.
                CegNev = Azonosito = "";
                return false;
            }
            return true;
        }

        
        private void KijelolAsNyomtatavny()
        {
            // Picks the first sheet whose form ID is exactly "1408A"; any further A sheets are
            // ignored.
            AktualisNyomtatvany = Nyomtatvanyok.nyomtatvany.FirstOrDefault(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito=="1408A");
            if (AktualisNyomtatvany==null)
            {
                throw new Exception("Az állomány nem tartalmaz A-s lapot!");
            }
        }

        /// <summary>
        /// Builds one Adozo per "1408M" sheet for the user to choose from. Each iteration points
        /// AktualisNyomtatvany at the sheet so the field reads come from it, which leaves
        /// AktualisNyomtatvany on the last M sheet afterwards. Duplicate tax IDs are not merged
        /// here.
        /// </summary>
        public override List<Adozo> AdozoLista()
        {
            List<Adozo> Adozok = new List<Adozo>();
            
            var Mlapok= Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1408M");

            foreach (var m in Mlapok)
            {
                AktualisNyomtatvany=m;
                
                Adozo ado = new Adozo();
                
                // The display name is surname and given name joined by a space; with both fields
                // empty it is a single space.
                ado.Nev = StringErtek("csaladi_vnev")+" "+StringErtek("csaladi_knev");
                ado.Adozonosito = StringErtek("szemely_adoazon_jel");
                ado.TAJ = StringErtek("tajszam");
                // The birth date is parsed by KonvertalDatum and then reformatted with
                // toStringSpecHu for display.
                ado.SzuletesiIdo = KonvertalDatum(StringErtek("szuletesi_ido")).toStringSpecHu();
                Adozok.Add(ado);
            }
            return Adozok;
        }

        /// <summary>
        /// Atvesz expects Megnyit to have succeeded. People are matched by tax ID; a tax ID
        /// appearing on several M sheets is imported once.
        /// </summary>
        public override VALLAL Atvesz(List<string>szemelyek,string VAzon)
        {
            // Messages from an earlier import are cleared so hibaLista only holds warnings raised
            // by this call.
            hibaLista.Clear();
            // The company has to be built first: it resets AktualisNyomtatvany to the A sheet for
            // its reads and creates vallalat, to which the persons are added below.
            AtveszVallalat(VAzon);

            var Mlapok = Nyomtatvanyok.nyomtatvany.Where(n => n.nyomtatvanyinformacio.nyomtatvanyazonosito == "1408M");
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            // The maximum is the number of chosen IDs; each ID is imported at most once, so the
            // increments cannot pass it.
            Program.foForm.progressBar.Maximum = szemelyek.Count();

            // Remembers which tax IDs were already imported; HashSet.Add returns false for a
            // repeat, so a second M sheet with the same ID is skipped and does not move the
            // progress bar.
            HashSet<string> atvettAdoazonok = new HashSet<string>();
            foreach (var m in Mlapok)
            {
                // Each M sheet becomes the current sheet before its tax ID and person fields are
                // read.
                AktualisNyomtatvany = m;
                string ado = StringErtek("szemely_adoazon_jel");
                if (szemelyek.Contains(ado) && atvettAdoazonok.Add(ado))
                {
                    AtveszSzemely();
                    Program.foForm.progressBar.Value += 1;
                }    

            }
            // The bar is hidden only on normal completion; an exception thrown inside the loop
            // leaves it visible.
            Program.foForm.progressBar.Visible = false;
            return vallalat;
        }

        /// <summary>
        /// Creates the VALLAL from the A sheet, fills the fields the sheet provides, sets fixed
        /// defaults for the rest, adds it to the DbGalnoDor context and copies the sample company's
        /// calendar rows to it.
        /// </summary>
        private void AtveszVallalat(string VAzon)
        {
            vallalat = new VALLAL();

            // Re-selects the A sheet, because AdozoLista or an earlier Atvesz may have left
            // AktualisNyomtatvany on an M sheet.
            KijelolAsNyomtatavny();
            vallalat.VAzon = VAzon;
            vallalat.VNEV = StringErtek("vallalat_nev");
            if (vallalat.VNEV == "")
            {
                // When the company name is empty, the name is built from the sole proprietor's
                // fields: title plus space (only if a title exists), then surname, space and given
                // name, e.g. "Dr. Kiss Anna".
                vallalat.VNEV = (StringErtek("egyv_csaladi_titulus") == "" ? "" : StringErtek("egyv_csaladi_titulus") + " ") + StringErtek("egyv_csaladi_vnev") + " " + StringErtek("egyv_csaladi_knev");
            }
            // An empty individual tax ID marks a Tarsas1 company; any value makes it Egyeni2.
            vallalat.VTIPUS = StringErtek("adoazonosito_jel") == "" ? Allando.VallalkozasTipusa.Tarsas1 : Allando.VallalkozasTipusa.Egyeni2;
            vallalat.MEP = "01";
            // A non-empty "kiva" field selects KIVA5; otherwise TAO1 is used. Both constants are
            // strings parsed to int, so they must stay numeric.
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
            // A mailing address is flagged as present only when its postal code is filled in.
            vallalat.VANLEVCIM = StringErtek("levelezesi_iranyitoszam") == "" ? false : true;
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
            // "N" is only the starting value; AtveszJogviszony may overwrite TBKIFHELY from the
            // employment blocks.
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



            vallalat.VanBevEllenjegyz = StringErtek("ellenjegyzo_neve") == "" ? false : true;
            vallalat.BevEllenjegyzNev = StringErtek("ellenjegyzo_neve");
            vallalat.BevEllenjegyzAdoszm = StringErtek("ellenjegyzo_adoazonosito");
            vallalat.BevEllenjegyzIgszam = StringErtek("ellenjegyzo_igazolvany");

            vallalat.SzakkepzesiAlapAranya = 1;

            vallalat.MODDATE = DateTime.Now;
            vallalat.MODNEV = Globalis.Felhasznalo.Nev;

            // The company is added to the context here and its persons are attached later through
            // vallalat.SZEMELY.
            Adatbazis.DB.DbGalnoDor.AddToVALLAL(vallalat);

            //----Naptárlekérdezés beállítása

            Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), vallalat.VAzon, "VAzon");

        }


        /// <summary>
        /// Creates one SZEMELY from the current M sheet, adds it to vallalat and then imports that
        /// person's employments. Addresses, contacts and pension periods are not filled from the
        /// sheet and get empty or null defaults.
        /// </summary>
        private void AtveszSzemely()
        {
            SZEMELY szemely;
            szemely = new SZEMELY();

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
            // Only the value "1" sets NEME to true; any other value, empty included, gives false.
            szemely.NEME = StringErtek("neme") == "1" ? true : false;
            szemely.IRSZAM = "";
            szemely.HELYSEG = "";
            szemely.KOZTNEV = "";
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
            // Starting pension code; AtveszJogviszony overwrites it with each non-empty pension
            // code found in the employment blocks.
            szemely.NYUGDKOD = Allando.NyugdijKod08.NemReszesul0;
            szemely.NyugdijasIdoszakKezdet = null;
            szemely.NyugdijasIdoszakVeg = null;
            szemely.NyugdijasIdoszakSzuneteltetes = null;
            szemely.NyugdijasIdoszakSzunetKezdet = null;
            szemely.NyugdijasIdoszakSzunetVeg = null;

            string allampolg = StringErtek("allampolgarsag");
            // The citizenship field is matched against the ORSZAG.ISO3166 column; the first
            // matching row supplies ORSZAGAZON.
            var orszag = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ISO3166 == allampolg);
            if (orszag != null)
            {
                szemely.ALLAMPOLG = orszag.ORSZAGAZON;
            }
            else
            {
                // When no country row matches, including when the field is empty, the fixed code
                // "348" is stored.
                szemely.ALLAMPOLG = "348";
            }
            
            szemely.ISKVEGZ=Allando.IskolaiVegzettseg.Ismeretlen;
            szemely.TELEFON = "";
            szemely.EMAIL = "";
            szemely.BANKSZ = "";
            szemely.Diak = false;
            // Maps the EKHO limit code to an amount: "1" gives 25,000,000, "2" gives 50,000,000,
            // "3" gives 100,000,000, and anything else leaves no maximum. AtveszJogviszony later
            // sets EKHOValasztasa from whether this is non-null.
            string ekho = StringErtek("ekho_ertekhatar_10");
            if (ekho == "1")
            {
                szemely.EKHOMaximum = 25000000;
            }
            else if (ekho == "2")
            {
                szemely.EKHOMaximum = 50000000;
            }
            else if (ekho == "3")
            {
                szemely.EKHOMaximum = 100000000;
            }
            else
            {
                szemely.EKHOMaximum = null;
            }
            // Any non-empty value in the EEA income field sets the flag.
            szemely.EGTTagallambanBiztositott = StringErtek("EKHO_EGT_jovedelem") != "";
            szemely.HozottEKHO = null;
            szemely.MODDATE = DateTime.Now;
            szemely.MODNEV = Globalis.Felhasznalo.Nev;

            vallalat.SZEMELY.Add(szemely);
            // Records the name and tax ID of the person being processed in the inherited
            // properties.
            FeldolgozottSzemelyNev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
          
            FeldolgozottSzemelyAdoszam = szemely.ADOAZON;

            // Employments run after the person is attached and after NYUGDKOD and EKHOMaximum are
            // set, because AtveszJogviszony reads and changes those values.
            AtveszJogviszonyok(szemely);
        }

        private void AtveszJogviszonyok(SZEMELY szemely)
        {
            // The sheet repeats employment blocks under indexes 1 to 99; a block is imported only
            // when its employment-type code (alk_minosege_azonosito8) is filled in, and gaps in
            // the numbering are skipped.
            for (int k = 1; k <= 99; k++)
            {
                string alkminAz=StringErtek("alk_minosege_azonosito8",k);
                if (alkminAz!="")
                {
                    AtveszJogviszony(k,szemely,false);
                }
            }

            //---Kulon jogviszony

            decimal? kulonsum = DecimalErtek("kulon_adozo_osszeg_osszesen");

            // A separately taxed amount greater than zero adds one more employment, forced to the
            // "other, secondary" type. It is built from the fields of block 1, so it repeats that
            // block's dates and codes.
            if (kulonsum > 0 && kulonsum != null)
            {
                AtveszJogviszony(1,szemely,true);
            }


        }

        /// <summary>
        /// Builds one JOGVISZONY from block jogviszonySzam of the current M sheet and adds it to
        /// the person. An exit date before Allando.EvElsoNapja ends the method early, and the block
        /// is then dropped. Warnings raised before that point are still recorded.
        /// </summary>
        private void AtveszJogviszony(int jogviszonySzam, SZEMELY szemely,bool egyebJogviszobny)
        {
            JOGVISZONY jogviszony = new JOGVISZONY();

            jogviszony.ALKMINAZON = StringErtek("alk_minosege_azonosito8",jogviszonySzam);

            string fogjel, fogmod;
            if (!egyebJogviszobny)
            {
                // Derives the employment kind and mode from the type code; see AlkminbolFogjelMod
                // for the mapping and its default.
                AlkminbolFogjelMod(jogviszony.ALKMINAZON, out fogjel, out fogmod);
                jogviszony.FoglalkozasJellege = fogjel;
                jogviszony.FOGMOD = fogmod;
            }
            else
            {
                jogviszony.FoglalkozasJellege = Allando.FoglalkoztatasJellege.Egyeb5;
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.MellekFoglalkozas2;
            }


            
            // The pension code is overwritten for every employment that gives one, so the person
            // ends up with the code of the last such block. Any code other than "0" switches this
            // employment to pensioner mode and asks the user to check it.
            string nyugdijkod = StringErtek("nyugdijkod8",jogviszonySzam);
            if (nyugdijkod != "") szemely.NYUGDKOD = nyugdijkod;
            if (szemely.NYUGDKOD != "0")
            {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.Nyugdijas3;
                Hibauzenet("Ellenőrizze a nyugdíjjal kapcsolatos beállításokat!");
            }
            // This check comes after the pension check, so a block marked as foreign resident gets
            // KulfoldiSZMentes4 even if a pension code had set Nyugdijas3.
            if (StringErtek("kulfoldi_illetekessegu", jogviszonySzam) != "")
            {
                jogviszony.FOGMOD = Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
            }

            // Only employee-type kinds change the company-wide TBKIFHELY. Each such block
            // overwrites it, so the last employee block decides: "1" or "2" gives AltalanosI, and
            // anything else gives NemN.
            if (Szamfejtes.JellegekTipusbol(Szamfejtes.Tipus.Alkalmazott).Contains(jogviszony.FoglalkozasJellege))
            {
                if (StringErtek("kifizetohely_0901", jogviszonySzam) == "1")
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;
                }
                else if (StringErtek("kifizetohely_0901", jogviszonySzam) == "2")
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.AltalanosI;
                }
                else
                {
                    vallalat.TBKIFHELY = Allando.TBKifizetoHely.NemN;
                }

            }

            
            jogviszony.JOGCIMAZON = "";
            jogviszony.JOGCIMDAT = null;
            // The short start date carries a two-digit year. Its first two characters pick the
            // century: "230115" gives 23, which is below 50, so "20230115" is converted; "980301"
            // gives 98, so "19980301" is converted.
            decimal EvjatNapjaKerdesesEv = Segedeszkoz.toDecimal((StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam)).Left(2));
            if (EvjatNapjaKerdesesEv < 50)
            {
                jogviszony.BELEPES = KonvertalDatum("20"+StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam));
            }
            else
            {
                jogviszony.BELEPES = KonvertalDatum("19"+StringErtek("jogviszony_tol_rovid_fejlec8", jogviszonySzam));
            }
            
            // When the start date cannot be converted, the first day of month 1 from
            // Segedeszkoz.HonapEleje is used and the user is warned.
            if (jogviszony.BELEPES==null)
            {
                Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                jogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
            }

            jogviszony.KILEPES = KonvertalDatum(StringErtek("mukaviszony_megszunes_datum", jogviszonySzam));
            if (jogviszony.KILEPES!=null)
            {
                // An employment that ended before the first day of the year is not imported at
                // all: the method returns before the Add at its end.
                if (jogviszony.KILEPES < Allando.EvElsoNapja)//Előző évi kilépés
                {
                    return;
                }
            }
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 && jogviszony.KILEPES == null)
            {
                Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
            }
            if (jogviszony.KILEPES != null)
            {
                Hibauzenet("Töltse ki a kilépés okát és ellenőrize az utolsó munkanapot!");
            }
            jogviszony.KILEPOK = null;
            // The last working day is set to the exit date; the user is asked to check it and to
            // fill in the exit reason.
            jogviszony.UTMUNKNAP = jogviszony.KILEPES;

            string fEOR3kod = StringErtek("FEOR3kod", jogviszonySzam);
            string fEOR2kod = StringErtek("FEOR2kod", jogviszonySzam);
            string fEOR1kod = StringErtek("FEOR1kod", jogviszonySzam);
            // The FEOR code is taken from the first filled field in the order FEOR3kod, FEOR2kod,
            // FEOR1kod. If all three are empty, FEORSZAM is left unset.
            if (fEOR3kod != "") jogviszony.FEORSZAM = fEOR3kod; else if (fEOR2kod != "") jogviszony.FEORSZAM = fEOR2kod; else if (fEOR1kod != "") jogviszony.FEORSZAM = fEOR1kod;
            jogviszony.FEORREGI = "";
            jogviszony.MUNKAKOR = "";
            if (StringErtek("nem_fizetett_kod_1", jogviszonySzam) != "") { Hibauzenet("Ellenőrizze a huzamos távollét beállításait!"); }

            decimal? teljesOra = DecimalErtek("heti_munkaido_teljes", jogviszonySzam);
            DateTime? teljesOraIg = DatumErtek("heti_munkaido_teljes_ig", jogviszonySzam);
            decimal? reszOra = DecimalErtek("heti_munkaido_resz", jogviszonySzam);
            DateTime? reszOraIg = DatumErtek("heti_munkaido_resz_ig", jogviszonySzam);
            bool teljes = true;
            // Full-time is the default. If both end dates exist, full-time wins only when its end
            // date is later; with only a part-time end date, part-time is chosen. For example,
            // full-time until March 31 and part-time until June 30 gives part-time with the
            // part-time hours.
            if (teljesOraIg != null && reszOraIg != null) { teljes = teljesOraIg > reszOraIg; } else if (reszOraIg != null) { teljes = false; }
            if (teljes) { jogviszony.MUNKATR = Allando.MunkaidoTipus.TeljesT; jogviszony.HETIMIDO = teljesOra ?? 0; }
            else {jogviszony.MUNKATR = Allando.MunkaidoTipus.ReszR; jogviszony.HETIMIDO = reszOra ?? 0;}           
            // Missing or zero weekly hours fall back to 40, except for apprentices
            // (SzakmunkasTanulo3), who keep 0.
            if (jogviszony.HETIMIDO == 0 && jogviszony.FoglalkozasJellege!=Allando.FoglalkoztatasJellege.SzakmunkasTanulo3) {jogviszony.HETIMIDO = 40;}
            jogviszony.NAPKEZD = "";
            jogviszony.NAPVEG = "";
            jogviszony.ELTERO = false;
            jogviszony.BeosztasNelkOrakKezelese = true;
            jogviszony.KERETHO = 0;
            jogviszony.KTGHELY = null;
            jogviszony.KIFNAP = "";
            jogviszony.BERFORM = Allando.BerezesiForma.Ido1;
            // Ostermelo_Vallakozo1 employments take the monthly wage from
            // kilepo5_nemonnallo_ber_D, and all others from the consolidated wage base; a missing
            // value becomes 0.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                jogviszony.HAVIBER = DecimalErtek("kilepo5_nemonnallo_ber_D", jogviszonySzam) ?? 0;
            }
            else
            {
                jogviszony.HAVIBER = DecimalErtek("osszevont_adoalap_berjovedelem", jogviszonySzam) ?? 0;
            }
            jogviszony.ORABER = null;
            if (jogviszony.HAVIBER == null && jogviszony.ORABER == null) { jogviszony.HAVIBER = 0; }
            //Kiadás


            string kiadKoltsegTerv = StringErtek("kilepo2_koltsegter_A", jogviszonySzam);
            string kiadKoltsegTerv4 = StringErtek("kilepo6_nemonnallo_kolts_A", jogviszonySzam);
            string kiadKoltsegTerv6 = StringErtek("kilepo7_onnallo_tev_A", jogviszonySzam);
            string kiadKoltsegKulfoldi = StringErtek("kilepo3_kulszolg_A", jogviszonySzam);
            // The cost-accounting statement comes from the first non-empty of the four fields in
            // the order shown; if none is filled, NincsNyil0 is stored.
            if (kiadKoltsegTerv != "") jogviszony.KTGELSZ = kiadKoltsegTerv; else if (kiadKoltsegTerv4 != "") jogviszony.KTGELSZ = kiadKoltsegTerv4; else if (kiadKoltsegTerv6 != "") jogviszony.KTGELSZ = kiadKoltsegTerv6; else if (kiadKoltsegKulfoldi != "") jogviszony.KTGELSZ = kiadKoltsegKulfoldi; else jogviszony.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;


            jogviszony.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            jogviszony.MASHOLTAG = null;
            jogviszony.MASHOLASZ = "";
            jogviszony.MASHOLNEV = "";
            jogviszony.MASHOL36 = null;
            jogviszony.MVISZONY = null;
            jogviszony.ONALLSZAZ = null;
            jogviszony.EVSZJAMOD = "";
            jogviszony.EVATBALAP = null;



            //Őstermelő
            jogviszony.OSTNEMH = null;
            jogviszony.OSTMAGAS = null;
            jogviszony.OSTHAVI = null;


            //Szabadság
            jogviszony.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;


            //szociális hozzájárulási adókedvezményre való jogosultság jelzése
            string szochoKedv = StringErtek("szocho_adokedvezmeny", jogviszonySzam);
            // Each social-contribution allowance code sets its own flag, with the start date taken
            // from the entry date: "01", "02", "03", "04", "06", "09", "10", "11" and "12" are
            // handled below, and other codes set nothing.
            if (szochoKedv == "01")
            {
                jogviszony.RESZMUNKKEDV = true;
                jogviszony.RESZMUNKDATE = jogviszony.BELEPES;
            }
            if (szochoKedv == "02")
            {
                jogviszony.KOZCELUFOGL = true;
            }
            jogviszony.KULFDOLG = null;
            jogviszony.KULFDOLGTOL = null;
            jogviszony.KULFDOLGIG = null;
            jogviszony.ISKSZOVTAG = null;
            jogviszony.OSZTONDIJAS = null;
            // Only type code "91" marks the person as a church person.
            jogviszony.EGYHAZISZEM = jogviszony.ALKMINAZON == "91" ? true : false;
            if (szochoKedv == "03")
            {
                jogviszony.REHAB = true;
                jogviszony.REHABTOL = jogviszony.BELEPES;
                jogviszony.REHABIG = jogviszony.BELEPES;
            }
            jogviszony.KARRIERHID = null;
            jogviszony.KARRIERHIDTOL = null;
            jogviszony.KARRIERHIDIG = null;
            jogviszony.SZAKKEPZKOT = true;
            jogviszony.TAVDIJNAP = 0;
            jogviszony.TAVDIJORA = 0;
            jogviszony.IALAPSZAB = false;
            // The base leave is computed from the birth date and the employment kind. It has to be
            // set before the next line, which passes it together with the entry and exit dates to
            // IdoaranyosSzabadsag to get the leave actually due.
            jogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, jogviszony.FoglalkozasJellege);
            jogviszony.SZABELEV = 0;
            jogviszony.SZABGYER = 0;
            jogviszony.SZABEGY = 0;
            jogviszony.SZABTENYL = (short)Segedeszkoz.IdoaranyosSzabadsag(szemely, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
            jogviszony.OSTERMIG = StringErtek("ostermelo_igszam", jogviszonySzam);
            jogviszony.REGSZAM = "";
            jogviszony.MGADOSZ = StringErtek("mg_adoszama", jogviszonySzam);
            jogviszony.MEGJ = "";
            jogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            jogviszony.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.NemBiztositott3;
            jogviszony.BESZKOVET = true;
            jogviszony.MunkKeretKezdete = null;
            jogviszony.HozottEHO = false;
            // A family-allowance value on the sheet is not imported; the dependant counts stay 0
            // and the user is told to set them.
            if (DecimalErtek("csaladi_kedvezmeny", jogviszonySzam) != null) { Hibauzenet("Ellenőrizze a családi kedvezmény beállításait!(eltartottak száma)!"); }
            jogviszony.EltartottakSzama = 0;
            jogviszony.KedvezEltartottakSzama = 0;
            jogviszony.EltartottKedvMegosztasErteke = null;
            jogviszony.EltartottKedvMegosztasMod = short.Parse(Allando.EltartottMegosztasMod.Nincs1);
            jogviszony.JarSzemelyiKedv = StringErtek("szemelyi_kedvezemny", jogviszonySzam) != "";
            jogviszony.SzemelyiKedvKezdete = null;
            jogviszony.SzemelyiKedvVege = null;
            string korkJogositoMunkakorKod = StringErtek("kork_jogosito_munkakor_kod", jogviszonySzam);
            string korkJogositoMunkakorKod2 = StringErtek("kork_jogosito_munkakor_kod_02", jogviszonySzam);
            // The second job-code field takes precedence over the first; a non-empty result
            // triggers a warning to check it.
            if (korkJogositoMunkakorKod2 != "") jogviszony.KorkJogositoMunkakor = korkJogositoMunkakorKod2; else jogviszony.KorkJogositoMunkakor = korkJogositoMunkakorKod;
            if (jogviszony.KorkJogositoMunkakor != "") { Hibauzenet("Ellenőrizze a korkedvezményre jogosító munkakör beállításait!"); }
            jogviszony.KorkMentesulFizetes = null;
            jogviszony.KorkMentesKezdete = null;
            jogviszony.KorkMenetesHatarozatSz = null;
            jogviszony.SzakkepzettsegetNemIgenyloMunkakor = null;
            if (szochoKedv == "09") { jogviszony.TartosAllaskeresoKedv = true; jogviszony.TartosAllaskeresoKedvDatumtol = jogviszony.BELEPES; }
            if (szochoKedv == "10") { jogviszony.GyedetKovetoKedv = true; jogviszony.GyedetKovetoKedvDatumtol = jogviszony.BELEPES; }
            if (szochoKedv == "11") { jogviszony.SzabadValZonaKedv = true; jogviszony.SzabadValZonaKedvDatumtol = jogviszony.BELEPES; }
            if (szochoKedv == "12") { jogviszony.KutatokUtaniKedv = true; jogviszony.KutatokUtaniKedvDatumtol = jogviszony.BELEPES; }
            if (szochoKedv == "06") { jogviszony.Alatt25PalyakezdoKedv = true; jogviszony.Alatt25PalyakezdoKedvDatumtol = jogviszony.BELEPES; }
            jogviszony.NemEKHOSzerintAdozoOsszeg = null;
            jogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            if (szochoKedv == "04")
            {
                jogviszony.MegvaltozottMunkakepesseg = true;
                jogviszony.MegvaltozottMunkakepessegDatumtol = jogviszony.BELEPES;
                jogviszony.MegvaltozottMunkakepessegDatumig = null;
                jogviszony.MunkakepessegCsokkenesSzazalek = 0;
            }
            jogviszony.KATAValasztasa = null;
            // EKHO is chosen exactly when AtveszSzemely found an EKHO limit code of "1", "2" or
            // "3".
            jogviszony.EKHOValasztasa = szemely.EKHOMaximum != null;
            jogviszony.MasikTagallambanBiztositott= StringErtek("cegyszfog_masik_allamban_biztositott", jogviszonySzam) == "1";
            jogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            jogviszony.HozottEddigiEgyszFoglNapok = 0;
            jogviszony.ALLASKERJAR = null;
            jogviszony.ALLASKERFT = null;
            jogviszony.UtolsoBiztBejelentesDatum = null;
            jogviszony.HallgatoiMunkaszerzodes = false;
            // Any value in this field, zero included, marks membership with the entry date as
            // start.
            if (DecimalErtek("eu_szolgaltatasi_jarulek_kedv", jogviszonySzam) != null) { jogviszony.SzocSzovetkezetTagja = true; jogviszony.SzocSzovetkezetTagjaDatumtol = jogviszony.BELEPES; }
            jogviszony.Alatt25Felett55Kedv = null;
            jogviszony.Alatt25Felett55KedvDatumtol= null;
            jogviszony.MinimumJarulekAlapTagSzocho = "N";
            jogviszony.MODDATE = DateTime.Now;
            jogviszony.MODNEV = Globalis.Felhasznalo.Nev;
            // The employment is attached only here at the end, so the early return above leaves
            // nothing half-added.
            szemely.JOGVISZONY.Add(jogviszony);

        } 

        /// <summary>
        /// Maps the employment-type code to kind (fogjel) and mode (fogmod). It starts from
        /// Alkalmazott2 and FoFoglalkozas1, and any code not listed keeps those values. The first
        /// matching test returns, e.g. "35" gives Ostermelo_Vallakozo1 with MellekFoglalkozas2 and
        /// a warning, while "53" gives Ostermelo_Vallakozo1 with Nyugdijas3.
        /// </summary>
        private void AlkminbolFogjelMod(string alkmin, out string fogjel, out string fogmod)
        {
            fogjel = Allando.FoglalkoztatasJellege.Alkalmazott2;
            fogmod = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            if (alkmin == "16" || alkmin == "17" || alkmin == "30") { fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1; return; }
            if (alkmin == "35" || alkmin == "37" || alkmin == "39" || alkmin == "34") { fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1; fogmod = Allando.FoglalkoztatasModja.MellekFoglalkozas2; Hibauzenet("Ellenőrizze a mellékfoglalkozással kapcsolatos beállításokat!"); return; }
            if (alkmin == "53") { fogjel = Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1; fogmod = Allando.FoglalkoztatasModja.Nyugdijas3; return; }
            if (alkmin == "46") { fogjel = Allando.FoglalkoztatasJellege.SzakmunkasTanulo3; return; }
            if (alkmin == "23") { fogjel = Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4; return; }
            if (alkmin == "41" || alkmin == "65" || alkmin == "75" || alkmin == "76" || alkmin == "77" || alkmin == "24") { fogjel = Allando.FoglalkoztatasJellege.Egyeb5; return; }
            if (alkmin == "60") { fogjel = Allando.FoglalkoztatasJellege.Egyeb5; return; }
            if (alkmin == "47") { fogjel = Allando.FoglalkoztatasJellege.Bedolgozo7; return; }

        }

    }

}
