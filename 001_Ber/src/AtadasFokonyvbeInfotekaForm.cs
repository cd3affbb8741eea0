/*
 * Builds the current month's payroll posting items and writes them to a text export file made of
 * caret-tagged records. The constructor reloads the posting-row, payroll and cost-centre data,
 * fills the cost-centre mode list and restores the last export folder from settings. OK validates
 * the child controls, then Atad collects items from the summary calculator: one per posting row
 * that has both accounts, and, unless the mode is "none", one per used cost-centre code for rows
 * marked as split. AllomanybaIr then writes the main items as records, nesting each item's
 * cost-centre shares inside it. Kilép saves the folder path, raises BezarEvent and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace Ber
{
    public partial class AtadasFokonyvbeInfotekaForm : OsForm
    {       
        /// <summary>
        /// Logger for this type; used only when writing the export fails.
        /// </summary>
        private static readonly log4net.ILog log
            = log4net.LogManager.GetLogger
              (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// BezarEvent is raised only by the Kilép button, just before the form closes.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        #region struct

        /// <summary>
        /// One export item. A null Koltseghely marks a main item; a non-null value, which may be
        /// empty, marks one cost-centre share of the main item with the same ID.
        /// </summary>
        private struct FokonyviTetelInfoteka
        {
            public Int32 ID;
            public String TartozikSzamla;
            public String KovetelSzamla;
            public String Bizonylatszam;
            public String Szoveg;
            public Decimal Osszeg;
            public String Koltseghely;
        }

        #endregion

        public AtadasFokonyvbeInfotekaForm()
        {
            InitializeComponent();

            // Esc triggers Kilép and Ctrl+Enter triggers OK; the browse button is bound to
            // TorlesGomb.
            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;
            
            // Reloads the posting rows, every payroll record and the cost centres, so the
            // calculation reads current database values.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            KotghelyModListaControl.ListaMegadas(new Allando.AdatadFokonyvbeInfoteka());

            // The folder is written back to settings only in MegseButton_Click, not after an
            // export.
            programHelyeTextBox.Text = Properties.Settings.Default.FokonyvAtadInfotekaMentesiUtvonal;
           
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
         
            ActiveControl = KotghelyModListaControl;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            Ber.Properties.Settings.Default.FokonyvAtadInfotekaMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();

            if (BezarEvent != null)
                BezarEvent();
           

            Close();
        }


        private void OKButton_Click(object sender, EventArgs e)
        {
            // If any child control fails validation, nothing is calculated or written.
            if (!ValidateChildren()) return;

            Atad();
        }

      
        private void Atad()
        {
            // DoEvents lets the wait cursor appear before the long calculation starts.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            OsszesitoSzamitas oSzamitas = new OsszesitoSzamitas(null);

            // Deferred query: it is enumerated again in every cost-centre pass below. Rows with a
            // null or empty debit or credit account are left out.
            IEnumerable<KontirElemAdat> ados =
                                    from k in Adatbazis.DB.vallalat.KontirElemAdat
                                    where k.KovetelSzamla != null && k.KovetelSzamla != "" 
                                            && k.TartozikSzamla != null && k.TartozikSzamla != ""
                                    select k;

            List<FokonyviTetelInfoteka> SorokLista = new List<FokonyviTetelInfoteka>();
            // The main pass runs without a cost-centre split, so the amounts read next are totals.
            oSzamitas.Szamol(false, "", null);

            foreach (KontirElemAdat k in ados)
            {
                FokonyviTetelInfoteka infT = new FokonyviTetelInfoteka();

                infT.ID = k.ID;
                infT.TartozikSzamla = k.TartozikSzamla;
                infT.KovetelSzamla = k.KovetelSzamla;
                infT.Bizonylatszam = "Bérfelad" + Globalis.AktualisHonap;
                // A null amount becomes 0, and zero amounts are dropped below.
                infT.Osszeg = oSzamitas.AdatLekerdez(k, Globalis.AktualisHonapInt) ?? 0;
                infT.Koltseghely = null;
                // Only an empty text falls back to the computed name; a null Szoveg stays null.
                infT.Szoveg = k.Szoveg == "" ? oSzamitas.MegnevezesLekerdez(k) : k.Szoveg;
                
                if (infT.Osszeg != 0)
                    SorokLista.Add(infT);
            }


            // In the Nincs_0 mode the cost-centre pass is skipped, so only main items are written.
            if (KotghelyModListaControl.KivalasztottAzon != Allando.AdatadFokonyvbeInfoteka.Nincs_0)
            {
                List<String> KoltHelyekLsita = oSzamitas.HasznaltKoltseghelyKodok();

                foreach (String HelyKod in KoltHelyekLsita)
                {
                    // Recalculates for this one code before the amounts of every row are read
                    // again.
                    oSzamitas.Szamol(true, HelyKod, null);
                    foreach (KontirElemAdat k in ados)
                    {
                        // Only rows split on the debit or the credit side get shares; a null flag
                        // counts as not split.
                        if (k.TartozikKoltseghelyBontva != true && k.KovetelKoltseghelyBontva != true)
                            continue;

                        FokonyviTetelInfoteka infT = new FokonyviTetelInfoteka();

                        infT.ID = k.ID;
                        infT.TartozikSzamla = k.TartozikSzamla;
                        infT.KovetelSzamla = k.KovetelSzamla;
                        infT.Bizonylatszam = "Bérfelad" + Globalis.AktualisHonap;
                        infT.Osszeg = oSzamitas.AdatLekerdez(k, Globalis.AktualisHonapInt) ?? 0;
                        infT.Koltseghely = HelyKod;
                        infT.Szoveg = k.Szoveg == "" ? oSzamitas.MegnevezesLekerdez(k) : k.Szoveg;

                        if (infT.Osszeg != 0)
                            SorokLista.Add(infT);
                    }
                }
            }


            if (AllomanybaIr(SorokLista))
            {
                // The count covers main items only, not cost-centre shares. No message appears
                // when writing fails, since AllomanybaIr reports that itself.
                MsgBox.Informacio("Az " + ClassExtensions.MyExtensions.toStringOsszeg(SorokLista.Where(t => t.Koltseghely == null).Count()) + " könyvelési tétel átadása elkészült!", "Információ");
            }

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Returns true once the file is written; on any exception it logs, shows the message and
        /// returns false.
        /// </summary>
        private Boolean AllomanybaIr(List<FokonyviTetelInfoteka> Tetelek)
        {
            StreamWriter vlSW = null;

            try
            {
                String FeladasElereseUtja = programHelyeTextBox.Text;

                // An empty path makes Directory.CreateDirectory throw, which ends in the catch
                // block and returns false.
                if (!Directory.Exists(FeladasElereseUtja))
                    Directory.CreateDirectory(FeladasElereseUtja);

                // The name starts with a space, and each run overwrites the file because append is
                // false.
                String fileName = " feladas.txt";
                string beirasUtja = Path.Combine(FeladasElereseUtja, fileName);

                // Encoded in windows-1250, matching the "W" codepage header.
                vlSW = new System.IO.StreamWriter(beirasUtja, false, Encoding.GetEncoding("windows-1250"));


                vlSW.WriteLine("^programname  Kontir 2000 Win32");
                vlSW.WriteLine("^version      2.0");
                vlSW.WriteLine("^codepage     W");
                vlSW.WriteLine("^date         " + ClassExtensions.MyExtensions.toStringSpecHu(Globalis.AktualisSzamfejtesiDatum));
                vlSW.WriteLine("^time         " + DateTime.Now.ToString("HH:mm"));
                // The company name is cut to at most 30 characters.
                vlSW.WriteLine("^firmname     " + ClassExtensions.MyExtensions.Left(Adatbazis.DB.vallalat.VNEV, 30));
                vlSW.WriteLine("^user         ");

                // Each main item becomes one record, sorted by debit account and then by credit
                // account.
                foreach (FokonyviTetelInfoteka tetelKTGNelkul in Tetelek.Where(t => t.Koltseghely == null).OrderBy(t => t.TartozikSzamla).ThenBy(t => t.KovetelSzamla))
                {
                    vlSW.WriteLine("^startrecord");
                    vlSW.WriteLine("^type  5");
                    // Month and day are zero-padded: month 3 gives "03", and s10 is the last day
                    // of that month.
                    vlSW.WriteLine("^field s05       " + Globalis.AktualisHonapInt.ToString("D2"));
                    vlSW.WriteLine("^field s10       " + Segedeszkoz.HonapVege(Globalis.AktualisHonapInt).Day.ToString("D2"));
                    vlSW.WriteLine("^field s25       " + tetelKTGNelkul.TartozikSzamla);
                    vlSW.WriteLine("^field s27       " + tetelKTGNelkul.KovetelSzamla);
                    vlSW.WriteLine("^field s35       Bérfelad" + Globalis.AktualisHonapInt.ToString("D2"));
                    vlSW.WriteLine("^field s50       " + ClassExtensions.MyExtensions.Left(tetelKTGNelkul.Szoveg, 30));
                    // The cast to int truncates the fraction: 1234.56 is written as "1234,00".
                    vlSW.WriteLine("^field s60       " + ((int)tetelKTGNelkul.Osszeg).ToString() + ",00");

                    // The shares of this posting row, ordered by code; Count() below runs the
                    // query again.
                    IOrderedEnumerable<FokonyviTetelInfoteka> KTGdT = Tetelek.Where(t => t.ID == tetelKTGNelkul.ID && t.Koltseghely != null).OrderBy(t => t.Koltseghely);
                    foreach (FokonyviTetelInfoteka tKTGT in KTGdT)
                    {
                        // A single share with an empty code is skipped. An empty code is still
                        // written when the row has more than one share.
                        if (tKTGT.Koltseghely == "" && KTGdT.Count() == 1)
                            continue;

                        vlSW.WriteLine("^startworknumber");

                        // The field tag depends on the mode: Munkaszam_1 writes m01,
                        // KoltsegviseloKod_3 writes kv_kod, and any other mode writes kh_kod.
                        if(KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeInfoteka.Munkaszam_1)
                            vlSW.WriteLine("^field m01       " + tKTGT.Koltseghely);
                        else if (KotghelyModListaControl.KivalasztottAzon == Allando.AdatadFokonyvbeInfoteka.KoltsegviseloKod_3)
                            vlSW.WriteLine("^field kv_kod    " + tKTGT.Koltseghely);
                        else
                            vlSW.WriteLine("^field kh_kod    " + tKTGT.Koltseghely);

                        vlSW.WriteLine("^field m02       " + ((int)tKTGT.Osszeg).ToString() + ",00");
                        vlSW.WriteLine("^endworknumber");
                    }

                    vlSW.WriteLine("^endrecord");
                }
                vlSW.Close();
            }
            catch (Exception ex)
            {
                log.Error("Hiba a feladás irása közben!", ex);
                MsgBox.Show(String.Format("Hiba a feladás közben!: {0}({1})", ex.Message, 
                    ex.InnerException != null ? ex.InnerException.Message : ""), "Hiba",
                    MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            finally
            {
                // Runs even after an exception, so the file handle is released.
                if (vlSW != null)
                    vlSW.Dispose();
            }

            return true;
        }

       
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path. Its result is copied back even when the dialog
            // is cancelled, so the text stays as the SelectedPath then holds.
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

    }
}
