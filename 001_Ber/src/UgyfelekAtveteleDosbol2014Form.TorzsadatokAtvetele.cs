/*
 * Imports master-data tables (deductions, insurers, non-regular payments, wage supplements, other
 * benefits, social security benefit types and cost centres) from source tables read by
 * Segedeszkoz.BeolvasDFBTable into the current entity model. Most Atvesz methods build a new
 * entity per source row: "I"-style flags become booleans, text goes through Levag and codes
 * through the Konvertal helpers. The entity is then passed to TorzsEllenorzese, which decides
 * whether its old code maps to an existing row, to a newly added row or to a user's choice. Each
 * decision is appended to the shared azonCsereLista. Four importers first collect the codes
 * referenced in tagalk so that only codes in use are imported.
 */
namespace Ber
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using static Ber.Adatbazis;
    using static Ber.Allando;
    using TXTextControl;

    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {
        /// <summary>
        /// Two passes: first every non-empty code in LEVKOD1..LEVKOD12 of every tagalk row is
        /// collected, then only the levonas rows whose LEVKOD appears in that collection are
        /// imported.
        /// </summary>
        private void AtveszLevonas()
        {
            // The same code may be added many times, once per referencing column or row; only
            // membership is tested later, so duplicates are harmless.
            List<string> felhasznalt = new List<string>();
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select LEVKOD1,LEVKOD2,LEVKOD3,LEVKOD4,LEVKOD5,LEVKOD6,LEVKOD7,LEVKOD8,LEVKOD9,LEVKOD10,LEVKOD11,LEVKOD12 FROM tagalk");
            foreach (DataRow dr in dt.Rows)
            {
                // The bound 12 must match the columns named in the select above; raising it
                // without extending the select would fail on a missing column.
                for (int i = 1; i <= 12; i++)
                {
                    string kod = dr["LEVKOD" + i.ToString()].ToString();
                    if (kod != "")
                    {
                        felhasznalt.Add(kod);
                    }
                }
            }

            dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM levonas");
            // An empty or unreadable table only produces a warning; the loop below then simply has
            // no rows and the import continues with the next step.
            if (dt.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB levonás tábláját!");
            }

            foreach (DataRow dr in dt.Rows)
            {
                // The match is on the raw string, so a code stored as "01" in tagalk and "1" in
                // levonas would not be recognised as used.
                if (felhasznalt.Contains(dr["LEVKOD"].ToString()))
                {
                    Levonas levonas = new Levonas();
                    // A null result from KonvertalInt is replaced by 0, so the entity always gets
                    // an integer code.
                    levonas.LEVAZON = KonvertalInt(dr["LEVKOD"].ToString(), "Levonás törzs kód", 0) ?? 0;
                    levonas.LEVNEV = Levag(dr["LEVNEV"].ToString(), "LEVNEV", levonas);
                    levonas.BRUNET = Levag(dr["BRU_NET"].ToString(), "BRUNET", levonas);
                    // Only an exact "I" gives true; empty, "N", lowercase "i" or anything else
                    // gives false. The same rule is used for the other I/N flags in this file.
                    levonas.ADOACSOKK = dr["ADOACSOKK"].ToString() == "I" ? true : false;
                    // This flag has no source column and is always imported as false.
                    levonas.KIFKORLAT = false;
                    levonas.ADLAPSOR = Levag(dr["ADLAPSOR2"].ToString(), "ADLAPSOR", levonas);
                    levonas.MILLAPRA = dr["MILLAPRA"].ToString() == "I" ? true : false;
                    levonas.BIRVEGZ = dr["BIRVEGZ"].ToString() == "I" ? true : false;
                    levonas.MODDATE = DateTime.Now;
                    levonas.MODNEV = Globalis.Felhasznalo.Nev;
                    // Compared against the Levonas rows already in the target database; the
                    // resulting old-to-new code mapping goes into azonCsereLista.
                    TorzsEllenorzese(Allando.TorzsTipus.Levonas, levonas, Adatbazis.DB.DbGalnoDor.Levonas, "levonás");
                }
            }
        }

        /// <summary>
        /// Unlike the other importers, this one reads from the path typed in eleresiUtTextBox
        /// rather than vallalatPath. It imports every insurer row without a usage filter and gives
        /// no warning for an empty table.
        /// </summary>
        private void AtveszBiztositok()
        {
            DataTable dt = Segedeszkoz.BeolvasDFBTable(eleresiUtTextBox.Text, "select * FROM BIZTOSIT");
            foreach (DataRow dr in dt.Rows)
            {
                Biztosito biztositoTorzsSor = new Biztosito();
                biztositoTorzsSor.Azon = KonvertalInt(dr["BIZTOSKOD"].ToString(), "biztosítók adatai kód", 0) ?? 0;
                biztositoTorzsSor.Nev = Levag(dr["BIZTOSNEV"].ToString(), "BIZTOSNEV", biztositoTorzsSor);
                biztositoTorzsSor.IRSZAM = Levag(dr["BIRSZAM"].ToString(), "BIRSZAM", biztositoTorzsSor);
                biztositoTorzsSor.HELYSEG = Levag(dr["BHELYSEG"].ToString(), "BHELYSEG", biztositoTorzsSor);
                // The street name comes from BUTCA, while the street-type column BKOZTER is
                // converted separately by KonvertalUtca on the next line.
                biztositoTorzsSor.KOZTNEV = Levag(dr["BUTCA"].ToString(), "BKOZTER", biztositoTorzsSor);
                biztositoTorzsSor.KOZTER = KonvertalUtca(dr["BKOZTER"].ToString(), false);
                biztositoTorzsSor.HAZSZAM = Levag(dr["BHAZSZAM"].ToString(), "BHAZSZAM", biztositoTorzsSor);
                biztositoTorzsSor.EPULET = Levag(dr["BEPULET"].ToString(), "BEPULET", biztositoTorzsSor);
                biztositoTorzsSor.LEPCSO = Levag(dr["BLEPCSO"].ToString(), "BLEPCSO", biztositoTorzsSor);
                biztositoTorzsSor.EMELET = Levag(dr["BEMELET"].ToString(), "BEMELET", biztositoTorzsSor);
                biztositoTorzsSor.AJTO = Levag(dr["BAJTO"].ToString(), "BAJTO", biztositoTorzsSor);
                biztositoTorzsSor.MODDATE = DateTime.Now;
                biztositoTorzsSor.MODNEV = Globalis.Felhasznalo.Nev;
                TorzsEllenorzese(Allando.TorzsTipus.Biztosito, biztositoTorzsSor, Adatbazis.DB.DbGalnoDor.Biztosito, "biztosítók adatai");
            }
        }

        /// <summary>
        /// Every nemrend row is imported; there is no filter on codes referenced in tagalk.
        /// </summary>
        private void AtveszNemRendszeres()
        {
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM nemrend");
            if (dt.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB nem rendszeres juttatás tábláját!");
            }

            foreach (DataRow dr in dt.Rows)
            {
                NemRend nemRendTorzsSor = new NemRend();
                nemRendTorzsSor.NEMRAZ = KonvertalInt(dr["NEMRKOD"].ToString(), "Nem rendszeres juttatás törzs kód", 0) ?? 0;
                nemRendTorzsSor.NEMRNEV = Levag(dr["NEMRNEV"].ToString(), "NEMRNEV", nemRendTorzsSor);
                // The source columns for this table carry a "3" suffix (ADLAPSOR3, TBKOT3,
                // NYJKOT3, EBKOT3).
                nemRendTorzsSor.ADLAPSOR = Levag(dr["ADLAPSOR3"].ToString(), "ADLAPSOR", nemRendTorzsSor);
                nemRendTorzsSor.SZOCHOKOT = dr["TBKOT3"].ToString() == "I" ? true : false;
                nemRendTorzsSor.NYJKOT = dr["NYJKOT3"].ToString() == "I" ? true : false;
                nemRendTorzsSor.EBKOT = dr["EBKOT3"].ToString() == "I" ? true : false;

                string jelleg = dr["NEMRJELL"].ToString();
                // The list of valid types is rebuilt for each row; it is used only to test whether
                // the source value is one of its Azon values.
                List<ListBoxDataSource> jellegLista = new NemRendszJelleg().ToList();
                // An empty value or one not in the list triggers a warning and falls back to
                // Egyeb0. For example, a NEMRJELL of "Z" that is not an Azon in the list ends up
                // as Egyeb0.
                if (!jellegLista.Any(l => l.Azon == jelleg) || jelleg == "")
                {
                    Hibauzenet("Nem érvényes vagy üres a " + nemRendTorzsSor.NEMRAZ + " kódú nem rendszeres juttatás jellege, az alapértelmezett EGYÉB lett beállítva!");
                    jelleg = NemRendszJelleg.Egyeb0;
                }

                nemRendTorzsSor.NEMRJELL = jelleg;
                nemRendTorzsSor.KONV08 = "";
                // OEPKod is filled from the already trimmed name, lower-cased, rather than from a
                // source column.
                nemRendTorzsSor.OEPKod = nemRendTorzsSor.NEMRNEV.ToLower();
                nemRendTorzsSor.MODDATE = DateTime.Now;
                nemRendTorzsSor.MODNEV = Globalis.Felhasznalo.Nev;
                TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, nemRendTorzsSor, Adatbazis.DB.DbGalnoDor.NemRend, "nem rendszeres juttatás");
            }
        }

        /// <summary>
        /// Same two-pass pattern as the deductions, using POTKOD1..POTKOD9 of tagalk to filter the
        /// potlek rows.
        /// </summary>
        private void AtveszBerpotlek()
        {
            List<string> felhasznalt = new List<string>();
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select POTKOD1,POTKOD2,POTKOD3,POTKOD4,POTKOD5,POTKOD6,POTKOD7,POTKOD8,POTKOD9 FROM tagalk");
            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 1; i <= 9; i++)
                {
                    string kod = dr["POTKOD" + i.ToString()].ToString();
                    if (kod != "")
                    {
                        felhasznalt.Add(kod);
                    }
                }
            }

            dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM potlek");
            if (dt.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB bérpótlék tábláját!");
            }

            foreach (DataRow dr in dt.Rows)
            {
                if (felhasznalt.Contains(dr["POTKOD"].ToString()))
                {
                    POTLEK potlek = new POTLEK();
                    potlek.POTAZON = KonvertalInt(dr["POTKOD"].ToString(), "bérpótlék törzs kód", 0) ?? 0;
                    potlek.POTNEV = Levag(dr["POTNEV"].ToString(), "POTNEV", potlek);
                    string jelleg = dr["POTLJELL"].ToString();
                    // Source codes "0", "1" and "2" map to the three supplement types. Any other
                    // value, including empty, produces a warning and becomes Egyeb0.
                    if (jelleg == "0")
                    {
                        jelleg = BerpotlekJelleg.Egyeb0;
                    }
                    else if (jelleg == "1")
                    {
                        jelleg = BerpotlekJelleg.Tulora1;
                    }
                    else if (jelleg == "2")
                    {
                        jelleg = BerpotlekJelleg.Muszakpotlek2;
                    }
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + potlek.POTAZON + " kódú bérpótlék jellege, az alapértelmezett EGYÉB lett beállítva!");
                        jelleg = BerpotlekJelleg.Egyeb0;
                    }

                    potlek.POTLJELL = jelleg;

                    string taveldijbaBeszamit = dr["TAVDIJ13"].ToString();
                    // Empty or "N" means the supplement does not count towards absence pay and
                    // gets the NemSzamit0 value as an int. Any other text is converted by
                    // KonvertalInt and its nullable result is stored as is, without the ?? 0
                    // fallback used for codes.
                    if (taveldijbaBeszamit == "" || taveldijbaBeszamit == "N")
                    {
                        potlek.TAVDIJBA = int.Parse(BerpotlekTavolletTipus.NemSzamit0);
                    }
                    else
                    {
                        potlek.TAVDIJBA = KonvertalInt(dr["TAVDIJ13"].ToString(), "bérpótlék távolléti díjba beszámít", 0);
                    }

                    potlek.TAVDIJSP = dr["TAVDIJSP"].ToString() == "I" ? true : false;
                    potlek.TAVDTTBE = dr["TAVDTTBE"].ToString() == "I" ? true : false;
                    potlek.TULORABA = dr["TULORABA"].ToString() == "I" ? true : false;
                    potlek.EUTUL48 = dr["EUTUL48"].ToString() == "I" ? true : false;
                    string mod = dr["POTMOD"].ToString();
                    List<ListBoxDataSource> szamitasModjaLista = new BerpotlekSzamitasModja().ToList();
                    // Same validation pattern as the other list-backed fields: an unknown or empty
                    // POTMOD gives a warning and defaults to FixOsszeg1.
                    if (!szamitasModjaLista.Any(l => l.Azon == mod) || mod == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + potlek.POTAZON + " kódú bérpótlék számítási módja, az alapértelmezett FIX ÖSSZEG lett beállítva!");
                        mod = BerpotlekSzamitasModja.FixOsszeg1;
                    }

                    potlek.POTMOD = mod;
                    potlek.POTSZORZO = KonvertalShort(dr["POTSZORZO"].ToString(), "bérpótlék szorzó", 0);
                    // This flag is set by an "X" in TULOMOD, not by "I".
                    potlek.Tulora100AlattAltMunkarend = dr["TULOMOD"].ToString() == "X" ? true : false;
                    potlek.MODDATE = DateTime.Now;
                    potlek.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, potlek, Adatbazis.DB.DbGalnoDor.POTLEK, "bérpótlék");
                }
            }
        }

        /// <summary>
        /// Same two-pass pattern using KTGKOD1..KTGKOD9 of tagalk to filter the ktgter rows.
        /// </summary>
        private void AtveszEgyebJuttatas()
        {
            List<string> felhasznalt = new List<string>();
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9 FROM tagalk");
            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 1; i <= 9; i++)
                {
                    string kod = dr["KTGKOD" + i.ToString()].ToString();
                    if (kod != "")
                    {
                        felhasznalt.Add(kod);
                    }
                }
            }

            dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM ktgter");
            if (dt.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB egyéb juttatás tábláját!");
            }

            foreach (DataRow dr in dt.Rows)
            {
                if (felhasznalt.Contains(dr["KTGKOD"].ToString()))
                {
                    EGYEBJUT egyebjut = new EGYEBJUT();
                    egyebjut.EGYEBAZ = KonvertalInt(dr["KTGKOD"].ToString(), "egyéb juttatás törzs kód", 0) ?? 0;
                    egyebjut.EGYEBNEV = Levag(dr["KTGNEV"].ToString(), "EGYEBNEV", egyebjut);
                    egyebjut.ADLAPSOR = Levag(dr["ADLAPSOR"].ToString(), "ADLAPSOR", egyebjut);
                    egyebjut.SZOCHOKOT = dr["TBKOT"].ToString() == "I" ? true : false;
                    egyebjut.NYJKOT = dr["NYJKOT"].ToString() == "I" ? true : false;
                    // TAPIGNR is true for "R", and HaviBerenKivuli further down is true for "H";
                    // these columns do not use the I/N convention.
                    egyebjut.TAPIGNR = dr["TAPIGNR"].ToString() == "R" ? true : false;
                    egyebjut.EUHKOT = dr["EUHKOT"].ToString() == "I" ? true : false;
                    egyebjut.EUH14KOT = dr["EUH14KOT"].ToString() == "I" ? true : false;
                    egyebjut.SZJAMerteke = KonvertalDecimal(dr["ADOMERT"].ToString(), "egyéb juttatás SZJA mértéke", 0);
                    egyebjut.LevonhatoSzazalek = KonvertalDecimal(dr["ADOKOTSZ"].ToString(), "egyéb juttatás levonható %", 0);
                    egyebjut.LevonhatoFT = KonvertalDecimal(dr["ADOKOTFT"].ToString(), "egyéb juttatás levonható Ft", 0);
                    egyebjut.LevonhatoEUR = KonvertalDecimal(dr["ARUEURO"].ToString(), "egyéb juttatás levonható Euró", 0);
                    egyebjut.HaviBerenKivuli = dr["TERM25EH"].ToString() == "H" ? true : false;
                    egyebjut.KifizetendoOsszegben = dr["TERMJUT"].ToString() == "I" ? true : false;
                    string osszevon = dr["OSSZEVON"].ToString();
                    // The source value "1" maps to Osszevon1, "2" and "3" both map to
                    // NemOsszevon2, and "4" to "7" each map to one further mode. Anything else
                    // warns and falls back to Osszevon1; for example, "3" gives NemOsszevon2 and
                    // "9" gives Osszevon1 plus a message.
                    if (osszevon == "1")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.Osszevon1;
                    }
                    else if (osszevon == "2" || osszevon == "3")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.NemOsszevon2;
                    }
                    else if (osszevon == "4")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.NemPenzbeni3;
                    }
                    else if (osszevon == "5")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.FelszolgalasiDij4;
                    }
                    else if (osszevon == "6")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.Ekho5;
                    }
                    else if (osszevon == "7")
                    {
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.Adomentes6;
                    }
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + egyebjut.EGYEBAZ + " kódú egyéb juttatás számítási módja, az alapértelmezett ÖSSZEVONANDÓ lett beállítva!");
                        egyebjut.SzamitasiMod = EgyebjutSzamitasiMod.Osszevon1;
                    }

                    egyebjut.BerenKivuliErthatFT = KonvertalDecimal(dr["TERM25FT"].ToString(), "egyéb juttatás béren kívüli rész értékhatár Ft", 0);
                    egyebjut.BerenKivuliErthatSzaz = KonvertalDecimal(dr["TERM25SZ"].ToString(), "egyéb juttatás béren kívüli rész értékhatár %", 0);

                    // The form lines "97", "98" and "99" (all mapped to Sor_454), "456" and "458"
                    // are moved into N08Sor and ADLAPSOR is cleared to null. For any other value
                    // N08Sor is "" and ADLAPSOR keeps the trimmed source text; for example, "98"
                    // gives N08Sor = Sor_454 and ADLAPSOR = null.
                    if (egyebjut.ADLAPSOR == "97" || egyebjut.ADLAPSOR == "98" || egyebjut.ADLAPSOR == "99")
                    {
                        egyebjut.N08Sor = Egyebjut08Sor.Sor_454;
                        egyebjut.ADLAPSOR = null;
                    }
                    else if (egyebjut.ADLAPSOR == "456")
                    {
                        egyebjut.N08Sor = Egyebjut08Sor.Sor_456;
                        egyebjut.ADLAPSOR = null;
                    }
                    else if (egyebjut.ADLAPSOR == "458")
                    {
                        egyebjut.N08Sor = Egyebjut08Sor.Sor_458;
                        egyebjut.ADLAPSOR = null;
                    }
                    else
                    {
                        egyebjut.N08Sor = "";
                    }

                    int? ujKod;
                    // The insurer link is set only if TorzsUjKod reports success and a Biztosito
                    // row with the returned Azon already exists in the target database. Otherwise
                    // Biztosito is left unset, so only insurers already present can be linked.
                    if (TorzsUjKod(dr["BIZTOSITO"].ToString(), "biztosító", Allando.TorzsTipus.Biztosito, out ujKod))
                    {
                        if (Adatbazis.DB.DbGalnoDor.Biztosito.FirstOrDefault(b => b.Azon == ujKod) != null)
                        {
                            egyebjut.Biztosito = ujKod;
                        }
                    }

                    egyebjut.MODDATE = DateTime.Now;
                    egyebjut.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, egyebjut, Adatbazis.DB.DbGalnoDor.EGYEBJUT, "egyéb juttatás");
                }
            }
        }

        /// <summary>
        /// Same two-pass pattern using ELLKOD1..ELLKOD6 of tagalk to filter the TBELL rows.
        /// </summary>
        private void AtveszTBEllatas()
        {

            List<string> felhasznalt = new List<string>();
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6 FROM tagalk");
            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 1; i <= 6; i++)
                {
                    string kod = dr["ELLKOD" + i.ToString()].ToString();
                    if (kod != "")
                    {
                        felhasznalt.Add(kod);
                    }
                }
            }

            dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM TBELL");
            if (dt.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB TB ellátás tábláját!");
            }

            foreach (DataRow dr in dt.Rows)
            {
                if (felhasznalt.Contains(dr["ELLKOD"].ToString()))
                {
                    TBELLATAS tbellatas = new TBELLATAS();
                    tbellatas.ELLAZON = KonvertalInt(dr["ELLKOD"].ToString(), "TB ellátás törzs kód", 0) ?? 0;
                    tbellatas.ELLNEV = Levag(dr["ELLNEV"].ToString(), "ELLNEV", tbellatas);
                    tbellatas.ELLNYJ = dr["ELLNYJ"].ToString() == "I" ? true : false;
                    string mod = dr["ELLADO"].ToString();
                    List<ListBoxDataSource> kotelesLista = new TBellSZJAKoteles().ToList();
                    // An unknown or empty SZJA mode gives a warning and defaults to Nem0.
                    if (!kotelesLista.Any(l => l.Azon == mod) || mod == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + tbellatas.ELLAZON + " kódú TB ellátás SZJA mód mezője, az alapértelmezett NEM lett beállítva!");
                        mod = TBellSZJAKoteles.Nem0;
                    }

                    tbellatas.ELLADO = mod;
                    tbellatas.BEVKOD = Levag(dr["BEVKOD"].ToString(), "BEVKOD", tbellatas);

                    // tavokAzonosito is filled by TryParse below and is used only when the text
                    // parses.
                    int tavokAzonosito = 0;
                    string tavokJson = dr["ELLTAVOK"].ToString();
                    // An empty ELLTAVOK means no linked absence type and is accepted silently. A
                    // non-empty value must parse as an int and match an existing TAVOK row,
                    // otherwise it warns and becomes empty. For example, "12" with a TAVOK row
                    // whose TAVOKAZ is 12 is stored as the string "12".
                    if (tavokJson == "")
                    {
                        tbellatas.TAVOKAZON = "";
                    }
                    else
                    {
                        if (!int.TryParse(tavokJson, out tavokAzonosito) || DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavokAzonosito) == null)
                        {
                            Hibauzenet("Nem érvényes a " + tbellatas.ELLAZON + " kódú TB ellátás távollét azonosító mezője, az alapértelmezett ÜRES lett beállítva!");
                            tbellatas.TAVOKAZON = "";
                        }
                        else
                        {
                            tbellatas.TAVOKAZON = tavokAzonosito.ToString();
                        }
                    }

                    tbellatas.EBJHSOR = Levag(dr["EBJHSOR"].ToString(), "EBJHSOR", tbellatas);
                    string jelleg = dr["TAPPJELL"].ToString();
                    List<ListBoxDataSource> kifizetesJellegeLista = new TBellTappenzJellege().ToList();
                    // Unlike the other list checks, an empty value is accepted here without a
                    // warning; only a non-empty value missing from the list warns and is replaced
                    // by "".
                    if (!kifizetesJellegeLista.Any(l => l.Azon == jelleg) && jelleg != "")
                    {
                        Hibauzenet("Nem érvényes a " + tbellatas.ELLAZON + " kódú TB ellátás jelleg mezője, az alapértelmezett ÜRES lett beállítva!");
                        jelleg = "";
                    }

                    tbellatas.TAPPJELL = jelleg;
                    tbellatas.MODDATE = DateTime.Now;
                    tbellatas.MODNEV = Globalis.Felhasznalo.Nev;
                    TorzsEllenorzese(Allando.TorzsTipus.TBellatas, tbellatas, Adatbazis.DB.DbGalnoDor.TBELLATAS, "TB ellátás");
                }
            }
        }

        /// <summary>
        /// Cost centres bypass TorzsEllenorzese: there is no usage filter, no comparison and no
        /// mapping entry. Every KTGHELY row is appended to the given company's KTGHELY collection.
        /// </summary>
        private void AtveszKoltseghely(ref VALLAL vallalat)
        {
            DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KTGHELY");
            foreach (DataRow dr in dt.Rows)
            {
                KTGHELY sor = new KTGHELY();
                sor.KTGNEV = Levag(dr["KTGNEV"].ToString(), "KTGNEV", sor);
                sor.Kod = Levag(dr["KTGHELY"].ToString(), "KTGHELY", sor);
                sor.MODDATE = DateTime.Now;
                sor.MODNEV = Globalis.Felhasznalo.Nev;
                vallalat.KTGHELY.Add(sor);
            }
        }

        /// <summary>
        /// Works out which target code the incoming entity's old code should map to and appends the
        /// result to azonCsereLista. A stored mapping in TorzsKodSzotar wins first. Otherwise the
        /// entity is compared with lehetosegek: an exact match reuses that row's code, and a new
        /// row is added silently when no existing row shares the old code. When the code is taken
        /// by a differing row, the user decides through SorOsszehasonlitForm.
        /// </summary>
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, System.Data.Objects.DataClasses.EntityObject viszgalando, IEnumerable<System.Data.Objects.DataClasses.EntityObject> lehetosegek, string hibauzenetCimke)
        {
            var regiKod = SorOsszehasonlito.TorzsKod(viszgalando, tipus);
            // This flag stays true only if no candidate has the same code as the incoming entity.
            // The loop does not stop early, so every candidate is checked.
            bool eddigNemHasonlitottakOssze = true;
            foreach (var tetel in lehetosegek)
            {
                if (SorOsszehasonlito.TorzsKod(tetel, tipus) == regiKod)
                {
                    eddigNemHasonlitottakOssze = false;
                }
            }

            // A stored mapping for this type and old code takes priority and is reused as is,
            // skipping both the comparison and any user prompt.
            var torzsKodSzotarSor = Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.FirstOrDefault(t => t.TorzsTipus == (int)tipus && t.RegiAzon == regiKod);
            if (torzsKodSzotarSor != null)
            {
                Visszatoltes.AzonCsere ac = new Visszatoltes.AzonCsere();
                ac.Tipus = tipus;
                ac.cserelendoAzonosito = torzsKodSzotarSor.RegiAzon;
                ac.ujAzonosito = torzsKodSzotarSor.UjAzon;
                azonCsereLista.Add(ac);
            }
            else
            {
                var osszehasonlito = new SorOsszehasonlito(viszgalando, lehetosegek);
                // Each comparison result carries kulonbsegekSzama, the number of differences from
                // one candidate; zero is treated as an exact match below.
                var hasonlitasEredmeny = osszehasonlito.Hasonlit(false, tipus);
                Visszatoltes.AzonCsere ac = new Visszatoltes.AzonCsere();
                ac.Tipus = tipus;
                // Count() is tested first so that Min is not evaluated on an empty result set; Min
                // over an empty sequence would throw. This branch covers both the case of no
                // candidates and the case of no exact match.
                if (lehetosegek.Count() == 0 || hasonlitasEredmeny.Min(e => e.kulonbsegekSzama) != 0)
                {
                    // The old code is free in the target table, so the entity is added without
                    // asking and the mapping points from the old code to the code
                    // HozzaadTorzsBejegyzes returns.
                    if (eddigNemHasonlitottakOssze)
                    {
                        int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                        ac.cserelendoAzonosito = regiKod;
                        ac.ujAzonosito = ujKod;
                    }
                    else
                    {
                        SorOsszehasonlitForm osszehasonlitForm = new SorOsszehasonlitForm(viszgalando, lehetosegek, tipus, true);
                        // The form is disabled while the comparison popup is open, so it cannot be
                        // used until VarAmigKeszenlesz returns. Enabled must be restored
                        // afterwards or the form stays locked.
                        Enabled = false;
                        PopupFormBeallitas(osszehasonlitForm, MegjelenitesiMod.Lentrol, false, true);
                        osszehasonlitForm.VarAmigKeszenlesz();
                        Enabled = true;
                        // The replaced code comes from the popup, not from regiKod.
                        ac.cserelendoAzonosito = osszehasonlitForm.eredetiAzon;
                        // Three outcomes: adding a row maps to the new code and shows a message,
                        // Cserel maps to the existing code the user chose, and any other action
                        // records the mapping with a null new code.
                        if (osszehasonlitForm.akcio == SorOsszehasonlitForm.Akcio.SorHozzaadasa)
                        {
                            int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                            ac.ujAzonosito = ujKod;
                            Hibauzenet("Új " + hibauzenetCimke + " elem lett a törzshöz hozzáadva " + ujKod.ToString() + " kóddal!");
                        }
                        else if (osszehasonlitForm.akcio == SorOsszehasonlitForm.Akcio.Cserel)
                        {
                            ac.ujAzonosito = osszehasonlitForm.ujAzon;
                        }
                        else
                        {
                            ac.ujAzonosito = null;
                        }
                    }

                    // In this branch a mapping is always recorded, whether the row was added
                    // silently or chosen by the user.
                    azonCsereLista.Add(ac);
                }
                else
                {
                    var hasonlitasEredmenySorok = hasonlitasEredmeny.Where(e => e.kulonbsegekSzama == 0);
                    if (hasonlitasEredmenySorok.Count() != 0)
                    {
                        // If several candidates match exactly, the first one wins and the old code
                        // is mapped to that row's code.
                        var hasonlo = hasonlitasEredmenySorok.First();
                        ac.cserelendoAzonosito = SorOsszehasonlito.TorzsKod(viszgalando, tipus);
                        ac.ujAzonosito = SorOsszehasonlito.TorzsKod(hasonlo.sor, tipus);
                        azonCsereLista.Add(ac);
                    }
                }
            }
        }
    }
}
