/*
 * Converts field values read from legacy records into values the new data model accepts, and
 * imports payroll data for employment relationships. Most Konvertal methods pass a valid code
 * through, and replace an invalid one with a default while reporting it through Hibauzenet. Some
 * accept a code by looking it up in an Allando list or in a DB.DbGalnoDor table. The form handlers
 * build a report from HibaGridView rows, clear the TorzsKodSzotar table after confirmation, and
 * toggle the KELL column. AtveszSzamfejtesiAdatok finds the target JOGVISZONY if needed, then
 * imports absence data, TP_AllaskerJarAdatokAtvetele data and earnings data, all keyed by the
 * legacy SZEMSZAM.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using ClassExtensions;
using System.Xml.Serialization;
using log4net;
using System.Linq.Expressions;


namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {
        #region konvert fuggvenyek
        /// <summary>
        /// Returns the code unchanged if a KorkJogMunk row with that id exists in DB.DbGalnoDor.
        /// Empty input returns empty with no message; an unknown code is reported and replaced with
        /// empty.
        /// </summary>
        private string KonvertalKorkjogMunkakor(string ertek)
        {
            if (ertek == "") return "";
            KorkJogMunk munk = DB.DbGalnoDor.KorkJogMunk.FirstOrDefault(k => k.KorkJogMunkAzon == ertek);
            if (munk == null)
            {
                Hibauzenet("Nem érvényes a korkedvezményre jogosító munkakör mező értéke, az alapértelmezett ÜRES lett beállítva!"); return "";
            }
            return ertek;
        }

        private string KonvertalKoltsegelszamolasiNyilatkozat(string ertek)
        {
            // Empty input maps to NincsNyil0 without a message, unlike an invalid code, which is
            // reported first.
            if (ertek == "") return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;

            List<ListBoxDataSource> lista = (new Allando.KoltsegelszamoloasiNyilatkozat()).ToList();
            if (!lista.Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a költségelszámolási nyilatkozat értéke, az alapértelmezett NINCS lett beállítva!"); return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            // Codes "4" and "5" pass the list lookup above but are still reported and replaced
            // with NincsNyil0.
            if (ertek == "4" || ertek == "5")
            {
                Hibauzenet("A költségelszámolási nyilatkozat olyan értéket tartalmaz, amit az új program nem kezel, az alapértelmezett NINCS lett beállítva!"); return (string)Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            }
            return ertek;
        }

        /// <summary>
        /// Writes its results only through the ref parameters. The checks run in this order:
        /// bedolgozo, then jelleg "4", then simplified employment, then public works. For example,
        /// jellege "2", modja "1", simplified code "3" and both flags false give
        /// EgyszerusitettFoglalkoztats6 with MezogazdIdeny7.
        /// </summary>
        private void KonvertalFoglalkoztatas(string jellege, string modja, string egyszerusitettFoglalkoztatas, bool bedolgozo, bool kozFoglalkoztatas,
            ref string ujFogJel, ref string ujFogMod)
        {
            // Copies the inputs first, so valid codes pass through and only the failing part gets
            // a default.
            ujFogJel = jellege; ujFogMod = modja;
            // Only "1" to "5" are accepted, so empty input is also reported. Later checks test the
            // original jellege, not ujFogJel.
            if (jellege != "1" && jellege != "2" && jellege != "3" && jellege != "4" && jellege != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás jelleg értéke, az alapértelmezett ALKLAMAZOTT lett beállítva!");
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Alkalmazott2;
            }

            if (modja != "1" && modja != "2" && modja != "3" && modja != "4" && modja != "5")
            {
                Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                ujFogMod = (string)Allando.FoglalkoztatasModja.FoFoglalkozas1;
            }
            // A true bedolgozo flag overrides everything below and keeps the mode already
            // validated above.
            if (bedolgozo) { ujFogJel = (string)Allando.FoglalkoztatasJellege.Bedolgozo7; return; }

            // Jelleg "4" is mapped to Alkalmazott2 and returns before the simplified-employment
            // check, so the simplified code is then ignored.
            if (jellege == "4")
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Alkalmazott2;
                Hibauzenet("Az új programban nincs segítő családtag foglalkoztatási jelleg, helyette az alapértelmezett ALKALMAZOTT lett beállítva!");
                return;
            }
            // Any non-empty simplified-employment code forces EgyszerusitettFoglalkoztats6 and
            // replaces the mode. Codes "1" to "4" pick the mode; others are reported and fall back
            // to Alkalmi6.
            if (egyszerusitettFoglalkoztatas != "")
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6;
                if (egyszerusitettFoglalkoztatas == "1") { ujFogMod = (string)Allando.FoglalkoztatasModja.Alkalmi6; return; }
                if (egyszerusitettFoglalkoztatas == "2") { ujFogMod = (string)Allando.FoglalkoztatasModja.TurisztIdeny8; return; }
                if (egyszerusitettFoglalkoztatas == "3") { ujFogMod = (string)Allando.FoglalkoztatasModja.MezogazdIdeny7; return; }
                if (egyszerusitettFoglalkoztatas == "4") { ujFogMod = (string)Allando.FoglalkoztatasModja.FilmipariStatiszta9; return; }
                Hibauzenet("Nem érvényes a foglalkoztatás módja értéke, az alapértelmezett ALKALMI lett beállítva!");
                ujFogMod = (string)Allando.FoglalkoztatasModja.Alkalmi6;
                return;
            }
            // Public works forces Kozfoglalkoztatott4 and allows only the FoFoglalkozas1 mode; any
            // other mode is reported and reset.
            if (kozFoglalkoztatas)
            {
                ujFogJel = (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4;
                if (ujFogMod != (string)Allando.FoglalkoztatasModja.FoFoglalkozas1)
                {
                    Hibauzenet("Nem érvényes a foglalkoztatás módja, az alapértelmezett FŐFOGLALKOZÁSÚ lett beállítva!");
                    ujFogMod = (string)Allando.FoglalkoztatasModja.FoFoglalkozas1;
                }
            }
        }


        /// <summary>
        /// Accepts the value only if it is a non-empty id in the Allando.BerezesiForma list.
        /// Otherwise Ido1 is returned, and whether a message is shown depends on the jogviszony's
        /// FoglalkozasJellege.
        /// </summary>
        private string KonvertalBerezesiForma(string ertek, JOGVISZONY jogviszony)
        {
            List<ListBoxDataSource> lista = (new Allando.BerezesiForma()).ToList();
            if (!lista.Any(l => l.Azon == ertek) || ertek == "")
            {
                if (jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Alkalmazott2 && jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Bedolgozo7 && jogviszony.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                {
                    Hibauzenet("Nem érvényes vagy üres a bérezési forma értéke, az alapértelmezett IDŐ lett beállítva!");
                }
                return (string)Allando.BerezesiForma.Ido1;
            }
            return ertek;
        }

        /// <summary>
        /// Maps one-character codes: "1" to "9" give 1 to 9, "A" to "F" give 10 to 15, and "G" to
        /// "J" give 40 to 43. For example, "H" gives 41. Empty gives null silently; any other code
        /// is reported and gives null. Reading Length requires a non-null argument.
        /// </summary>
        private int? KonvertalHuzamosTavollet(string ertek)
        {
            if (ertek.Length == 0) return null;
            if (ertek == "1") return 1;
            if (ertek == "2") return 2;
            if (ertek == "3") return 3;
            if (ertek == "4") return 4;
            if (ertek == "5") return 5;
               if (ertek == "6") return 6; 
            if (ertek == "7") return 7;
       		if (ertek == "8") return 8; 
            if (ertek == "9") return 9; 
            if (ertek == "A") return 10; 
            if (ertek == "B") return 11; 
            if (ertek == "C") return 12; 
            if (ertek == "D") return 13; 
            if (ertek == "E") return 14; 
            if (ertek == "F") return 15; 
            if (ertek == "G") return 40; 
            if (ertek == "H") return 41; 
            if (ertek == "I") return 42; 
            if (ertek == "J") return 43;
            Hibauzenet("Nem érvényes a huzamos távollét kódja, az alapértelmezett ÜRES lett beállítva!"); return null;
        }

        /// <summary>
        /// "A", "B" and "C" give 10, 11 and 12. Any other text that parses as an int is returned as
        /// parsed, so "07" gives 7. Empty gives null silently; unparsable text is reported and
        /// gives null.
        /// </summary>
        private int? KonvertalKilepesOk(string ertek)
        {
            if (ertek == "") return null;
            if (ertek == "A") return 10;
            if (ertek == "B") return 11;
            if (ertek == "C") return 12;
            int i;
            if (Int32.TryParse(ertek, out i)) return i;
            Hibauzenet("Nem érvényes kilépés oka érték, az alapértelmezett ÜRES lett beállítva!"); return null;
        }
        /// <summary>
        /// Code "3" also sets Alapitvany on the passed vallalat as a side effect and returns
        /// Tarsas1. Code "4" and unknown codes are reported and also become Tarsas1.
        /// </summary>
        private string KonvertalVTIPUS(string VTipus, VALLAL vallalat)
        {
            if (VTipus == "1") return (string)Allando.VallalkozasTipusa.Tarsas1;
            if (VTipus == "2") return (string)Allando.VallalkozasTipusa.Egyeni2;
            if (VTipus == "3") { vallalat.Alapitvany = true; return (string)Allando.VallalkozasTipusa.Tarsas1; }
            if (VTipus == "4") { Hibauzenet("A vállalkozás típusa célszervezet, ezt az új program társas vállakozásként kezeli!"); return (string)Allando.VallalkozasTipusa.Tarsas1; }
            if (VTipus == "5") return (string)Allando.VallalkozasTipusa.Ostermelo3;
            Hibauzenet("Ismeretlen vállalkozás típus,a program társas vállakozásként kezeli!");
            return (string)Allando.VallalkozasTipusa.Tarsas1;
        }
      

        /// <summary>
        /// Accepts integers 1 to 5. Anything else, including empty or "0", silently becomes the
        /// parsed id of TAO1, and no message is shown.
        /// </summary>
        private int KonvertalAdofizetesModja(string adofizetesModja) 
        {

            int ad;
            if (!(int.TryParse(adofizetesModja, out ad)) || ad < 1 || ad > 5)
            {
               return int.Parse(Allando.AdofizetesModja.TAO1.Azon);
            }
            return ad;
        }
       
        /// <summary>
        /// A value missing from the TBKifizetoHely list, or empty, is reported and becomes NemN.
        /// </summary>
        private string KonvertalTBKifizetoHely(string ertek)
        {
            List<ListBoxDataSource> lista = (new Allando.TBKifizetoHely()).ToList();
            if (!lista.Any(l => l.Azon == ertek) || ertek == "")
            {
                Hibauzenet("Nem érvényes vagy üres a TB kifizetőhely értéke, az alapértelmezett NEM lett beállítva!");
                return (string)Allando.TBKifizetoHely.NemN;
            }
            return ertek;
        }

        /// <summary>
        /// Only "I" and "N" are recognised. Empty and any other value are reported and become
        /// Nincs1.
        /// </summary>
        private string KonvertalKoltseghely(string ertek)
        {
            if (ertek == "I") return (string)Allando.KoltseghelyTipusa.FelosztasNelkul2;
            if (ertek == "N") return (string)Allando.KoltseghelyTipusa.Nincs1;
    
            Hibauzenet("Nem érvényes vagy üres a költésghely értéke, az alapértelmezett NINCS lett beállítva!");
            return (string)Allando.KoltseghelyTipusa.Nincs1;
        }
        /// <summary>
        /// Empty or "0" give 70 silently. Text that does not parse, or a value below 70, is
        /// reported and gives 70; anything from 70 up passes, so "80" gives 80. Parsing uses the
        /// current culture.
        /// </summary>
        private decimal KonvertalBetegszabadsagArany(string ertek)
        {
            if (ertek == "" || ertek =="0") return 70M;

            decimal broszam;
            if (!(decimal.TryParse(ertek, out broszam)) || broszam < 70 )
            {
                Hibauzenet("Nem érvényes vagy üres a betegszabadság % érték, az alapértelmezett  70% lett beállítva!");
                broszam = 70;
            }
            return broszam;
        }

        /// <summary>
        /// Empty gives null without a message. Only 1 to 3 are kept; other numbers or unparsable
        /// text are reported and give null.
        /// </summary>
        private short? KonvertalFelszamolasKod(string ertek)
        {
            if (ertek == "") return null;
            short kod;

            if (!(short.TryParse(ertek, out kod)) || kod < 1 || kod > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás kód érték!");
                return null;
            }
            return kod;
        }

        private string KonvertalFelszamolasVege(string ertek)
        {
            List<ListBoxDataSource> lista = (new Allando.FelszamolasTipus()).ToList();
            // Empty passes through as empty. A non-empty value missing from the FelszamolasTipus
            // list is reported and cleared.
            if (!lista.Any(l => l.Azon == ertek) && ertek != "")
            {
                Hibauzenet("Nem érvényes vagy üres a felszámolás vége érték!");
                return "";
            }
            return ertek;
        }
        /// <summary>
        /// Codes "2" and "3" both map to Atalanyado2. Empty stays empty; unknown codes are reported
        /// and become VallalSZJA1.
        /// </summary>
        private string KonvertalEgyeniVallSZJAMod(string ertek)
        {
            if (ertek == "") return "";
            if (ertek == "1") return (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
            if (ertek == "2") return (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "3") return (string)Allando.EgyeniSZJAFizetesModja.Atalanyado2;
            if (ertek == "4") return (string)Allando.EgyeniSZJAFizetesModja.EVA3;
            if (ertek == "5") return (string)Allando.EgyeniSZJAFizetesModja.KATA4;
            Hibauzenet("Nem érvényes az egyéni vállakozó adófízetési módja, az alapértelmezett VÁLLALKOZÓI SZJA lett beállítva!");
            return (string)Allando.EgyeniSZJAFizetesModja.VallalSZJA1;
        }

        /// <summary>
        /// After validation, only 3 maps to DolgozonkentEltero2, while 1 and 2 both map to
        /// Altalanos1. Empty or out-of-range input is reported and gives Altalanos1.
        /// </summary>
        private short KonvertalNaptarHasznalat(string ertek)
        {
            short typ;
            if (!(short.TryParse(ertek, out typ)) || typ < 1 || typ > 3)
            {
                Hibauzenet("Nem érvényes vagy üres a naptártípus érték, az alapértelmezett ÁLTALÁNOS CÉGS NAPTÁR lett beállítva!");
                return short.Parse((string)Allando.NaptarTipus.Altalanos1);
            }
            if (typ == 3) return short.Parse((string)Allando.NaptarTipus.DolgozonkentEltero2);
            return short.Parse((string)Allando.NaptarTipus.Altalanos1);
        }

        private string KonvertalTBj56ATipus(string ertek)
        {
            // Empty passes silently; a non-empty code missing from the Tbj56A list is reported and
            // cleared to empty.
            if (ertek == "") return "";
            List<ListBoxDataSource> lista = (new Allando.Tbj56A()).ToList();
            if (!lista.Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres a TBJ 56A érték!"); return "";
            }
            return ertek;
        }

        private string KonvertalIskolaiVegzettseg(string ertek)
        {
            // Empty gives Ismeretlen with no message; only codes missing from the
            // IskolaiVegzettseg list are reported.
            if (ertek == "") return (string)Allando.IskolaiVegzettseg.Ismeretlen;

            List<ListBoxDataSource> lista = (new Allando.IskolaiVegzettseg()).ToList();
            if (!lista.Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes vagy üres az iskolai végzettség értéke, az alapértelmezett ISMERETLEN lett beállítva!"); 
                return (string)Allando.IskolaiVegzettseg.Ismeretlen;
            }
            return ertek;
        }

        private string KonvertalAllampolgarsag(string ertek)
        {
            // Empty input and codes without an ORSZAG row both give the fixed code "348", but only
            // the unknown code is reported.
            if (ertek == "") return "348";

            ORSZAG orszag = DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == ertek);
            if (orszag == null)
            {
                Hibauzenet("Ismertlen állampolgárság kód, az alapértelmezett MAGYAR lett beállítva!"); return "348";
            }
            return ertek;
        }

        private string KonvertalNyugKod08(string ertek)
        {
            // Empty gives NemReszesul0 silently; codes missing from the NyugdijKod08 list are
            // reported and get the same default.
            if (ertek == "") return (string)Allando.NyugdijKod08.NemReszesul0;

            List<ListBoxDataSource> lista = (new Allando.NyugdijKod08()).ToList();
            if (!lista.Any(l => l.Azon == ertek))
            {
                Hibauzenet("Nem érvényes a nyugdíjas kód értéke, az alapértelmezett NEM RÉSZESÜL lett beállítva!");
                return (string)Allando.NyugdijKod08.NemReszesul0;
            }
            return ertek;
        }
        #endregion

        /// <summary>
        /// Copies the NEV1, ADOAZON1 and UZENET formatted cell values of each HibaGridView row into
        /// a HibaLista, stamped with RiportCim. It then renders them through AtvetelHibaLista.rdlc
        /// under the "DataSet" data set, in a ReportForm popup.
        /// </summary>
        private void ListaButton_Click(object sender, EventArgs e)
        {
            var hibalista = new List<Object>();
            HibaLista hiba;
            foreach (DataGridViewRow sor in HibaGridView.Rows)
            {
                hiba = new HibaLista();
                hiba.Cim = RiportCim;
                hiba.Nev = sor.Cells["NEV1"].FormattedValue.ToString();
                hiba.Adoazon = sor.Cells["ADOAZON1"].FormattedValue.ToString();
                hiba.Uzenet = sor.Cells["UZENET"].FormattedValue.ToString();
                hibalista.Add(hiba);
            }
            RiportEgyszeru act = new RiportEgyszeru("DataSet", "AtvetelHibaLista.rdlc", hibalista.AsQueryable<Object>());
            ReportForm frmRD = new ReportForm(act, null);
            // This form stays disabled until frmRD.VarAmigKeszenlesz returns, so the user cannot
            // act on it while the report is shown.
            Enabled = false;
            PopupFormBeallitas(frmRD, MegjelenitesiMod.Lentrol, false);
            frmRD.VarAmigKeszenlesz();
            Enabled = true;
        }

        private void SzotarTorolButton_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MsgBox.Show("Valóban törölni akarja a letárolt kódkapcsolatokat!", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question,
                MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn) == MsgBoxDialogResult.Yes)
            {
                // Materialises all rows before deleting, so the loop does not enumerate the set it
                // is changing. The deletions are written only by the DB.SaveDB call after the
                // loop.
                var kodok0 = DB.DbGalnoDor.TorzsKodSzotar.ToList();
                foreach (var rr in kodok0)
                    DB.DbGalnoDor.DeleteObject(rr);
                DB.SaveDB(true, true);
            }
        }

        /// <summary>
        /// Double-clicking the KELL header inverts the checkbox in every row whose KELL cell is not
        /// read-only. Clicks on other headers change nothing apart from the current-cell reset.
        /// </summary>
        private void SzemelyGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell currentCell = SzemelyGridView.CurrentCell;
            // The current cell is cleared so that no cell is in edit mode while values are
            // rewritten. It is restored afterwards.
            SzemelyGridView.CurrentCell = null;
            if (SzemelyGridView.Columns[e.ColumnIndex].Name == "KELL")
            { 
                foreach (DataGridViewRow sor in SzemelyGridView.Rows)
                {
                    if (!sor.Cells["KELL"].ReadOnly) sor.Cells["KELL"].Value = !(bool)sor.Cells["KELL"].FormattedValue;
                }
            }
            SzemelyGridView.CurrentCell = currentCell;
        }

        /// <summary>
        /// Imports absence, TP_AllaskerJarAdatokAtvetele and earnings data for one legacy person
        /// into a JOGVISZONY. When none is passed, one is looked up first. If the lookup fails,
        /// nothing is imported.
        /// </summary>
        private void AtveszSzamfejtesiAdatok(DataRow regiSzemely,JOGVISZONY jogviszony,ref VALLAL vallalat)
        {
            if (jogviszony == null)
            { //EGY SZEMELYEN BELUL AZONOS TIPUSU JOGVISZONY CSAK BELEPESSEL KUTONHETO!!                
                string ujFogJell = "";
                string ujFogMod = "";
                // Converts the legacy employment fields the same way as elsewhere, so the jelleg
                // and mode can be compared with those stored on existing relationships.
                KonvertalFoglalkoztatas(regiSzemely["FOGJEL"].ToString(), regiSzemely["FOMENY"].ToString(), regiSzemely["EGYSZFOGL"].ToString(), 
                    regiSzemely["BEDOLG"].ToString() == "I", regiSzemely["KOZCELU"].ToString() == "I", ref ujFogJell, ref ujFogMod);
                DateTime? belepes = KonvertalDatum(regiSzemely["BELEPES"].ToString(),"Belépés");
                if (belepes == null) belepes = Segedeszkoz.HonapEleje(1);
                // Only the first 10 characters of SZEMSZAM are used to find the person, but the
                // later imports receive the full value.
                string adoszam = regiSzemely["SZEMSZAM"].ToString().Left(10);
                var szemely =vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);
                if (szemely != null)
                {  
                    var jogviszonyok = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == ujFogJell && j.FOGMOD==ujFogMod
                                                                  && j.BELEPES == belepes).ToList();
                    // A relationship is used only when exactly one matches jelleg, mode and entry
                    // date. With zero matches or with several, the method returns without
                    // importing anything.
                    if (jogviszonyok.Count() == 1) jogviszony = jogviszonyok.First();
                }
                if (jogviszony == null) return;
            }
            // Absence data is skipped when NemKellTavolletiAdatAtvetel is set; the other two
            // imports always run once a relationship is known.
            if (!NemKellTavolletiAdatAtvetel)TavolletAdatokAtvetele(jogviszony,regiSzemely["SZEMSZAM"].ToString());            
            TP_AllaskerJarAdatokAtvetele(jogviszony,regiSzemely["SZEMSZAM"].ToString());
            KeresetiAdatokAtvetele(jogviszony, regiSzemely["SZEMSZAM"].ToString());
        }

        /// <summary>
        /// Reads the WTAVDIJ row for the person from the data at vallalatPath, doubling single
        /// quotes in SZEMSZAM, and uses only the first row. Any exception is logged and stops the
        /// import, keeping months already written.
        /// </summary>
        private void TavolletAdatokAtvetele(JOGVISZONY jogviszony,string SZEMSZAM)
        {
            try
            {
                DataTable tavTable = Segedeszkoz.BeolvasDFBTable(vallalatPath,
                "select * FROM WTAVDIJ WHERE SZEMSZAM = '" + (SZEMSZAM ?? "").Replace("'", "''") + "'");
                // With no matching row, the relationship is left unchanged.
                if (tavTable.Rows.Count < 1) return;
                DataRow tavRow = tavTable.Rows[0];
                // Covers months 7 to 12. Each column name is its prefix plus the two-digit month,
                // so month 7 reads LEORA07, BEOMIDO07 and so on.
                for (int ho = 7; ho <= 12; ho++)
                {
                    // Periods belong to the year before Globalis.SzamfejtesiEvInt, dated on the
                    // first of the month.
                    DateTime idoszak = new DateTime(Globalis.SzamfejtesiEvInt - 1, ho, 1);
                    var tavolletAdat = jogviszony.TavolletAdatok.FirstOrDefault(f=>f.Idoszak == idoszak);
                    // An existing month record is overwritten rather than duplicated. A new one is
                    // created only when none exists for that period.
                    if (tavolletAdat == null)
                    {
                        tavolletAdat = new TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(tavolletAdat);
                        tavolletAdat.Idoszak = idoszak;
                    }
                    tavolletAdat.Idoszak = idoszak;
                    // Each value that KonvertalDecimal cannot give is stored as 0 through the null
                    // fallback.
                    tavolletAdat.LedolgozottOra = KonvertalDecimal(tavRow["LEORA" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                       tavolletAdat.BeosztasSzerintiOra = KonvertalDecimal(tavRow["BEOMIDO" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                           tavolletAdat.TeljesitmenyberOsszege =  KonvertalDecimal(tavRow["TELJBER" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                            // For any wage form other than Ido1, performance-paid hours are copied
                            // from worked hours. For Ido1, TeljesitmenyberesOra is left as it was.
                            if (jogviszony.BERFORM != (string)Allando.BerezesiForma.Ido1)
                            {
                                tavolletAdat.TeljesitmenyberesOra = tavolletAdat.LedolgozottOra;
                            }
                             tavolletAdat.MuszakiEjszakaiPotlekOra = KonvertalDecimal(tavRow["MUSZORA" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.MuszakiEjszakaiPotlekOsszeg  = KonvertalDecimal(tavRow["MUSZPOT" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.UgyeletiKeszenletiPotlekOra =  KonvertalDecimal(tavRow["UGYORA" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.UgyeletiKeszenletiPotlekOsszeg = KonvertalDecimal(tavRow["UGYPOT" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.EgyebPotlekOsszeg =  KonvertalDecimal(tavRow["EGYPOT" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.VasarnapPotlekNap =  KonvertalDecimal(tavRow["VASNAP" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                             tavolletAdat.VasarnapPotlekOsszeg = KonvertalDecimal(tavRow["VASPOT" + ho.ToString("D2")].ToString(), "távollét adat") ?? 0;
                }
                //szabadsag
                decimal SA = KonvertalDecimal(tavRow["SZABKINEM"].ToString(), "távollét adat - ki nem vett szabadság") ?? 0;
                // The cast drops the fraction, so 12.5 unused days become 12.
                jogviszony.SZABELEV = (short)SA;
                // Computed after SZABELEV is set, because SZABELEV is one of the inputs of
                // IdoaranyosSzabadsag.
                jogviszony.SZABTENYL =(short)Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY,jogviszony.ALAPSZAB,jogviszony.SZABGYER,
                    jogviszony.SzabadsagEgyebAranyositando,jogviszony.SZABELEV,jogviszony.SZABEGY,jogviszony.BELEPES,jogviszony.KILEPES);            
            }
            catch (Exception ex)
            {
                log.Error("Nincs meg a WTAVDIJ tabla", ex);
            }
        }

    }
}
