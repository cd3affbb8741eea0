/*
 * Turns the text codes of old payroll records into values of the new data model, and copies an
 * employee's previous-year payroll data into an employment record. Each Konvertal method checks a
 * code against a fixed mapping, an Allando list or the ORSZAG table; on a bad value it returns a
 * default and, in most cases, reports through Hibauzenet. AtveszSzamfejtesiAdatok finds the
 * matching JOGVISZONY when none is passed and then runs three importers in a set order. Each
 * importer reads DBF tables through Segedeszkoz.BeolvasDFBTable from vallalatPath or
 * vallalatPathTavaly and writes into collections held by the Adatbazis.DB.DbGalnoDor context. The
 * form handlers here build the error-list report, clear the stored code dictionary and toggle the
 * KELL column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI;

using static Ber.Adatbazis;
using ClassExtensions;
using static Ber.Allando;



namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {

        /// <summary>
        /// Keeps a wage-form code only when it matches an Azon in Allando.BerezesiForma. An empty
        /// or unknown code becomes Ido1. The jogviszony argument is read only to decide whether an
        /// error message is shown.
        /// </summary>
        private string KonvertalBerezesiForma(string ertek,JOGVISZONY jogviszony)
        {
            List<ListBoxDataSource> berezesiList = new Allando.BerezesiForma().ToList();
            if (berezesiList.Any(l => l.Azon == ertek) == false || ertek == "")
            {
                if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2 &&
                    jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7 &&
                    jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {

                    Hibauzenet("Nem érvényes vagy üres a bérezési forma értéke, az alapértelmezett IDŐ lett beállítva!");
                }
                return Allando.BerezesiForma.Ido1;
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Maps the single-character absence code to a number: the digits 1–9 map to themselves,
        /// A–F map to 10–15 and G–J map to 40–43. For example, "C" gives 12 and "H" gives 41. An
        /// empty string gives null without a message. Anything else, including "0" or lowercase
        /// letters, shows a message and also gives null.
        /// </summary>
        private int? KonvertalHuzamosTavollet(string ertek)
        {

            if (ertek.Length == 0)
            {
                return null;
            }

            if (ertek == "1")
            {
                return 1;
            }

            if (ertek == "2")
            {
                return 2;
            }

            if (ertek == "3")
            {
                return 3;
            }

            if (ertek == "4")
            {
                return 4;
            }

            if (ertek == "5")
            {
                return 5;
            }

            if (ertek == "6")
            {
                return 6;
            }

            if (ertek == "7")
            {
                return 7;
            }

            if (ertek == "8")
            {
                return 8;
            }

            if (ertek == "9")
            {
                return 9;
            }

            if (ertek == "A")
            {
                return 10;
            }

            if (ertek == "B")
            {
                return 11;
            }

            if (ertek == "C")
            {
                return 12;
            }

            if (ertek == "D")
            {
                return 13;
            }

            if (ertek == "E")
            {
                return 14;
            }

            if (ertek == "F")
            {
                return 15;
            }

            if (ertek == "G")
            {
                return 40;
            }

            if (ertek == "H")
            {
                return 41;
            }

            if (ertek == "I")
            {
                return 42;
            }

            if (ertek == "J")
            {
                return 43;
            }



            Hibauzenet("Nem érvényes a huzamos távollét kódja, az alapértelmezett ÜRES lett beállítva!");
            return null;
        }

        /// <summary>
        /// Maps the letters A, B and C to 10, 11 and 12; any other text is parsed as an integer, so
        /// "7" gives 7. Empty input gives null without a message, while text that does not parse
        /// gives null with a message.
        /// </summary>
        private int? KonvertalKilepesOk(string ertek)
        {
            if (ertek == "")
            {
                return null;
            }

            if (ertek == "A")
            {
                return 10;
            }

            if (ertek == "B")
            {
                return 11;
            }

            if (ertek == "C")
            {
                return 12;
            }

            int x;
            if (int.TryParse(ertek, out x))
            {
                return x;
            }
            Hibauzenet("Nem érvényes kilépés oka érték, az alapértelmezett ÜRES lett beállítva!");
            return null;
        }

        /// <summary>
        /// Maps the company-type code to a VallalkozasTipusa value. Code "3" also sets Alapitvany
        /// on the passed company as a side effect before returning Tarsas1. Codes "4" and any
        /// unknown code fall back to Tarsas1 with a message.
        /// </summary>
        private string KonvertalVTIPUS(string VTipus,VALLAL vallalat)
        {

            if (VTipus == "1")
            {
                return Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "2")
            {
                return Allando.VallalkozasTipusa.Egyeni2;
            }
            if (VTipus == "3")
            {
                vallalat.Alapitvany = true;
                return Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "4")
            {
                Hibauzenet("A vállalkozás típusa célszervezet, ezt az új program társas vállakozásként kezeli!");
                return Allando.VallalkozasTipusa.Tarsas1;
            }
            if (VTipus == "5")
            {
                return Allando.VallalkozasTipusa.Ostermelo3;
            }

            Hibauzenet("Ismeretlen vállalkozás típus,a program társas vállakozásként kezeli!");
            return Allando.VallalkozasTipusa.Tarsas1;
        }

        /// <summary>
        /// Accepts only the numbers 1 through 5. Anything else, including empty or non-numeric
        /// text, returns the integer parsed from AdofizetesModja.TAO1.Azon, and no message is
        /// shown.
        /// </summary>
        private int KonvertalAdofizetesModja(string adofizetesModja)
        {

            int szam;
            if (int.TryParse(adofizetesModja, out szam) == false || szam < 1 || szam > 5)
            {
                return Int32.Parse(Allando.AdofizetesModja.TAO1.Azon);
            }
            else
            {
                return szam;
            }
        }

        /// <summary>
        /// Unlike most of the converters, empty input here is reported as an error too, and it
        /// falls back to NemN together with unknown codes.
        /// </summary>
        private string KonvertalTBKifizetoHely(string ertek)
        {
            List<ListBoxDataSource> tbkHelyLista = new Allando.TBKifizetoHely().ToList();
            if (tbkHelyLista.Any(l => l.Azon == ertek) == false || ertek == "")
            {
                Hibauzenet("Nem érvényes vagy üres a TB kifizetőhely értéke, az alapértelmezett NEM lett beállítva!");
                return Allando.TBKifizetoHely.NemN;
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Only "I" and "N" are recognised. Every other value, including empty text, shows a
        /// message and falls back to Nincs1, the same result as "N".
        /// </summary>
        private string KonvertalKoltseghely(string ertek)
        {
            if (ertek == "I")
            {
                return Allando.KoltseghelyTipusa.FelosztasNelkul2;
            }
            if (ertek == "N")
            {
                return Allando.KoltseghelyTipusa.Nincs1;
            }
            Hibauzenet("Nem érvényes vagy üres a költésghely értéke, az alapértelmezett NINCS lett beállítva!");
            return Allando.KoltseghelyTipusa.Nincs1;
        }

        /// <summary>
        /// Empty text and "0" quietly mean 70. Any other value must parse and be at least 70: "85"
        /// is kept as 85, while "60" or "abc" shows a message and becomes 70. Decimal.TryParse uses
        /// the current culture, so the decimal separator in the source text matters.
        /// </summary>
        private decimal KonvertalBetegszabadsagArany(string ertek)
        {
            if (ertek == "" || ertek == "0")
            {
                return 70;
            }

            decimal x;
            if (Decimal.TryParse(ertek, out x) == false || x < 70)
            {
                Hibauzenet("Nem érvényes vagy üres a betegszabadság % érték, az alapértelmezett  70% lett beállítva!");
                x = 70;
            }
            return x;
        }

        /// <summary>
        /// Only 1, 2 and 3 are valid. Empty input gives null without a message, and any other value
        /// gives null with a message.
        /// </summary>
        private short? KonvertalFelszamolasKod(string ertek)
        {
            if (ertek == "")
            {
                return null;
            }
            short x;
            if (short.TryParse(ertek, out x) == false || x < 1 || x > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás kód érték!");
                return null;
            }
            return x;
        }

        private string KonvertalFelszamolasVege(string ertek)
        {

            // Because the check uses &&, an empty value skips the list check and is returned
            // unchanged without a message. Only a non-empty code that is not in the list is
            // reported and replaced with "".
            List<ListBoxDataSource> felszVeges = new Allando.FelszamolasTipus().ToList();
            if (felszVeges.Any(l => l.Azon == ertek) == false && ertek != "")
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás vége érték!");
                return "";
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Both "2" and "3" map to Atalanyado2. Empty input stays empty, and any other code is
        /// reported and becomes VallalSZJA1.
        /// </summary>
        private string KonvertalEgyeniVallSZJAMod(string ertek)
        {

            if (ertek == "")
            {
                return "";
            }
            if (ertek == "1")
            {
                return Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
            }
            if (ertek == "2")
            {
                return Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            }
            if (ertek == "3")
            {
                return Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            }
            if (ertek == "4")
            {
                return Allando.EgyeniSZJAFizetesModja.EVA3;
            }
            if (ertek == "5")
            {
                return Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            Hibauzenet("Nem érvényes az egyéni vállakozó adófízetési módja, az alapértelmezett VÁLLALKOZÓI SZJA lett beállítva!");

            return Allando.EgyeniSZJAFizetesModja.VallalSZJA1;

        }

        /// <summary>
        /// The valid input range is 1–3, but only 3 maps to DolgozonkentEltero2; both 1 and 2 give
        /// Altalanos1. An invalid value also gives Altalanos1, but with a message.
        /// </summary>
        private Int16 KonvertalNaptarHasznalat(string ertek)
        {

            short szam;
            if (short.TryParse(ertek, out szam) == false || szam < 1 || szam > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a naptártípus érték, az alapértelmezett ÁLTALÁNOS CÉGS NAPTÁR lett beállítva!");
                return Int16.Parse(Allando.NaptarTipus.Altalanos1);
            }
            else
            {
                if (szam == 3)
                {
                    return Int16.Parse(Allando.NaptarTipus.DolgozonkentEltero2);
                }

                return Int16.Parse(Allando.NaptarTipus.Altalanos1);
            }
        }

        /// <summary>
        /// Empty input is returned as empty without any list check. A non-empty code must be an
        /// Azon of Allando.Tbj56A, otherwise it is reported and cleared.
        /// </summary>
        private string KonvertalTBj56ATipus(string ertek)
        {
            if (ertek == "")
            {
                return "";
            }
            List<ListBoxDataSource> tbj56ALista = new Allando.Tbj56A().ToList();
            if (tbj56ALista.Any(l => l.Azon == ertek) == false)
            {
                Hibauzenet("Nem érvényes vagy üres a TBJ 56A érték!");
                return "";
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Empty input quietly becomes Ismeretlen. An unknown non-empty code also becomes
        /// Ismeretlen, but with a message.
        /// </summary>
        private string KonvertalIskolaiVegzettseg(string ertek)
        {
            if (ertek == "")
            {
                return Allando.IskolaiVegzettseg.Ismeretlen;
            }
            List<ListBoxDataSource> iskVegz = new Allando.IskolaiVegzettseg().ToList();
            if (iskVegz.Any(l => l.Azon == ertek) == false)
            {
                Hibauzenet("Nem érvényes vagy üres az iskolai végzettség értéke, az alapértelmezett ISMERETLEN lett beállítva!");
                return Allando.IskolaiVegzettseg.Ismeretlen;
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Validates the citizenship code against the ORSZAG table in the database. Empty input and
        /// unknown codes both fall back to the fixed code "348"; only the unknown case shows a
        /// message.
        /// </summary>
        private string KonvertalAllampolgarsag(string ertek)
        {
            if (ertek == "")
            {
                return "348";
            }
            ORSZAG orszag = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == ertek);
            if (orszag == null)
            {
                Hibauzenet("Ismertlen állampolgárság kód, az alapértelmezett MAGYAR lett beállítva!");
                return "348";
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Empty input quietly becomes NemReszesul0. A code missing from Allando.NyugdijKod08
        /// becomes the same value with a message.
        /// </summary>
        private string KonvertalNyugKod08(string ertek)
        {
            if (ertek == "")
            {
                return Allando.NyugdijKod08.NemReszesul0;
            }
            List<ListBoxDataSource> nyKod08 = new Allando.NyugdijKod08().ToList();
            if (nyKod08.Any(l => l.Azon == ertek) == false)
            {
                Hibauzenet("Nem érvényes a nyugdíjas kód értéke, az alapértelmezett NEM RÉSZESÜL lett beállítva!");
                return Allando.NyugdijKod08.NemReszesul0;
            }
            else
            {
                return ertek;
            }
        }

        /// <summary>
        /// Builds one HibaLista entry per row of HibaGridView, using the formatted cell texts and
        /// RiportCim as the title. The list is passed as the data source of the
        /// AtvetelHibaLista.rdlc report.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            List<object> hibaLista = new List<object>();
            HibaLista h;
            foreach (DataGridViewRow r in HibaGridView.Rows)
            {
                h = new HibaLista();
                h.Cim = RiportCim;
                h.Nev = r.Cells["NEV1"].FormattedValue.ToString();
                h.Adoazon = r.Cells["ADOAZON1"].FormattedValue.ToString();
                h.Uzenet = r.Cells["UZENET"].FormattedValue.ToString();
                hibaLista.Add(h);
            }
            RiportEgyszeru riport = new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", hibaLista.AsQueryable());
            ReportForm szamolasListaForm = new ReportForm(riport, null);
            // The form stays disabled from the moment the report popup is set up until
            // VarAmigKeszenlesz returns, then it is re-enabled.
            Enabled = false;
            PopupFormBeallitas(szamolasListaForm, MegjelenitesiMod.Lentrol, false, true);
            szamolasListaForm.VarAmigKeszenlesz();
            Enabled = true;
        }

        private void SzotarTorolButton_Click(object sender, EventArgs e)
        {

            if (MsgBox.Show("Valóban törölni akarja a letárolt kódkapcsolatokat!",
                            "Figyelem!",
                            MsgButtons.YesNo,
                            MsgBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                // The entries are materialised with ToList before deleting, so DeleteObject does
                // not change the sequence being iterated. Nothing is removed from the database
                // until SaveDB is called.
                foreach (TorzsKodSzotar szotar in Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.ToList())
                {
                    Adatbazis.DB.DbGalnoDor.TorzsKodSzotar.DeleteObject(szotar);
                }

                Adatbazis.DB.SaveDB(true,true);
            }
        }

        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // The current cell is remembered and restored around the toggle. Setting CurrentCell
            // to null ends any cell edit in progress before the values are rewritten.
            DataGridViewCell currentC = SzemelyGridView.CurrentCell;
            SzemelyGridView.CurrentCell = null;
            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            {
                foreach (DataGridViewRow row in SzemelyGridView.Rows)
                {
                    if (row.Cells["KELL"].ReadOnly == false)
                    {
                        // Each editable KELL cell is flipped from its displayed value, so checked
                        // rows become unchecked and the reverse. Read-only rows keep their value.
                        row.Cells["KELL"].Value = !(Boolean)row.Cells["KELL"].FormattedValue;
                    }
                }
            }
            SzemelyGridView.CurrentCell = currentC;
        }

        private void AtveszSzamfejtesiAdatok(DataRow regiSzemely, JOGVISZONY jogviszony,ref VALLAL vallalat)
        {
            // When no employment record is given, the code looks one up. It uses the converted
            // employment type and mode, the entry date and the person found by the tax id derived
            // from SZEMSZAM with Left(10).
            if (jogviszony == null)
            {
                string ujFogJell = "";
                string ujFogMod = "";

                KonvertalFoglalkoztatas(regiSzemely["FOGJEL"].ToString(),
                                    regiSzemely["FOMENY"].ToString(),
                                    regiSzemely["EGYSZFOGL"].ToString(),
                                    regiSzemely["BEDOLG"].ToString() == "I",
                                    regiSzemely["KOZCELU"].ToString() == "I",
                                     ref ujFogJell, ref ujFogMod);

                DateTime? belepes = KonvertalDatum(regiSzemely["BELEPES"].ToString(), "Belépés");
                if (belepes == null)
                {
                    // If the entry date is missing or fails to convert, it defaults to the value
                    // returned by Segedeszkoz.HonapEleje(1). Only a record with that same date
                    // will then match.
                    belepes = Segedeszkoz.HonapEleje(1);
                }

                string adoazon = regiSzemely["SZEMSZAM"].ToString().Left(10);

                SZEMELY szem = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoazon);
                if (szem != null)
                {

                    List<JOGVISZONY> logiscJogv = szem.JOGVISZONY.Where(j => j.FoglalkozasJellege == ujFogJell && 
                                                                             j.FOGMOD == ujFogMod && 
                                                                             j.BELEPES == belepes).ToList();
                    // Exactly one matching record is required. If there are none or several, or
                    // the person is not found, the method returns and nothing is imported.
                    if (logiscJogv.Count() == 1)
                    {
                        jogviszony = logiscJogv.First();
                    }
                }

                if (jogviszony == null)
                {
                    return;
                }
            }

            // Order matters: TavolletAdatokAtvetele reads jogviszony.BERFORM, so the wage form
            // must already be set on the record. Each importer catches and logs its own errors, so
            // one failure does not stop the next import.
            TavolletAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            TP_AllaskerJarAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
            KeresetiAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
        }

        private void TP_AllaskerJarAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {


            DataTable alktb;
            try
            {
                // The query reads last year's company path and keeps only rows where EZREGI is
                // null. Single quotes in SZEMSZAM are doubled so the value stays inside the SQL
                // literal.
                alktb = Segedeszkoz.BeolvasDFBTable(vallalatPathTavaly, "select SZEMSZAM,HONAP,EBALAP,NEMREND1,NEMREND2,NEMREND3,NEMREND4,NEMREND5,NEMREND6,EUJARP,EUJARM,TAVOL FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + (SZEMSZAM ?? "").Replace("'", "''") + "'");
                // The existing quarterly and monthly contribution rows are deleted before new
                // values are accumulated with +=. Because the table is read first, a failed read
                // jumps to the catch before anything is deleted.
                foreach (MunkPJarulekNegyedevek regiMunkp in jogviszony.MunkPJarulekNegyedevek.ToList())
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(regiMunkp);
                }

                foreach (EGBiztJarulekElozoEv regiEgBizt in jogviszony.EGBiztJarulekElozoEv.ToList())
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(regiEgBizt);
                }

                foreach (DataRow alk in alktb.Rows)
                {
            

                    int honap = KonvertalInt(alk["HONAP"].ToString(), "TP adat", 0) ?? 0;

                    decimal TPalap = KonvertalDecimal(alk["EBALAP"].ToString(), "TP adat") ?? 0;
                    decimal MPalap = TPalap;
                    decimal EUJARP = KonvertalDecimal(alk["EUJARP"].ToString(), "TP adat") ?? 0;

                    // EBALAP counts toward a base only when the matching contribution was charged.
                    // A zero EUJARP clears the TP base, and a zero EUJARM clears the MP base.
                    if (EUJARP == 0)
                    {
                        TPalap = 0;
                    }
                    decimal EUJARM = KonvertalDecimal(alk["EUJARM"].ToString(), "TP adat") ?? 0;
                    if (EUJARM == 0)
                    {
                        MPalap = 0;
                    }

                    decimal tavol = KonvertalDecimal(alk["TAVOL"].ToString(), "TP adat") ?? 0;
                   
                    decimal nemrendAlap = 0;
                     for (int i = 1; i <= 6; i++)
                     {
                         nemrendAlap += KonvertalDecimal(alk["NEMREND" + i.ToString()].ToString(), "TP adat")??0;
                    }

                    // A month outside 1–12, including the 0 used when HONAP fails to convert, is
                    // reported and the row is skipped.
                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                    }
                    else
                    {
                        // EgBizt 
                        EGBiztJarulekElozoEv e = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == honap);
                        if (e == null)
                        {
                            e = new EGBiztJarulekElozoEv();
                            e.Ho = honap;
                            jogviszony.EGBiztJarulekElozoEv.Add(e);
                        }
                        // The irregular part is capped at the TP base, and the remainder goes to
                        // the regular part, so the two always add up to TPalap. For example, a
                        // base of 300000 with NEMREND totalling 50000 adds 50000 and 250000. If
                        // NEMREND totals 400000, the split is 300000 and 0.
                        e.NemRendszeresJarulekAlap += Math.Min(nemrendAlap, TPalap);
                        e.RendszeresJarulekAlap += (TPalap - Math.Min(nemrendAlap, TPalap));

                        // Mp Jarulek
                        Segedeszkoz.NegyedEv negyedev = Segedeszkoz.NegyedEvKiszamol(0, new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1), false);
                        // Quarterly rows are keyed by the previous payroll year and the quarter
                        // returned by NegyedEvKiszamol for the first day of that month. Several
                        // months of the same quarter therefore add into one row.
                        MunkPJarulekNegyedevek munkp = jogviszony.MunkPJarulekNegyedevek.FirstOrDefault(mu => mu.Ev == Globalis.SzamfejtesiEvInt - 1 
                                                                                                        && mu.Negyed == negyedev.Negyed);
                        if (munkp == null)
                        {
                            munkp = new MunkPJarulekNegyedevek();
                            munkp.Ev = Globalis.SzamfejtesiEvInt - 1;
                            munkp.Negyed = negyedev.Negyed;
                            jogviszony.MunkPJarulekNegyedevek.Add(munkp);
                        }
                        munkp.JarulekAlap += MPalap;

                        // Each month counts as a fraction reduced by the absence days. If
                        // NaptariNapokSzama returns 30 and TAVOL is 6, then 1 − 6/30 = 0.8 months
                        // is added. The fraction is added only when the MP base is non-zero.
                        decimal munkpHonapok = 1 - (tavol / Segedeszkoz.NaptariNapokSzama(Globalis.SzamfejtesiEvInt - 1, honap));
                        if (MPalap != 0)
                        {
                            munkp.HonapokSzama += munkpHonapok;
                        }
                    }
                }
            }
            catch (Exception v)
            {
                // Any exception ends the whole method here, including the TAGTB14 part. Rows
                // changed before the failure stay changed.
                log.Error("Nincs meg a ALKTB14 tabla" , v);
                // ez nem kritikus ha hiba van
                return;
            }


            try
            {
                // TAGTB14 rows add to the same monthly EGBiztJarulekElozoEv entries that the
                // ALKTB14 pass created. A month present in both tables therefore gets the sum of
                // the two.
                DataTable tagtb = Segedeszkoz.BeolvasDFBTable(vallalatPathTavaly, "select SZEMSZAM,HONAP,EBALAP,EUJARP,KATA FROM TAGTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + (SZEMSZAM ?? "").Replace("'", "''") + "'");
                foreach (DataRow tag in tagtb.Rows)
                {
                    int honap = KonvertalInt(tag["HONAP"].ToString(), "TP adat", 0) ?? 0;

                    decimal TPalap = KonvertalDecimal(tag["EBALAP"].ToString(), "TP adat") ?? 0;
                    decimal EUJARP = KonvertalDecimal(tag["EUJARP"].ToString(), "TP adat") ?? 0;
                    if (EUJARP == 0)
                    {
                        TPalap = 0;
                    }

                    decimal kata = KonvertalDecimal(tag["KATA"].ToString(), "TP adat") ?? 0;


                    if (honap < 1 || honap > 12)
                    {
                        Hibauzenet("Érvénytelen hónap a ALKTB táblában!");
                    }
                    else
                    {
                        EGBiztJarulekElozoEv e = jogviszony.EGBiztJarulekElozoEv.FirstOrDefault(eg => eg.Ho == honap);
                        if (e == null)
                        {
                            e = new EGBiztJarulekElozoEv();
                            e.Ho = honap;
                            jogviszony.EGBiztJarulekElozoEv.Add(e);
                        }

                        e.RendszeresJarulekAlap += TPalap;
                        // Only the exact KATA amounts 50000 and 75000 add the fixed extra regular
                        // base of 81300 or 136250. Any other KATA value adds nothing.
                        if (kata == 50000)
                        {
                            e.RendszeresJarulekAlap += 81300;
                        }
                        else if (kata == 75000)
                        {
                            e.RendszeresJarulekAlap += 136250;
                        }
                    }
                }
            }
            catch (Exception b)
            {
                // A failure here is logged only. The ALKTB14 data already applied is kept.
                log.Error("Nincs meg a TAGTB14 tabla" , b);
                // ez nem kritikus ha hiba van
            }
        }

        private void TavolletAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                // Unlike the TP import, this reads the current company path. Only the first TAVDIJ
                // row for the person is used, and having no row means nothing is imported.
                DataTable tavdij = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM TAVDIJ WHERE SZEMSZAM = '" + (SZEMSZAM ?? "").Replace("'", "''") + "'");
                if (tavdij.Rows.Count < 1)
                {
                    return;
                }

                DataRow tavRow = tavdij.Rows[0];
                // Covers July to December of the previous payroll year. Column names are built
                // with a two-digit month suffix, so month 7 reads LEORA07, BEOMIDO07 and so on.
                for (int i = 7; i <= 12; i++)
                {
                    DateTime idoszak = new DateTime(Globalis.SzamfejtesiEvInt - 1, i, 1);
                    // Fields are assigned rather than added, so running the import again for the
                    // same period overwrites the earlier values instead of doubling them. Values
                    // that fail to convert become 0.
                    TavolletAdatok tav = jogviszony.TavolletAdatok.FirstOrDefault(ta => ta.Idoszak == idoszak);
                    if (tav == null)
                    {
                        tav = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(tav);
                        tav.Idoszak = idoszak;
                    }

                    tav.Idoszak = idoszak;
                    tav.LedolgozottOra = KonvertalDecimal(tavRow["LEORA" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.BeosztasSzerintiOra = KonvertalDecimal(tavRow["BEOMIDO" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.TeljesitmenyberOsszege = KonvertalDecimal(tavRow["TELJBER" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    // For every wage form other than time-based Ido1, the hours worked are also
                    // recorded as performance-pay hours.
                    if (jogviszony.BERFORM != Allando.BerezesiForma.Ido1)
                    {
                        tav.TeljesitmenyberesOra = tav.LedolgozottOra;
                    }
                    tav.MuszakiEjszakaiPotlekOra = KonvertalDecimal(tavRow["MUSZORA" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.MuszakiEjszakaiPotlekOsszeg = KonvertalDecimal(tavRow["MUSZPOT" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.UgyeletiKeszenletiPotlekOra = KonvertalDecimal(tavRow["UGYORA" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.UgyeletiKeszenletiPotlekOsszeg = KonvertalDecimal(tavRow["UGYPOT" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.EgyebPotlekOsszeg = KonvertalDecimal(tavRow["EGYPOT" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.VasarnapPotlekNap = KonvertalDecimal(tavRow["VASNAP" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                    tav.VasarnapPotlekOsszeg = KonvertalDecimal(tavRow["VASPOT" + i.ToString("D2")].ToString(), "távollét adat") ?? 0;
                }
            }
            catch (Exception l)
            {
                // Any exception is logged and swallowed. Months already filled before the failure
                // keep their new values.
                log.Error("Nincs meg a TAVDIJ tabla" , l);
            }
        }

    }
}
