/*
 * Copies master data and people from the old company tables, read through
 * Segedeszkoz.BeolvasDFBTable at vallalatPath, into the new entity model. Benefit and TB provision
 * rows are kept only if some tagalk row refers to their code; each is mapped field by field and
 * passed to TorzsEllenorzese. That method decides whether the old code maps to an existing master
 * entry, a new entry or a choice made by the user, and records the result in azonCsereLista. Cost
 * centres go straight into the company. People are taken from the tagalk rows ticked in
 * SzemelyGridView, and a save follows each one. Bad values are reported through Hibauzenet and
 * replaced with defaults, so the import goes on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data;

using ClassExtensions;



using System.Data.Objects.DataClasses;
namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {
        /// <summary>
        /// Imports only the ktgter benefit rows whose code appears in a KTGKOD1..KTGKOD9 column of
        /// any tagalk row, so unused master entries are not carried over.
        /// </summary>
        private void AtveszEgyebJuttatas()
        {
            // egyéb juttatás beolvasása az adott vállalkozócéghez
            List<string> egyebJuttatasok = new List<string>();
            // All nine code columns of every row go into one flat list; a code repeated across
            // rows appears more than once, which is harmless because the list is only used with
            // Contains.
            DataTable tagalkAdatai = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select KTGKOD1,KTGKOD2,KTGKOD3,KTGKOD4,KTGKOD5,KTGKOD6,KTGKOD7,KTGKOD8,KTGKOD9 FROM tagalk");
            foreach (DataRow adatSor in tagalkAdatai.Rows)
            {
                for (int i = 1; i <= 9; i++)
                {
                    string egyebJuttatas = adatSor["KTGKOD" + i.ToString()].ToString();
                    if (egyebJuttatas != "")
                    {
                        egyebJuttatasok.Add(egyebJuttatas);
                    }
                }
            }

            DataTable ktgterTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM ktgter");
            // An empty table only raises a message; the loop below then runs zero times and no
            // benefit is imported.
            if (ktgterTabla.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB egyéb juttatás tábláját!");
            }
            foreach (DataRow ktgterSor in ktgterTabla.Rows)
            {
                // The match is on the exact string form of the code, so the ktgter code must be
                // written the same way as in tagalk.
                if (egyebJuttatasok.Contains(ktgterSor["KTGKOD"].ToString()))
                {
                    var EGYEBJUT = new EGYEBJUT();

                    // If KonvertalInt yields null, the code falls back to 0.
                    EGYEBJUT.EGYEBAZ = KonvertalInt(ktgterSor["KTGKOD"].ToString(), "egyéb juttatás törzs kód", 0) ?? 0;
                    EGYEBJUT.EGYEBNEV = Levag(ktgterSor["KTGNEV"].ToString(), "EGYEBNEV", EGYEBJUT);
                    EGYEBJUT.ADLAPSOR = Levag(ktgterSor["ADLAPSOR"].ToString(), "ADLAPSOR", EGYEBJUT);
                    // Each flag is true only for its exact marker character ("I" here, "R", "H" or
                    // "1" below); any other value, including an empty cell, gives false.
                    EGYEBJUT.SZOCHOKOT = ktgterSor["TBKOT"].ToString() == "I";
                    EGYEBJUT.NYJKOT = ktgterSor["NYJKOT"].ToString() == "I";
                    EGYEBJUT.TAPIGNR = ktgterSor["TAPIGNR"].ToString() == "R";
                    EGYEBJUT.EUHKOT = ktgterSor["EUHKOT"].ToString() == "I";
                    EGYEBJUT.EUH14KOT = ktgterSor["EUH14KOT"].ToString() == "I";
                    EGYEBJUT.SZJAMerteke = KonvertalDecimal(ktgterSor["ADOMERT"].ToString(), "egyéb juttatás SZJA mértéke", 0);
                    EGYEBJUT.LevonhatoSzazalek = KonvertalDecimal(ktgterSor["ADOKOTSZ"].ToString(), "egyéb juttatás levonható %", 0);
                    EGYEBJUT.LevonhatoFT = KonvertalDecimal(ktgterSor["ADOKOTFT"].ToString(), "egyéb juttatás levonható Ft", 0);
                    EGYEBJUT.LevonhatoEUR = KonvertalDecimal(ktgterSor["ARUEURO"].ToString(), "egyéb juttatás levonható Euró", 0);
                    EGYEBJUT.HaviBerenKivuli = ktgterSor["TERM25EH"].ToString() == "H";
                    EGYEBJUT.KifizetendoOsszegben = ktgterSor["TERMJUT"].ToString() == "I";
                    EGYEBJUT.Hatar200eBerenKivuliTartozik = ktgterSor["BERENKIV"].ToString() == "1";
                    // Maps OSSZEVON to a calculation mode: "2" and "3" both become NemOsszevon2,
                    // so "3" gives NemOsszevon2. Empty or unknown values are reported and fall
                    // back to Osszevon1.
                    string osszevon = ktgterSor["OSSZEVON"].ToString();
                    if (osszevon == "1")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.Osszevon1);
                    }
                    else if (osszevon == "2" || osszevon == "3")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.NemOsszevon2);
                    }
                    else if (osszevon == "4")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.NemPenzbeni3);
                    }
                    else if (osszevon == "5")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.FelszolgalasiDij4);
                    }
                    else if (osszevon == "6")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.Ekho5);
                    }
                    else if (osszevon == "7")
                    {
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.Adomentes6);
                    }
                    else
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + EGYEBJUT.EGYEBAZ + " kódú egyéb juttatás számítási módja, az alapértelmezett ÖSSZEVONANDÓ lett beállítva!");
                        EGYEBJUT.SzamitasiMod = (string)(Allando.EgyebjutSzamitasiMod.Osszevon1);
                    }
                    EGYEBJUT.BerenKivuliErthatFT = KonvertalDecimal(ktgterSor["TERM25FT"].ToString(), "egyéb juttatás béren kívüli rész értékhatár Ft", 0);
                    EGYEBJUT.BerenKivuliErthatSzaz = KonvertalDecimal(ktgterSor["TERM25SZ"].ToString(), "egyéb juttatás béren kívüli rész értékhatár %", 0);
                    // Tests the value after Levag. The tax-form rows 97, 98 and 99 all become
                    // N08Sor Sor_454, and 456 and 458 map to their own N08Sor values; in those
                    // cases ADLAPSOR is cleared. For example "98" gives N08Sor = Sor_454 and
                    // ADLAPSOR = null. Any other row number stays in ADLAPSOR, and N08Sor is set
                    // to an empty string.
                    if (EGYEBJUT.ADLAPSOR == "97" || EGYEBJUT.ADLAPSOR == "98" || EGYEBJUT.ADLAPSOR == "99")
                    {
                        EGYEBJUT.N08Sor = (string)Allando.Egyebjut08Sor.Sor_454;
                        EGYEBJUT.ADLAPSOR = null;
                    }
                    else if (EGYEBJUT.ADLAPSOR == "456")
                    {
                        EGYEBJUT.N08Sor = (string)Allando.Egyebjut08Sor.Sor_456;
                        EGYEBJUT.ADLAPSOR = null;
                    }
                    else if (EGYEBJUT.ADLAPSOR == "458")
                    {
                        EGYEBJUT.N08Sor = (string)Allando.Egyebjut08Sor.Sor_458;
                        EGYEBJUT.ADLAPSOR = null;
                    }
                    else
                    {
                        EGYEBJUT.N08Sor = "";
                    }
                    int? ujKod;
                    // The insurer is set only when TorzsUjKod succeeds and the code it returns
                    // exists in the Biztosito table; otherwise Biztosito keeps its default.
                    if (TorzsUjKod(ktgterSor["BIZTOSITO"].ToString(), "biztosító", Allando.TorzsTipus.Biztosito, out ujKod))
                    {
                        if (Adatbazis.DB.DbGalnoDor.Biztosito.FirstOrDefault(b => b.Azon == ujKod) != null)
                        {
                            EGYEBJUT.Biztosito = ujKod;
                        }
                    }

                    // Audit stamp: the current time and the user logged in to the program.
                    EGYEBJUT.MODDATE = DateTime.Now;
                    EGYEBJUT.MODNEV = Globalis.Felhasznalo.Nev;


                    // TorzsEllenorzese either finds a matching master entry or adds this one, and
                    // it records the old-to-new code mapping in azonCsereLista.
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, EGYEBJUT, Adatbazis.DB.DbGalnoDor.EGYEBJUT, "egyéb juttatás");


                }
            }

        }

        /// <summary>
        /// Follows the same pattern as the benefit import, but for TB provisions: codes come from
        /// ELLKOD1..ELLKOD6 of tagalk, and only matching TBELL rows are converted.
        /// </summary>
        private void AtveszTBEllatas()
        {
            List<string> tbEllatasok = new List<string>();
            DataTable tagalkAdatai = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6 FROM tagalk");
            foreach (DataRow adatSor in tagalkAdatai.Rows)
            {
                for (int i = 1; i <= 6; i++)
                {
                    string egyebJuttatas = adatSor["ELLKOD" + i.ToString()].ToString();
                    if (egyebJuttatas != "")
                    {
                        tbEllatasok.Add(egyebJuttatas);
                    }
                }
            }

            DataTable tbellTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM TBELL");
            if (tbellTabla.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB TB ellátás tábláját!");
            }
            foreach (DataRow ktgterSor in tbellTabla.Rows)
            {
                if (tbEllatasok.Contains(ktgterSor["ELLKOD"].ToString()))
                {

                    var TBELLATAS = new TBELLATAS();

                    TBELLATAS.ELLAZON = KonvertalInt(ktgterSor["ELLKOD"].ToString(), "TB ellátás törzs kód", 0) ?? 0;
                    TBELLATAS.ELLNEV = Levag(ktgterSor["ELLNEV"].ToString(), "ELLNEV", TBELLATAS);
                    TBELLATAS.ELLNYJ = ktgterSor["ELLNYJ"].ToString() == "I";
                    string mod = ktgterSor["ELLADO"].ToString();
                    // ELLADO must be non-empty and equal to one of the Azon values of
                    // TBellSZJAKoteles; otherwise it is reported and set to Nem0.
                    List<ListBoxDataSource> tbSzjaKoteles = new Allando.TBellSZJAKoteles().ToList();
                    if (!tbSzjaKoteles.Any(l => l.Azon == mod) || mod == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + TBELLATAS.ELLAZON + " kódú TB ellátás SZJA mód mezője, az alapértelmezett NEM lett beállítva!");
                        mod = (string)(Allando.TBellSZJAKoteles.Nem0);
                    }
                    TBELLATAS.ELLADO = mod;
                    TBELLATAS.BEVKOD = Levag(ktgterSor["BEVKOD"].ToString(), "BEVKOD", TBELLATAS);

                    int tavokAzonosito = 0;
                    string tavokAzlanyeg = ktgterSor["ELLTAVOK"].ToString();
                    // Three outcomes for the absence id: an empty cell gives an empty id with no
                    // message. A non-numeric value, or one with no TAVOK row, is reported and
                    // cleared. A valid one is stored in its parsed integer form, so "007" is
                    // stored as "7".
                    if (tavokAzlanyeg == "")
                    {
                        TBELLATAS.TAVOKAZON = "";
                    }
                    else if (!int.TryParse(tavokAzlanyeg, out tavokAzonosito) || Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavokAzonosito) == null)
                    {
                        Hibauzenet("Nem érvényes a " + TBELLATAS.ELLAZON + " kódú TB ellátás távollét azonosító mezője, az alapértelmezett ÜRES lett beállítva!");
                        TBELLATAS.TAVOKAZON = "";
                    }
                    else
                    {
                        TBELLATAS.TAVOKAZON = tavokAzonosito.ToString();
                    }

                    TBELLATAS.EBJHSOR = Levag(ktgterSor["EBJHSOR"].ToString(), "EBJHSOR", TBELLATAS);
                    string jelleg = ktgterSor["TAPPJELL"].ToString();
                    List<ListBoxDataSource> jellegTipusok = new Allando.TBellTappenzJellege().ToList();
                    // Unlike ELLADO, an empty TAPPJELL is accepted silently; only a non-empty
                    // value missing from TBellTappenzJellege is reported and cleared.
                    if (!jellegTipusok.Any(l => l.Azon == jelleg) && jelleg != "")
                    {
                        Hibauzenet("Nem érvényes a " + TBELLATAS.ELLAZON + " kódú TB ellátás jelleg mezője, az alapértelmezett ÜRES lett beállítva!");
                        jelleg = "";
                    }
                    TBELLATAS.TAPPJELL = jelleg;
                    TBELLATAS.MODDATE = DateTime.Now;
                    TBELLATAS.MODNEV = Globalis.Felhasznalo.Nev;


                    TorzsEllenorzese(Allando.TorzsTipus.TBellatas, TBELLATAS, Adatbazis.DB.DbGalnoDor.TBELLATAS, "TB ellátás");

                }
            }

        }


        /// <summary>
        /// Adds every KTGHELY row to the company passed by ref, without checking for existing
        /// entries and without going through TorzsEllenorzese.
        /// </summary>
        private void AtveszKoltseghely(ref VALLAL vallalat)
        {
            DataTable alapTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KTGHELY");
            foreach (DataRow alapSor in alapTabla.Rows)
            {
                KTGHELY ujSor = new KTGHELY();

                ujSor.KTGNEV = Levag(alapSor["KTGNEV"].ToString(), "KTGNEV", ujSor);
                ujSor.Kod = Levag(alapSor["KTGHELY"].ToString(), "KTGHELY", ujSor);
                ujSor.MODDATE = DateTime.Now;
                ujSor.MODNEV = Globalis.Felhasznalo.Nev;



                vallalat.KTGHELY.Add(ujSor);
            }
        }





        /// <summary>
        /// Resolves one converted master entry against the existing entries of its type and adds
        /// the old-to-new code mapping to azonCsereLista. A saved TorzsKodSzotar mapping wins
        /// first. Next, an identical existing entry maps to that entry's code. Otherwise a new
        /// entry is added, or the user decides.
        /// </summary>
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, EntityObject viszgalando, IEnumerable<EntityObject> lehetosegek, string hibauzenetCimke)
        {
            // The old code of the converted entry; every later lookup and mapping is keyed by it.
            int regiKod = SorOsszehasonlito.TorzsKod(viszgalando, tipus);


            // ujatKell stays true only if no existing entry already uses the old code; in that
            // case a new entry can be added without asking. The loop has no break, but it gives
            // the same result.
            bool ujatKell = true;
            foreach (var t in lehetosegek)
            {
                if (SorOsszehasonlito.TorzsKod(t, tipus) == regiKod)
                {
                    ujatKell = false;
                }
            }




            // A mapping saved earlier for this type and old code is reused as it stands, and the
            // method returns before any comparison or prompt.
            var kodSzotarBejegyzes = Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.FirstOrDefault(t => t.TorzsTipus == (int)tipus && t.RegiAzon == regiKod);
            if (kodSzotarBejegyzes != null)
            {
                azonCsereLista.Add(new Visszatoltes.AzonCsere()
                {
                    Tipus = tipus,
                    cserelendoAzonosito = kodSzotarBejegyzes.RegiAzon,
                    ujAzonosito = kodSzotarBejegyzes.UjAzon
                });

                return;
            }


            SorOsszehasonlito osszehasonlito = new SorOsszehasonlito(viszgalando, lehetosegek);
            List<SorOsszehasonlito.HasonlitasEredmeny> eredmenyek = osszehasonlito.Hasonlit(false, tipus);


            // The || short-circuits, so Min is not reached when there are no existing entries.
            // This branch runs when nothing exists yet or no existing entry is identical.
            if (lehetosegek.Count() == 0 || eredmenyek.Min(e => e.kulonbsegekSzama) != 0)
            {
                // hozzáadás
                Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();

                csere.Tipus = tipus;

                // Example: old code 12, no existing entry with code 12 and no identical entry;
                // HozzaadTorzsBejegyzes adds the entry, and the mapping becomes 12 to the code it
                // returns.
                if (ujatKell)
                {
                    int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);

                    csere.cserelendoAzonosito = regiKod;
                    csere.ujAzonosito = ujKod;
                }
                else
                {
                    // The old code is taken, so the user decides. This form is disabled while the
                    // comparison form runs and VarAmigKeszenlesz waits for it; the code to replace
                    // then comes from the form's eredetiAzon, not from regiKod.
                    SorOsszehasonlitForm formSorOsszeh = new SorOsszehasonlitForm(viszgalando, lehetosegek, tipus, true);
                    this.Enabled = false;
                    Ber.OsForm.PopupFormBeallitas(formSorOsszeh);
                    formSorOsszeh.VarAmigKeszenlesz();
                    this.Enabled = true;
                    csere.cserelendoAzonosito = formSorOsszeh.eredetiAzon;
                    if (formSorOsszeh.akcio == SorOsszehasonlitForm.Akcio.Hozzaad)
                    {
                        int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                        csere.ujAzonosito = ujKod;
                        Hibauzenet("Új " + hibauzenetCimke + " elem lett a törzshöz hozzáadva " + ujKod.ToString() + " kóddal!");

                    }
                    else if (formSorOsszeh.akcio == SorOsszehasonlitForm.Akcio.Cserel)
                    {
                        csere.ujAzonosito = formSorOsszeh.ujAzon;
                    }
                    else
                    {
                        // For any other action the mapping keeps the old code with a null new
                        // code.
                        csere.ujAzonosito = null;
                    }
                }
                azonCsereLista.Add(csere);
            }
            else
            {
                // The minimum is 0 in this branch, so at least one result has zero differences.
                var azonosakVanak = eredmenyek.Where(e => e.kulonbsegekSzama == 0);
                if (azonosakVanak.Count() != 0)
                {

                    // With several identical entries, the first in the order returned by Hasonlit
                    // is used.
                    var eredmeny = azonosakVanak.First();


                    Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();

                    csere.Tipus = tipus;


                    csere.cserelendoAzonosito = SorOsszehasonlito.TorzsKod(viszgalando, tipus);
                    csere.ujAzonosito = SorOsszehasonlito.TorzsKod(eredmeny.sor, tipus);

                    azonCsereLista.Add(csere);
                }
            }
        }







        /// <summary>
        /// Converts each person ticked in the grid: the SZEMELY record, then one JOGVISZONY, then
        /// payroll data. A save follows each person, and the main form's progress bar shows
        /// progress.
        /// </summary>
        private void AtveszSzemelyek(ref VALLAL vallalat)
        {
            DataTable szemelyTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,EVATBALAP,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,GYEREK,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,KEDVGYER,GYERKORR,JARFOGYAT,FOGYATJK,FOGYATJV,KORKMD,KORKMENT,VESZMKOR,KORKMH,VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,AKERTAM,AKERMAX,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,CSJKNEM,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT  FROM tagalk");
            // The maximum is the total row count, but the bar only advances for ticked rows, so it
            // may not reach the end before it is hidden at the end of the method.
            Program.foForm.progressBar.Maximum = szemelyTabla.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;
            DataGridViewRow gridSor;
            foreach (DataRow regiSzemely in szemelyTabla.Rows)
            {
                // The grid row is found by the tag formed from SZEMSZAM, FOGJEL and BELEPES joined
                // as strings; rows with no grid match or with KELL unticked are skipped.
                gridSor = SzemelyGridView.FindRowTag(regiSzemely["SZEMSZAM"].ToString() + regiSzemely["FOGJEL"].ToString() + regiSzemely["BELEPES"].ToString());
                if (gridSor != null && (bool)gridSor.Cells["KELL"].FormattedValue)
                {
                    // The first 10 characters, the same form AtveszSzemely stores in ADOAZON, so
                    // persons created earlier in this run are found again for their later
                    // relationships.
                    string adoszam = regiSzemely["SZEMSZAM"].ToString().Left(10);

                    JOGVISZONY regiJogv = null;
                    // When CsakSzamfejtAdatokChBox is checked, the whole master block is skipped:
                    // regiJogv stays null, atvetelSikeres stays true, and only payroll data is
                    // imported.
                    bool atvetelSikeres = true;
                    FeldolgozottSzemelyNev = regiSzemely["GROF"] + " " + regiSzemely["VEZNEV"] + " " + regiSzemely["UTONEV"];
                    FeldolgozottSzemelyAdoszam = regiSzemely["SZEMSZAM"].ToString();
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        {
                            // törzsadatok konverziója


                            SZEMELY szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);

                            #region Személy


                            // A new person is added, their dependants are imported, and the result
                            // is saved at once, before the relationship checks below.
                            if (szemely == null)
                            {
                                szemely = AtveszSzemely(regiSzemely, null);
                                vallalat.SZEMELY.Add(szemely);
                                // eltartottak átvétele


                                AtveszEltartottak(ref szemely);


                                Adatbazis.DB.SaveDB(true, true);
                            }
                            else
                            {
                                // For an existing person a fresh copy is built only for
                                // comparison; the stored person is not changed, and a difference
                                // (a non-empty result of Compare, with the listed properties
                                // ignored) only raises a warning.
                                SZEMELY generaltSzemely = AtveszSzemely(regiSzemely, szemely);

                                string kivalasztottNev = generaltSzemely.Compare(szemely, new List<string>() { "ISKVEGZ", "SZEMELYAZ", "MODDATE", "MODNEV", "VAzon" });
                                if (kivalasztottNev != "")
                                {

                                    Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait!");
                                }
                            }


                            #endregion
                            #region Jogviszony
                            regiJogv = AtveszJogviszony(regiSzemely, szemely);
                            atvetelSikeres = true;
                            // In sole-trader or primary-producer companies, at most one person may
                            // hold an Ostermelo_Vallakozo1 relationship; if another person already
                            // has one, this relationship is rejected.
                            if (vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2 ||
                                vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3)
                            {
                                if (regiJogv.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                {

                                    if (vallalat.SZEMELY
                                    .SelectMany(sz => sz.JOGVISZONY)
                                    .Where(j => j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                    .Any(j => j.SZEMELYAZ != szemely.SZEMELYAZ))
                                    {
                                        Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!");
                                        atvetelSikeres = false;
                                    }
                                }
                            }
                            // Relationships of type Egyeb5 skip the overlap check. For the others,
                            // an existing relationship of the same TipusJellegbol type counts if
                            // it has the same FOGMOD or type value 0, and then any period overlap
                            // rejects the new one.
                            if (regiJogv.FoglalkozasJellege != (string)Allando.FoglalkoztatasJellege.Egyeb5)
                            {
                                foreach (var jog in szemely.JOGVISZONY)
                                {
                                    if (regiJogv == null || regiJogv.JOGAZON != jog.JOGAZON) // ha a második foglalkoztatási jogviszonyt vizsgálja,és az éppen a foglalkoztatási jogviszony,nem fordulhat elő,hogy átfedés miatt elutasítsa
                                    {
                                        if (jog.FoglalkozasJellege.TipusJellegbol() == regiJogv.FoglalkozasJellege.TipusJellegbol())
                                        {
                                            // ugyanazon típusú,nem egyéb jogviszony lesz
                                            if (jog.FOGMOD == regiJogv.FOGMOD || (int)(regiJogv.FoglalkozasJellege.TipusJellegbol()) == 0) // kivéve ha más a fogmód,vagy az első jogviszony egyéb jogviszony
                                            {
                                                // akkor sincs átfedés,ha az egyik jogviszony belépése utánni napon a másik jogviszony kilépése van csak
                                                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(jog.BELEPES, jog.KILEPES, regiJogv.BELEPES, regiJogv.KILEPES))
                                                {
                                                    Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,ezt a jogviszonyt nem lehet a személyhez rendelni!");
                                                    atvetelSikeres = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }


                            // The relationship is attached only if every check passed; a rejected
                            // one is not added.
                            if (atvetelSikeres)
                            {
                                szemely.JOGVISZONY.Add(regiJogv);
                            }
                            #endregion
                        }
                    }

                    // szamfejtési adó/jár.adat és jogviszony rögzítése
                    if (atvetelSikeres)
                    {
                        // Payroll data is imported only for an accepted relationship, or with a
                        // null relationship in payroll-only mode.
                        AtveszSzamfejtesiAdatok(regiSzemely, regiJogv, ref vallalat);
                    }
                    // Saves after each ticked row, rejected ones too; DoEvents lets the progress
                    // bar repaint during the long loop.
                    Adatbazis.DB.SaveDB(true, true);
                    Program.foForm.progressBar.Value += 1;
                    Application.DoEvents();
                }
            }
            Program.foForm.progressBar.Visible = false;
        }


        /// <summary>
        /// Always builds a new SZEMELY from the row; the caller decides whether to add it or use it
        /// only for comparison. marMeglevoSzemely is used only by the reminder handling at the end.
        /// </summary>
        private SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            SZEMELY generaltSzemely = new SZEMELY();

            generaltSzemely.VEZNEV = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", generaltSzemely);
            generaltSzemely.UTONEV = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", generaltSzemely);
            generaltSzemely.TITULUS = Levag(regiSzemely["GROF"].ToString(), "TITULUS", generaltSzemely);
            generaltSzemely.EVEZNEV = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", generaltSzemely);
            generaltSzemely.EUTONEV = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", generaltSzemely);
            generaltSzemely.ETITULUS = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", generaltSzemely);
            // Fields with no source column in the row get fixed values here and below: no
            // name-change date, an empty mailing address with LEVVAN false, empty phone and email,
            // and no pension pause dates.
            generaltSzemely.NEVVALTDATUM = null;

            // Not passed through Levag; the first 10 characters match the lookup key used in
            // AtveszSzemelyek.
            generaltSzemely.ADOAZON = regiSzemely["SZEMSZAM"].ToString().Left(10);
            generaltSzemely.LVEZNEV = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", generaltSzemely);
            generaltSzemely.LUTONEV = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", generaltSzemely);
            generaltSzemely.AVEZNEV = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", generaltSzemely);
            generaltSzemely.AUTONEV = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", generaltSzemely);
            generaltSzemely.SZULHELY = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", generaltSzemely);
            generaltSzemely.SZULIDO = KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // NEME is true only when the column holds "1"; every other value gives false.
            generaltSzemely.NEME = regiSzemely["NEME"].ToString() == "1";
            generaltSzemely.IRSZAM = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", generaltSzemely);
            generaltSzemely.HELYSEG = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", generaltSzemely);
            generaltSzemely.UTCA = Levag(regiSzemely["UTCA"].ToString(), "UTCA", generaltSzemely, false);
            generaltSzemely.KOZTNEV = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", generaltSzemely);
            generaltSzemely.KOZTER = KonvertalUtca(regiSzemely["KOZTER"].ToString());
            generaltSzemely.HAZSZAM = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", generaltSzemely);
            generaltSzemely.EPULET = Levag(regiSzemely["EPULET"].ToString(), "EPULET", generaltSzemely);
            generaltSzemely.LEPCSO = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", generaltSzemely);
            generaltSzemely.EMELET = Levag(regiSzemely["EMELET"].ToString(), "EMELET", generaltSzemely);
            generaltSzemely.AJTO = Levag(regiSzemely["AJTO"].ToString(), "AJTO", generaltSzemely);

            generaltSzemely.LEVVAN = false;
            generaltSzemely.LIRSZAM = "";
            generaltSzemely.LHELYSEG = "";
            generaltSzemely.LUTCA = "";
            generaltSzemely.LKOZTNEV = "";
            generaltSzemely.LKOZTER = "";
            generaltSzemely.LHAZSZAM = "";
            generaltSzemely.LEPULET = "";
            generaltSzemely.LLEPCSO = "";
            generaltSzemely.LEMELET = "";
            generaltSzemely.LAJTO = "";



            generaltSzemely.TAJ = Levag(regiSzemely["TAJ"].ToString(), "TAJ", generaltSzemely);
            generaltSzemely.NYUGTSZ = Levag(regiSzemely["NYUGTSZ"].ToString(), "NYUGTSZ", generaltSzemely);
            generaltSzemely.NYUGDKOD = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            generaltSzemely.NyugdijasIdoszakKezdet = KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            generaltSzemely.NyugdijasIdoszakVeg = KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            generaltSzemely.NyugdijasIdoszakSzuneteltetes = regiSzemely["NYUGSZUN"].ToString() == "I";
            generaltSzemely.NyugdijasIdoszakSzunetKezdet = null;
            generaltSzemely.NyugdijasIdoszakSzunetVeg = null;
            generaltSzemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            generaltSzemely.ISKVEGZ = KonvertalIskolaiVegzettseg(regiSzemely["ISKVEGZ"].ToString());
            generaltSzemely.TELEFON = "";
            generaltSzemely.EMAIL = "";
            generaltSzemely.BANKSZ = Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", generaltSzemely);
            generaltSzemely.Diak = regiSzemely["EGYHALLG"].ToString() == "I";
            // Both EKHO values come from conversion helpers; HozottEKHO is not present in the old
            // data and stays null.
            generaltSzemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());
            generaltSzemely.EGTTagallambanBiztositott = regiSzemely["EGTEKHO"].ToString() == "I";
            generaltSzemely.HozottEKHO = null;
            generaltSzemely.MODDATE = DateTime.Now;
            generaltSzemely.MODNEV = Globalis.Felhasznalo.Nev;

            // The two reminder column pairs, EMLEKSZ/EMLEKD and EMLEKSZ2/EMLEKD2, are handled by
            // the same routine, which also gets the existing person, if any.
            Emlekezteto(regiSzemely, marMeglevoSzemely, generaltSzemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, generaltSzemely, "EMLEKSZ2", "EMLEKD2");


            return generaltSzemely;
        }



    }




}
