/*
 * Imports people from the tagalk table read at vallalatPath into the company object's SZEMELY
 * collection. AtveszSzemelyek goes through every source row but acts only on rows whose matching
 * grid row is ticked in the KELL column. For each such row it creates a new SZEMELY, or reuses the
 * one with the same 10-character tax ID. It then builds the employment record, runs rule checks
 * that can reject it, and passes the row on to AtveszSzamfejtesiAdatok. AtveszSzemely maps one
 * row's personal fields, Emlekezteto attaches reminder notes, and AtveszEltartottak loads
 * dependents from EKARTYA by TAJ number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ClassExtensions;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : Ber.OsForm
    {
        /// <summary>
        /// Processes every source row of tagalk in order and saves the database after each
        /// processed row. A failing check shows a message and skips only that row's employment
        /// record; the loop goes on with the next row.
        /// </summary>
        void AtveszSzemelyek(ref VALLAL vallalat)
        {
            String Szsz = "select SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,EVATBALAP,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABVEZ,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,GYEREK,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,KEDVGYER,GYERKORR,JARFOGYAT,FOGYATJK,FOGYATJV,KORKMD,KORKMENT,VESZMKOR,KORKMH,VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,AKERTAM,AKERMAX,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,CSJKNEM,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL FROM tagalk";

            DataTable szemelyTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, Szsz);

            // The progress bar counts all source rows, but only ticked rows advance it, so it may
            // not reach its maximum.
            Program.foForm.progressBar.Maximum = szemelyTabla.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            DataGridViewRow sor;

            foreach (DataRow row in szemelyTabla.Rows)
            {
                // A grid row is found by the tag made from SZEMSZAM, FOGJEL and BELEPES joined
                // together, so one person with several employments gives several grid rows. A
                // source row with no grid row is skipped.
                sor = SzemelyGridView.FindRowTag(row["SZEMSZAM"].ToString() + row["FOGJEL"].ToString() + row["BELEPES"].ToString());
                if ((sor != null) && ((Boolean)sor.Cells["KELL"].FormattedValue))
                {
                    // People are matched on the first 10 characters of SZEMSZAM, the same value
                    // that AtveszSzemely stores in ADOAZON.
                    String adoszam = row["SZEMSZAM"].ToString().Left(10);
                    JOGVISZONY jogviszony = null;
                    Boolean jogviszonyOK = true;
                    FeldolgozottSzemelyNev = row["GROF"] + " " + row["VEZNEV"] + " " + row["UTONEV"];
                    FeldolgozottSzemelyAdoszam = row["SZEMSZAM"].ToString();

                    // When only payroll data is requested, this whole block is skipped. jogviszony
                    // then stays null and jogviszonyOK stays true, so AtveszSzamfejtesiAdatok
                    // receives a null record.
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        SZEMELY szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);
                        if (szemely == null)
                        {
                            // The person is added to the company before dependents are loaded, so
                            // AtveszEltartottak fills the same object. The save makes the new
                            // person persistent before its employment record is built.
                            szemely = AtveszSzemely(row, null);
                            vallalat.SZEMELY.Add(szemely);
                            AtveszEltartottak(ref szemely);
                            Adatbazis.DB.SaveDB(true, true);
                        }
                        else
                        {
                            // For a person who already exists, the freshly built copy is used only
                            // for comparison and then dropped. Its reminder notes still go to the
                            // existing person, through marMeglevoSzemely in Emlekezteto.
                            SZEMELY ujSzemely = AtveszSzemely(row, szemely);
                            // These fields are left out of the comparison because they are set per
                            // import (MODDATE, MODNEV) or are identifiers. Any other difference
                            // between two rows of the same person only gives a warning and keeps
                            // the stored data.
                            var kiveteldMezok = new List<String>() { "ISKVEGZ", "SZEMELYAZ", "MODDATE", "MODNEV", "VAzon" };
                            var eltero = ujSzemely.Compare(szemely, kiveteldMezok);
                            if (eltero != "")
                            {
                                Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait!");
                            }
                        }



                        jogviszony = AtveszJogviszony(row, szemely);
                        // The flag starts true for each new record, and each of the checks below
                        // can set it to false. Several checks may fail and each one shows its own
                        // message.
                        jogviszonyOK = true;


                        if (jogviszony.KILEPES != null)
                        {
                            DateTime beallitasDatuma = Segedeszkoz.HonapVege(12);
                            // With HonapVege(12) giving the end of December of a year Y, the
                            // cutoff is the end of December of Y-1. An exit on that day or earlier
                            // is rejected, while an exit one day later passes.
                            if (jogviszony.KILEPES <= (beallitasDatuma.AddYears(-1)))
                            {
                                Hibauzenet("A kilépés dátuma a tavalyi számfejtési évre esik, a jogviszony nem kerül átvételre");
                                jogviszonyOK = false;
                            }
                        }


                        // In sole-trader and primary-producer companies, only one person may hold
                        // an employment of kind Ostermelo_Vallakozo1.
                        if ((vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2) || (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3))
                        {
                            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                            {
                                var lista = vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);

                                // The list includes records already stored for this same person,
                                // so a second such record for the same person passes this check.
                                // The overlap check below can still reject it.
                                if (lista.Any(j => j.SZEMELYAZ != szemely.SZEMELYAZ))
                                {
                                    Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!");
                                    jogviszonyOK = false;
                                }
                            }
                        }

                        // This compares the record against the person's existing employments, and
                        // only those whose kind maps to the same TipusJellegbol category.
                        if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5) //Ehhez nem kell ellenőrzés,több is lehet egyszerre
                        {
                            foreach (var jv in szemely.JOGVISZONY)
                            {
                                if (jogviszony == null || jogviszony.JOGAZON != jv.JOGAZON) //Saját magával nem ellenőrizünk...
                                {
                                    if (Szamfejtes.TipusJellegbol(jv.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege)) //Két azonos típusúval ellenőrizzünk
                                    {
                                        // Two records conflict when their FOGMOD matches, or when
                                        // the category is Vallalkozoi_Alap_Tb_Alanyok_0, where
                                        // FOGMOD is ignored. They then conflict only if their
                                        // BELEPES–KILEPES periods overlap.
                                        if ((jv.FOGMOD == jogviszony.FOGMOD) || (Szamfejtes.TipusJellegbol(jogviszony.FoglalkozasJellege) == Allando.TipusJelleg.Vallalkozoi_Alap_Tb_Alanyok_0))
                                        {
                                            if (Segedeszkoz.VanAtfedesazIdoszakokKozott(jv.BELEPES, jv.KILEPES, jogviszony.BELEPES, jogviszony.KILEPES))
                                            {
                                                Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,ezt a jogviszonyt nem lehet a személyhez rendelni!");
                                                jogviszonyOK = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (jogviszonyOK)
                        {
                            szemely.JOGVISZONY.Add(jogviszony);
                        }
                    }
                    // Payroll data is imported only for an accepted record, or when personal data
                    // is skipped, as noted above.
                    if (jogviszonyOK)
                    {
                        AtveszSzamfejtesiAdatok(row, jogviszony, ref vallalat);
                    }

                    Adatbazis.DB.SaveDB(true, true);

                    Program.foForm.progressBar.Value += 1;
                    // DoEvents lets the form repaint the progress bar during the long loop.
                    Application.DoEvents();
                }
            }

            Program.foForm.progressBar.Visible = false;

        }

        /// <summary>
        /// Builds a new SZEMELY from one source row without changing marMeglevoSzemely, except for
        /// reminder notes. Text values go through Levag together with the target field name and
        /// object. Dates go through KonvertalDatum, and coded values go through the Konvertal…
        /// helpers.
        /// </summary>
        SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            var ujSzemely = new SZEMELY();

            ujSzemely.VEZNEV = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", ujSzemely);
            ujSzemely.UTONEV = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", ujSzemely);
            ujSzemely.TITULUS = Levag(regiSzemely["GROF"].ToString(), "TITULUS", ujSzemely);
            ujSzemely.EVEZNEV = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", ujSzemely);
            ujSzemely.EUTONEV = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", ujSzemely);
            ujSzemely.ETITULUS = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", ujSzemely);
            ujSzemely.NEVVALTDATUM = null;

            ujSzemely.ADOAZON= regiSzemely["SZEMSZAM"].ToString().Left(10);
            ujSzemely.LVEZNEV = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", ujSzemely);
            ujSzemely.LUTONEV = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", ujSzemely);
            ujSzemely.AVEZNEV = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", ujSzemely);
            ujSzemely.AUTONEV = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", ujSzemely);
            ujSzemely.SZULHELY = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", ujSzemely);
            ujSzemely.SZULIDO = KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // Sex is true only for the code "1"; any other value, including an empty one, gives
            // false.
            ujSzemely.NEME = (regiSzemely["NEME"].ToString() == "1");
            ujSzemely.IRSZAM = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", ujSzemely);
            ujSzemely.HELYSEG = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", ujSzemely);
            ujSzemely.UTCA = Levag(regiSzemely["UTCA"].ToString(), "UTCA", ujSzemely);
            ujSzemely.KOZTNEV = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", ujSzemely);
            ujSzemely.KOZTER = KonvertalUtca(regiSzemely["KOZTER"].ToString(), false);
            ujSzemely.HAZSZAM = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", ujSzemely);
            ujSzemely.EPULET = Levag(regiSzemely["EPULET"].ToString(), "EPULET", ujSzemely);
            ujSzemely.LEPCSO = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", ujSzemely);
            ujSzemely.EMELET = Levag(regiSzemely["EMELET"].ToString(), "EMELET", ujSzemely);
            ujSzemely.AJTO = Levag(regiSzemely["AJTO"].ToString(), "AJTO", ujSzemely);
            
            // The source has no mailing address, phone or email, so these are set empty and the
            // mailing-address flag is off.
            ujSzemely.LEVVAN = false;
            ujSzemely.LIRSZAM = "";
            ujSzemely.LHELYSEG = "";
            ujSzemely.LUTCA = "";
            ujSzemely.LKOZTNEV = "";
            ujSzemely.LKOZTER = "";
            ujSzemely.LHAZSZAM = "";
            ujSzemely.LEPULET = "";
            ujSzemely.LLEPCSO = "";
            ujSzemely.LEMELET = "";
            ujSzemely.LAJTO = "";


            ujSzemely.TAJ =Levag(regiSzemely["TAJ"].ToString(),"TAJ", ujSzemely);

            ujSzemely.NYUGTSZ =Levag(regiSzemely["NYUGTSZ"].ToString(),"NYUGTSZ", ujSzemely);
            ujSzemely.NYUGDKOD = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            ujSzemely.NyugdijasIdoszakKezdet = KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            ujSzemely.NyugdijasIdoszakVeg = KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            // The yes/no flags here and below are true only for "I"; any other value counts as no.
            ujSzemely.NyugdijasIdoszakSzuneteltetes = (regiSzemely["NYUGSZUN"].ToString() == "I");
            ujSzemely.NyugdijasIdoszakSzunetKezdet = null;
            ujSzemely.NyugdijasIdoszakSzunetVeg = null;

            ujSzemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            ujSzemely.ISKVEGZ =KonvertalIskolaiVegzettseg(regiSzemely["ISKVEGZ"].ToString());
            ujSzemely.TELEFON = "";
            ujSzemely.EMAIL = "";
            
            ujSzemely.BANKSZ =Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", ujSzemely);

            ujSzemely.Diak = (regiSzemely["EGYHALLG"].ToString() == "I");
            ujSzemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());

            ujSzemely.EGTTagallambanBiztositott = (regiSzemely["EGTEKHO"].ToString() == "I");
            ujSzemely.HozottEKHO = null;

            // Each built person is stamped with the current time and the logged-in user's name.
            ujSzemely.MODDATE = DateTime.Now;
            ujSzemely.MODNEV = Globalis.Felhasznalo.Nev;

            // Each source row has two reminder slots, text plus date, and each is imported
            // separately.
            Emlekezteto(regiSzemely, marMeglevoSzemely, ujSzemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, ujSzemely, "EMLEKSZ2", "EMLEKD2");

            return ujSzemely;
        }

        /// <summary>
        /// An empty reminder text creates no note. Otherwise an active EMLEKEZ is added to the
        /// existing person when there is one, else to the person being built. This way notes
        /// survive even when the built copy is thrown away.
        /// </summary>
        void Emlekezteto(DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, String emlekSZMezo, String emlekDMezo)
        {
            String szoveg = regiSzemely[emlekSZMezo].ToString();
            if (szoveg != "")
            {
                var memr = new EMLEKEZ
                {
                    EMLEKSZ = szoveg,
                    EMLEKD = KonvertalDatum(regiSzemely[emlekDMezo].ToString(), "emlékeztető szöveg"),
                    AKTIV = true
                };
                if (marMeglevoSzemely == null)
                {
                    szemely.EMLEKEZ.Add(memr);
                }
                else
                {
                    marMeglevoSzemely.EMLEKEZ.Add(memr);
                }
            }
        }


        /// <summary>
        /// Loads dependents from EKARTYA rows whose TAJ equals the person's TAJ and adds each one
        /// to szemely.ELTARTOTT. The caller saves them afterwards.
        /// </summary>
        void AtveszEltartottak(ref SZEMELY szemely)
        {

            // A null TAJ is searched as an empty string. Single quotes are doubled so the value
            // stays one SQL string literal.
            String Szsz = "select * FROM EKARTYA WHERE TAJ = '" + (szemely.TAJ ?? "").Replace("'", "''") + "'";

            DataTable eltartottTabla = Segedeszkoz.BeolvasDFBTable(vallalatPath, Szsz);

            foreach (DataRow row in eltartottTabla.Rows)
            {
                var el = new ELTARTOTT();
                el.TAJ = Levag(row["TAJ2"].ToString(), "TAJ", el);

                String nev = row["NEV"].ToString();
                // The name is split at the first space into at most two parts. For example, "Kiss
                // Anna Mária" gives VNEV "Kiss" and KNEV "Anna Mária". A one-word name sets only
                // VNEV, and an empty name sets neither.
                String[] tomb = nev.Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (tomb.Count() > 0)
                {
                    el.VNEV = Levag(tomb[0], "VNEV", el);
                }
                if (tomb.Count() > 1)
                {
                    el.KNEV = Levag(tomb[1], "KNEV", el);
                }

                el.ADOAZON = Levag(row["ADOAZON"].ToString(), "ADOAZON", el);
                el.SZULHELY = Levag(row["ESZULHELY"].ToString(), "SZULHELY", el);
                el.SZULIDO = KonvertalDatum(row["SZULIDO"].ToString(), "Születési idő");
                el.ACSNEV = Levag(row["ACSNEV"].ToString(), "ACSNEV", el);
                el.AUTONEV1 = Levag(row["AUTONEV1"].ToString(), "AUTONEV1", el);
                el.AUTONEV2 = Levag(row["AUTONEV2"].ToString(), "AUTONEV2", el);

                el.IRSZAM = Levag(row["EIRSZAM"].ToString(), "IRSZAM", el);
                el.HELYSEG = Levag(row["EHELYSEG"].ToString(), "HELYSEG", el);
                el.KOZTER = Levag(row["EKOZTER"].ToString(), "KOZTER", el);
                el.KOZTJEL = Levag(row["EKOZTJELL"].ToString(), "KOZTJEL", el);
                el.HAZSZAM = Levag(row["EHAZSZAM"].ToString(), "HAZSZAM", el);
                el.EPULET = Levag(row["EEPULET"].ToString(), "EPULET", el);
                el.LEPCSO = Levag(row["ELEPCSO"].ToString(), "LEPCSO", el);
                el.EMELET = Levag(row["EEMELET"].ToString(), "EMELET", el);
                el.AJTO = Levag(row["EAJTO"].ToString(), "AJTO", el);

                // Every imported dependent gets the same type code, Kedvezmenyezett_1, whatever
                // the source row holds.
                el.ELTKOD = Allando.EltartottTipusKod.Kedvezmenyezett_1;

                el.MODDATE = DateTime.Now;
                el.MODNEV = Globalis.Felhasznalo.Nev;

                szemely.ELTARTOTT.Add(el);
            }
        }
    }
}
