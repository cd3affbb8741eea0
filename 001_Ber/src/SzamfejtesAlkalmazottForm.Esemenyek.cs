/*
 * Event handlers for a payroll calculation form that copy values from the form's controls into the
 * shared record szamfejtes.szDB and then recalculate and redisplay it. Most input handlers follow
 * the same order: write the new value into szDB, then call Szamol, which runs the calculation and
 * refreshes the form. Szamol does nothing while SzamitasTiltas or CsoportosValidalas is set. The
 * buttons open slide-in popup forms and disable this one, keyboard shortcuts trigger existing
 * buttons, and the Cancel path restores the data, notifies close subscribers and closes the form.
 */
using System;
using System.Windows.Forms;
using Ber.CustomControls;
using log4net;
using System.Reflection;
using Allando = Ber.Allando;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using Ber.Properties;

using System.Linq;


namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm
    {
        #region Deklaráció

        /// <summary>
        /// Static logger named after the declaring type and shared by every instance of the form.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Takes no arguments, matching the BezarEvent() call in MegseButton_Click.
        /// </summary>
        public delegate void SzamfejtesBezarEventHandler();

        #endregion

        #region LevonasForm

        /// <summary>
        /// The form is disabled before the deduction popup slides in from the top, so only the
        /// popup takes input while it is open.
        /// </summary>
        private void LevonasokButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            OsForm.PopupFormBeallitas(LevonasForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        #endregion

        #region BerPotlekForm

        /// <summary>
        /// Same pattern as the deductions button, opening the wage supplement popup.
        /// </summary>
        private void BerPotlekButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            OsForm.PopupFormBeallitas(BerpotlekForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        #endregion

        #region TeljesitmenybérForm

        /// <summary>
        /// Same pattern again, opening the performance-pay popup.
        /// </summary>
        private void TeljesitmenyBerButton_Click(object sender, EventArgs e)
        {
            this.Enabled = false;

            OsForm.PopupFormBeallitas(TeljesitmenyBerForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        #endregion 

        #region TextBoxok

        /// <summary>
        /// Clears every tooltip when a textbox loses focus, so a hint shown for one field does not
        /// linger over the next.
        /// </summary>
        protected void TextBoxs_Leave(object sender, EventArgs e)
        {
            this.toolTip.RemoveAll();
        }

        #endregion

        #region Szamfe

        /// <summary>
        /// The key is marked handled up front and set back to unhandled only when no shortcut
        /// matched. A key that something else already handled is ignored.
        /// </summary>
        private void SzamfejtesAlkalmazottForm_KeyDown(object sender, KeyEventArgs e)
        {                      
            if (e.Handled) return;
            e.Handled = true;

            // A plain S recalculates, but not with Ctrl held and not while a RichTextBox has
            // focus, so the letter can still be typed there.
            if (e.KeyCode == Keys.S && !e.Control && !(ActiveControl is RichTextBox))
            {
                SzamolButton.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F1)
            {
                JogviszonyButton.PerformClick();
                return;
            }

            e.Handled = false;
        }
                
        private void kifnapTextBox_Validating(object sender, CancelEventArgs e)
        {        
            // A DateTime.MinValue result is not stored, so that outcome leaves the existing KIFNAP
            // value unchanged.
            DateTime ki = DatumValidalas(kifnapTextBox, errorProviderAll, true);

            if (ki != DateTime.MinValue) szamfejtes.szDB.KIFNAP = ki;                        
        }

        private void SzamolButton_Click(object sender, EventArgs e)
        {            
            // ha módosítottak volna az adatokon és újra számolunk akkor azt ezennel megelõlegezi
            if (Szamfejtes.ModositottakEAzAdatok(this.szamfejtes.szDB))
            {
                if (MsgBox.Show("A számított adatok módosítva lettek, ha újraszámol ezek a módosítások elvesznek! Újraszámol?", "Kérdés", MsgButtons.YesNo,
                    MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
                {
                    ModositottPicture.Visible = false;
                    tabControl.TabPages.Remove(ModositottTabPage);
                    Szamfejtes.ModositottAdatokTorlese(this.szamfejtes.szDB);
                }
                else return;
            }
            
            Szamol();
        }

        #endregion
       
        #region LedOra

        private void LedolgozottOrakCalcBox_Validated(object sender, EventArgs e)
        {
            // Both the effective value and the manually entered value are stored, then the record
            // is recalculated on the new input.
            szamfejtes.szDB.LedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal;
            szamfejtes.szDB.KeziLedolgozottOrakSzama = LedolgozottOrakCalcBox.ValueDecimal_Kezi;
            Szamol();
        }

        private void LedolgozotIdoreCalcBox_Validated(object sender, EventArgs e)
        {
            szamfejtes.szDB.AlapBer = LedolgozotIdoreCalcBox.ValueDecimal;
            szamfejtes.szDB.KeziAlapBer = LedolgozotIdoreCalcBox.ValueDecimal_Kezi;
            Szamol();
        }

        private void LedolgozottNapokCalcBox_Validated(object sender, EventArgs e)
        {
            szamfejtes.szDB.LedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal;
            szamfejtes.szDB.KeziLedolgozottNapokSzama = LedolgozottNapokCalcBox.ValueDecimal_Kezi;
            Szamol();
        }

        #endregion

        #region BetSzab

        private void betSzabKorrCalcBox_Validated(object sender, EventArgs e)
        {
            // The box value is text here: the money correction is parsed as a decimal and the day
            // correction below as an integer.
            szamfejtes.szDB.BetegszabadsagKorrekcioPenz = decimal.Parse(betSzabKorrCalcBox.Value);
            Szamol();
        }

        private void betSzabKorrNapCalcBox_Validated(object sender, EventArgs e)
        {            
            szamfejtes.szDB.BetegszabadsagKorrekcioNap = int.Parse(betSzabKorrNapCalcBox.Value);
            Szamol();
        }

        #endregion

        private void AdokotelesOsszegCalcBox_Validated(object sender, EventArgs e)
        {
            // Cast to a nullable decimal to match the field's type.
            szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg = (decimal?)AdokotelesOsszegCalcBox.ValueDecimal;
            Szamol();
        }

        #region Teszt

        private void TesztGroupBox_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Toggles between a collapsed 140x50 box at x=835 and an expanded 400x230 box at
            // x=575. Both end at x=975, so the box grows to the left with its right edge fixed.
            if (TesztGroupBox.Size == new Size(140, 50))
            {
                TesztGroupBox.Size = new Size(400, 230);
                TesztGroupBox.Location = new Point(575, 50);
            }
            else
            {
                TesztGroupBox.Size = new Size(140, 50);
                TesztGroupBox.Location = new Point(835, 50);
            }
        }

        #endregion

        #region Load

        private void Szamol()
        {
            // This guard lets callers suspend recalculation, for example the Cancel path, which
            // sets SzamitasTiltas first.
            if(SzamitasTiltas==true || CsoportosValidalas == true)
                return;

            this.Cursor = Cursors.WaitCursor;

            // In view-only mode the stored figures are only redisplayed, never recalculated.
            if (!CsakMegtekintes) szamfejtes.Szamol();

            FormAdatokFrissitese();

            this.Cursor = Cursors.Default;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {            
            //report viewer
            if (tabControl.SelectedTab == reportTabPage)
            {
                //Az egyszerüsített esetén már a rendelkezőt töltsük be.
                if (this.szamfejtes.szDB.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    this.reportViewer.FoRiport = new NyilvantartoLap(this.szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Egysz, true); 
                }
                else {
                    this.reportViewer.FoRiport = new NyilvantartoLap(this.szamfejtes.szDB.JOGVISZONY.JOGAZON, NyilvantartoLap.Tipus.Alkalmazott, true); 
                }

                this.reportViewer.Betolt();
            }
            else if (tabControl.SelectedTab == adatokTabPage)
            {
                FormAdatokFrissitese();
            }
        }
        #endregion Load


        #region kltsHelyListaControl

        private void kltsHelyListaControl_Validated(object sender, EventArgs e)
        {             
            // FirstOrDefault yields null when no cost centre has the selected code, so KTGHELY is
            // then cleared.
            this.szamfejtes.szDB.KTGHELY = Adatbazis.DB.vallalat.KTGHELY.FirstOrDefault(k => k.Kod == kltsHelyListaControl.KivalasztottAzon);            
        }

        #endregion

        #region Megse

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // Only edit mode asks for confirmation. Answering No keeps the form open with its
            // data.
            if (CsakMegtekintes == false)//Megtekintés, böngészés esetén nem volt módosítás.
            {
                if (MsgBox.Show("A módosított adatok el fognak veszni! Folytatja?", "Figyelmeztetés!", MsgButtons.YesNo,
                    MsgBoxIcon.Warning) == MsgBoxDialogResult.No) return;

                // Set before the restore, so any Szamol call from here on returns without
                // calculating.
                SzamitasTiltas = true;
                SzamfejtesVisszaallit();
            }

            // Subscribers are notified whether or not any data was restored, and only then is the
            // form closed, sliding down.
            if (BezarEvent != null) BezarEvent();           

            this.Close(Ber.OsForm.MegjelenitesiMod.Lentrol);
        }

        #endregion       

        #region Egyéb ListaControlok

        private void berElolegLevonasJogcimListaControl_Validated(object sender, EventArgs e)
        {
            // The deduction code is handled only when berEloleg is set.
            if (berEloleg)
            {
                // A remembered code that is no longer in the list leaves the box empty: the run is not saved without a deduction kind.
                errorProviderAll.SetError(berElolegLevonasJogcimListaControl, berElolegLevonasJogcimListaControl.KivalasztottAzon == "" ? "A mező nem lehet üres!" : "");
                if (berElolegLevonasJogcimListaControl.KivalasztottAzon == "") return;
                // The selected code is converted through Segedeszkoz.toDecimal and truncated to an
                // int.
                szamfejtes.szDB.BerelolegLevonasAzonosito = (int)Segedeszkoz.toDecimal(berElolegLevonasJogcimListaControl.KivalasztottAzon);
                // Saved as the last used deduction code in the user settings, with 1 when the
                // stored value is null. Save persists it for later sessions.
                Ber.Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon = szamfejtes.szDB.BerelolegLevonasAzonosito ?? 1;
                Ber.Properties.Settings.Default.Save();
            }
        }

        #endregion

        private void AdomentesOsszegCalcBox_Validated(object sender, EventArgs e)
        {
            // The effective amount and the manual-mode flag are stored separately, so a manual
            // override is not lost on recalculation.
            szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA = AdomentesOsszegCalcBox.ValueDecimal_Auto;
            szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi = AdomentesOsszegCalcBox.KeziMod;
            Szamol();
        }       
    }
}
