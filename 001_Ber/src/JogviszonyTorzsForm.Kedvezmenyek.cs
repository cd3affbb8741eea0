/*
 * Keeps a set of flag text boxes in step with their dependent date and amount fields. The flag
 * boxes hold "I" to switch a field group on. When a flag's Validating handler runs, it shows and
 * enables that group or hides it and clears its values and error marks. Many handlers then rerun
 * SzocHoKedvezmenyekValidalasa or CsaladiJarkKedvLehetsegesE, so those combined checks see every
 * change. Two grids mirror the entity collections jogviszony.JOGEJUT and jogviszony.JOGPOTLEK.
 * Each grid row keeps its entity in Tag, so row validation and deletion work on that object
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Win32;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using ClassExtensions;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region Validatingok

        /// <summary>
        /// Handles the from side of a from/to date pair. The date format is checked first, then the
        /// pair order; true marks the from box as the one being edited.
        /// </summary>
        private void GyedetKovetoen3GYTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Every handler in this region opens with this check and leaves the field untouched
            // when it returns false.
            if (!KellEMutatni(GyedetKovetoen3GYTolTextBox)) return;

            DatumValidalas(GyedetKovetoen3GYTolTextBox, errorProviderAll);
            TolIgDatumEllenorzes(GyedetKovetoen3GYTolTextBox, GyedetKovetoen3GYIgTextBox, true, errorProviderAll);
        }

        /// <summary>
        /// Mirror of the from handler; false tells TolIgDatumEllenorzes that the to box is the one
        /// being edited, while both boxes are still passed in the same order.
        /// </summary>
        private void GyedetKovetoen3GYIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoen3GYIgTextBox)) return;

            DatumValidalas(GyedetKovetoen3GYIgTextBox, errorProviderAll);
            TolIgDatumEllenorzes(GyedetKovetoen3GYTolTextBox, GyedetKovetoen3GYIgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// The box acts as a flag: exactly "I" shows and enables the from/to pair with its labels,
        /// and any other text, including empty or lower-case, hides them.
        /// </summary>
        private void MegvaltozottMunkakepessegChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegChBox)) return;

            if (MegvaltozottMunkakepessegChBox.Text == "I")
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = true;
                MegvaltozottMunkakepessegIGLabel.Visible = true;
                MegvaltozottMunkakepessegIGTextBox.Enabled = true;
                MegvaltozottMunkakepessegIGTextBox.Visible = true;
                MegvaltozottMunkakepessegTOLLabel.Enabled = true;
                MegvaltozottMunkakepessegTOLLabel.Visible = true;
                MegvaltozottMunkakepessegTolTextBox.Enabled = true;
                MegvaltozottMunkakepessegTolTextBox.Visible= true;
            }
            else
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = false;
                MegvaltozottMunkakepessegIGLabel.Visible = false;
                MegvaltozottMunkakepessegIGTextBox.Enabled = false;
                MegvaltozottMunkakepessegIGTextBox.Visible = false;
                MegvaltozottMunkakepessegTOLLabel.Enabled = false;
                MegvaltozottMunkakepessegTOLLabel.Visible = false;
                MegvaltozottMunkakepessegTolTextBox.Enabled = false;
                MegvaltozottMunkakepessegTolTextBox.Visible = false;
                // Hiding alone would keep the old dates and their error icons on the disabled
                // boxes, so both texts and both error marks are cleared.
                MegvaltozottMunkakepessegTolTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegTolTextBox, "");
                MegvaltozottMunkakepessegIGTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegIGTextBox, "");
            }
        }

        /// <summary>
        /// Same from/to date pair check as above, applied to the pair that the flag above shows or
        /// hides.
        /// </summary>
        private void MegvaltozottMunkakepessegTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegTolTextBox)) return;

            DatumValidalas(MegvaltozottMunkakepessegTolTextBox, errorProviderAll);
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, true, errorProviderAll);
        }

        private void MegvaltozottMunkakepessegIGTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegIGTextBox)) return;

            DatumValidalas(MegvaltozottMunkakepessegIGTextBox, errorProviderAll);
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// Same show/hide pattern as the flag above, here for the egyebKulf from/to pair; the else
        /// branch clears both dates and their error marks.
        /// </summary>
        private void egyebKulfTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTextBox)) return;

            if (egyebKulfTextBox.Text == "I")
            {
                egyebKulfTolTextBox.Enabled = true;
                egyebKulfTolTextBox.Visible = true;
                egyebKulfTolLabel.Enabled = true;
                egyebKulfTolLabel.Visible = true;
                egyebKulfIgTextBox.Enabled = true;
                egyebKulfIgTextBox.Visible = true;
                egyebKulfigLabel.Enabled = true;
                egyebKulfigLabel.Visible = true;

            }
            else
            {
                egyebKulfTolTextBox.Enabled = false;
                egyebKulfTolTextBox.Visible = false;
                egyebKulfTolLabel.Enabled = false;
                egyebKulfTolLabel.Visible = false;
                egyebKulfIgTextBox.Enabled = false;
                egyebKulfIgTextBox.Visible = false;
                egyebKulfigLabel.Enabled = false;
                egyebKulfigLabel.Visible = false;
                egyebKulfTolTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfTolTextBox, "");
                egyebKulfIgTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfIgTextBox, "");
            }
        }

        /// <summary>
        /// The from/to pair is validated only while it is shown, and it is shown only while
        /// egyebKulfTextBox holds "I".
        /// </summary>
        private void egyebKulfTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTolTextBox)) return;

            DatumValidalas(egyebKulfTolTextBox, errorProviderAll);

            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, true, errorProviderAll);
        }

        private void egyebKulfIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfIgTextBox)) return;

            DatumValidalas(egyebKulfIgTextBox, errorProviderAll);

            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// Unlike the other flags, the hidden amount box is reset to "0" rather than emptied, and
        /// no error mark is cleared for it.
        /// </summary>
        private void egyebAllaskTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebAllaskTextBox)) return;

            if (egyebAllaskTextBox.Text == "I")
            {
                egyebAllaskMaxLabel.Enabled = true;
                egyebAllaskMaxLabel.Visible = true;
                egyebAllaskMaxTextBox.Enabled = true;
                egyebAllaskMaxTextBox.Visible = true;
            }
            else
            {
                egyebAllaskMaxLabel.Enabled = false;
                egyebAllaskMaxLabel.Visible = false;
                egyebAllaskMaxTextBox.Enabled = false;
                egyebAllaskMaxTextBox.Visible = false;
                egyebAllaskMaxTextBox.Text = "0";
            }
        }

        /// <summary>
        /// After the dependent date box is shown or cleared, SzocHoKedvezmenyekValidalasa reruns so
        /// that the combined check sees the new state of this flag.
        /// </summary>
        private void egyebReszMunkaidosKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebReszMunkaidosKedvTextBox)) return;

            if (egyebReszMunkaidosKedvTextBox.Text == "I")
            {
                egyebReszMDateTextBox.Enabled = true;
                egyebReszMDateTextBox.Visible = true;
                egyebReszMDateLabel.Enabled = true;
                egyebReszMDateLabel.Visible = true;
            }
            else
            {
                egyebReszMDateTextBox.Enabled = false;
                egyebReszMDateTextBox.Visible = false;
                egyebReszMDateLabel.Enabled = false;
                egyebReszMDateLabel.Visible = false;
                egyebReszMDateTextBox.Text = "";
                errorProviderAll.SetError(egyebReszMDateTextBox, "");
            }

            // Called in both branches, so switching the flag off also re-evaluates the combined
            // check.
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Same pattern: "I" exposes one date box, anything else hides and clears it, and then the
        /// combined check reruns.
        /// </summary>
        private void doktorjeloltekUtaniKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(doktorjeloltekUtaniKedvTextBox)) return;

            if (doktorjeloltekUtaniKedvTextBox.Text == "I")
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = true;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = true;
                doktorjeloltekUtaniKedvMDateLabel.Enabled = true;
                doktorjeloltekUtaniKedvMDateLabel.Visible = true;
            }
            else
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = false;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = false;
                doktorjeloltekUtaniKedvMDateLabel.Enabled = false;
                doktorjeloltekUtaniKedvMDateLabel.Visible = false;
                doktorjeloltekUtaniKedvMDateTextBox.Text = "";
                errorProviderAll.SetError(doktorjeloltekUtaniKedvMDateTextBox, "");
            }

            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Same single-date pattern, ending with the combined check.
        /// </summary>
        private void Alatt25PalyakezdoChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(Alatt25PalyakezdoChBox)) return;

            if (Alatt25PalyakezdoChBox.Text == "I")
            {
                Alatt25PalyakezdoLabel.Enabled = true;
                Alatt25PalyakezdoLabel.Visible = true;
                Alatt25PalyakezdoMTextBox.Enabled = true;
                Alatt25PalyakezdoMTextBox.Visible = true;
            }
            else
            {
                Alatt25PalyakezdoLabel.Enabled = false;
                Alatt25PalyakezdoLabel.Visible = false;
                Alatt25PalyakezdoMTextBox.Enabled = false;
                Alatt25PalyakezdoMTextBox.Visible = false;
                Alatt25PalyakezdoMTextBox.Text = "";
                errorProviderAll.SetError(Alatt25PalyakezdoMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Same single-date pattern, ending with the combined check.
        /// </summary>
        private void TartosAllaskeresoChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(TartosAllaskeresoChBox)) return;

            if (TartosAllaskeresoChBox.Text == "I")
            {
                TartosAllaskeresoLabel.Enabled = true;
                TartosAllaskeresoLabel.Visible = true;
                TartosAllaskeresoMTextBox.Enabled = true;
                TartosAllaskeresoMTextBox.Visible = true;
            }
            else
            {
                TartosAllaskeresoLabel.Enabled = false;
                TartosAllaskeresoLabel.Visible = false;
                TartosAllaskeresoMTextBox.Enabled = false;
                TartosAllaskeresoMTextBox.Visible = false;
                TartosAllaskeresoMTextBox.Text = "";
                errorProviderAll.SetError(TartosAllaskeresoMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Two-date variant: both boxes and labels toggle together, and both texts and error marks
        /// are cleared before the combined check reruns.
        /// </summary>
        private void GyedetKovetoenChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoenChBox)) return;

            if (GyedetKovetoenChBox.Text == "I")
            {
                GyedetKovetoenTolLabel.Enabled = true;
                GyedetKovetoenTolLabel.Visible = true;
                GyedetKovetoenTolTextBox.Enabled = true;
                GyedetKovetoenTolTextBox.Visible = true;
                GyedetKovetoenIgLabel.Enabled = true;
                GyedetKovetoenIgLabel.Visible = true;
                GyedetKovetoenIgTextBox.Enabled = true;
                GyedetKovetoenIgTextBox.Visible = true;
            }
            else
            {
                GyedetKovetoenTolLabel.Enabled = false;
                GyedetKovetoenTolLabel.Visible = false;
                GyedetKovetoenTolTextBox.Enabled = false;
                GyedetKovetoenTolTextBox.Visible = false;
                GyedetKovetoenIgLabel.Enabled = false;
                GyedetKovetoenIgLabel.Visible = false;
                GyedetKovetoenIgTextBox.Enabled = false;
                GyedetKovetoenIgTextBox.Visible = false;
                GyedetKovetoenTolTextBox.Text = "";
                GyedetKovetoenIgTextBox.Text = "";
                errorProviderAll.SetError(GyedetKovetoenTolTextBox, "");
                errorProviderAll.SetError(GyedetKovetoenIgTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Only the label's Visible is toggled here, not its Enabled; the masked box gets both.
        /// </summary>
        private void SzabadValZonaChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(SzabadValZonaChBox)) return;

            if (SzabadValZonaChBox.Text == "I")
            {
                SzabadValZonaLabel.Visible = true;
                SzabadValZonaMTextBox.Enabled = true;
                SzabadValZonaMTextBox.Visible = true;
            }
            else
            {
                SzabadValZonaLabel.Visible = false;
                SzabadValZonaMTextBox.Enabled = false;
                SzabadValZonaMTextBox.Visible = false;
                SzabadValZonaMTextBox.Text = "";
                errorProviderAll.SetError(SzabadValZonaMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// On hiding, the label's Enabled is left as it is, while the box is disabled, hidden and
        /// cleared.
        /// </summary>
        private void KutatoKedvChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(KutatoKedvChBox)) return;

            if (KutatoKedvChBox.Text == "I")
            {
                KutatoKedvLabel.Visible = true;
                KutatoKedvLabel.Enabled = true;
                KutatoKedvMTextBox.Enabled = true;
                KutatoKedvMTextBox.Visible = true;
            }
            else
            {
                KutatoKedvLabel.Visible = false;
                KutatoKedvMTextBox.Enabled = false;
                KutatoKedvMTextBox.Visible = false;
                KutatoKedvMTextBox.Text = "";
                errorProviderAll.SetError(KutatoKedvMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Shared handler for several masked date boxes; a sender of any other type is ignored.
        /// </summary>
        private void MTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox)
            {
                DatumValidalas(sender as MaskedTextBox, errorProviderAll);
            }
        }

        /// <summary>
        /// Shared handler for masked boxes that only checks enabled ones, so hidden groups switched
        /// off by their flag are skipped. The three-argument overload gets false here.
        /// </summary>
        private void MTextBoxKotelezo_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox && ((MaskedTextBox)sender).Enabled)
            {
                DatumValidalas(sender as MaskedTextBox, errorProviderAll, false);
            }
        }

        /// <summary>
        /// These two boxes have no dependent fields; their only job is to rerun the combined check.
        /// </summary>
        private void egyebKozcFoglTextBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        private void SzakkepzattsegetNemIgenyloChBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// The third argument is false exactly when szocSzovTextBox holds "I", the same value the
        /// MTextBoxKotelezo_Validating handler always passes.
        /// </summary>
        private void szocSzovTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szocSzovTolTextBox)) return;

            DatumValidalas(szocSzovTolTextBox, errorProviderAll, szocSzovTextBox.Text != "I");
        }

        /// <summary>
        /// Besides the usual show/hide of the from date, this flag presets two list selections and
        /// reruns CsaladiJarkKedvLehetsegesE.
        /// </summary>
        private void szocSzovTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szocSzovTextBox)) return;

            if (szocSzovTextBox.Text == "I")
            {
                szocSzovTolTextBox.Enabled = true;
                szocSzovTolTextBox.Visible = true;
                szocSzovTolLabel.Enabled = true;
                szocSzovTolLabel.Visible = true;
            }
            else
            {
                szocSzovTolTextBox.Enabled = false;
                szocSzovTolTextBox.Visible = false;
                szocSzovTolLabel.Enabled = false;
                szocSzovTolLabel.Visible = false;
                szocSzovTolTextBox.Text = "";
                errorProviderAll.SetError(szocSzovTolTextBox, "");
            }

            // SzocSzovetkezetTagja is compared with true, so both null and false count as not a
            // member. The presets are applied only when the flag is "I" and the stored record is
            // not already marked.
            if (szocSzovTextBox.Text == "I" && !(jogviszony.SzocSzovetkezetTagja==true))
            {
                nyenyiListaControl.KivalasztottAzon = "17";
                jogcimListaControl.KivalasztottAzon = "1110";
            }

            // Runs whatever the flag value, so the dependent check is refreshed on every change of
            // this box.
            CsaladiJarkKedvLehetsegesE();
        }


        #endregion

        #region Common

        /// <summary>
        /// Entering the control sends focus straight on. The arguments are forward, tab-stop
        /// controls only, nested containers included, and no wrap past the last control.
        /// </summary>
        private void tabForwardTextBoxSpecial_Enter(object sender, EventArgs e)
        {
            this.SelectNextControl(this, true, true, true, false);
        }

        /// <summary>
        /// AssignedEditPositionCount is 0 only when no mask position holds a character, so the
        /// entry date is copied in only into an empty box and never over a typed value.
        /// </summary>
        private void szocSzovTolTextBox_Enter(object sender, EventArgs e)
        {
            if (szocSzovTolTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
            {
                szocSzovTolTextBox.Text = belepDatumTextBox.Text;
            }
            // The tooltip is placed 50 pixels to the left and one box height down, so it appears
            // below the box.
            toolTip.Show("Tagi jogviszony kezdete", szocSzovTolTextBox, -50, szocSzovTolTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        private void egyebAllaskMaxTextBox_Enter(object sender, EventArgs e)
        {
            // Shows a hint below the box about what an empty value means. The Validating handler
            // for egyebAllaskTextBox writes "0" into this box, not an empty string, when it is
            // hidden.
            toolTip.Show("Ha üres, akkor a \nminimálbér 130%-ával számol", egyebAllaskMaxTextBox, -50, egyebAllaskMaxTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        #endregion

        #region EgyebJuttatasok

        /// <summary>
        /// Rebuilds the grid from jogviszony.JOGEJUT. The combo lists are reloaded first so every
        /// ENEV value added below has a matching item. Each row gets the id as text for EKOD, the
        /// id as the ENEV combo value, the amount formatted by toStringHu and the calculation mode,
        /// and the entity goes into Tag.
        /// </summary>
        private void EgyebJuttatasokGridBetoltese()
        {
            try
            {
                EgyebJutDataGridView.Rows.Clear();
                EgyebJuttatasokGridComboBetoltese();

                EntityCollection<JOGEJUT> lista = jogviszony.JOGEJUT;

                foreach (JOGEJUT tetel in lista)
                {
                    string sorEKOD = tetel.EGYEBAZ.ToString();
                    string sorOssz = tetel.OSSZEG.toStringHu();
                    int i = EgyebJutDataGridView.Rows.Add(new object[] 
                            {
                               sorEKOD,
                               tetel.EGYEBAZ,
                               sorOssz,
                               tetel.OsszegSzamitasiMod
                            });

                    // The Tag is what RowValidated and EgyJutTorlese later use to update or delete
                    // the stored entity instead of creating a new one.
                    EgyebJutDataGridView.Rows[i].Tag = tetel;

                }
            }
            catch (Exception hiba)
            {
                // On an error, rows added so far stay in the grid; the error is logged and only a
                // message box is shown.
                log.Error(hiba);
                MsgBox.Show("Hiba a levonások táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// The ENEV list starts with a blank item whose id is 0. It then holds the EGYEBJUT rows of
        /// the current company plus those with no company (VAzon null). The MOD list has three
        /// fixed string codes. ENEV ids are int and MOD ids are string, so cell values must match
        /// those types.
        /// </summary>
        private void EgyebJuttatasokGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn oszlop = (DataGridViewComboBoxColumn)EgyebJutDataGridView.Columns["ENEV"];
                oszlop.Items.Clear();
                oszlop.ValueMember = "Azon";
                oszlop.DisplayMember = "Szoveg";
                // The blank item has empty display text, so CellValidated sees an empty formatted
                // value for it and reports a missing name.
                oszlop.Items.Add(new AzonSzoveg<int, string>(0, ""));

                foreach (EGYEBJUT extracom in (from l in Adatbazis.DB.DbGalnoDor.EGYEBJUT
                                                   where l.VAzon == Adatbazis.DB.vallalat.VAzon || l.VAzon == null
                                                   select l))
                {
                    oszlop.Items.Add(new AzonSzoveg<int, string>(extracom.EGYEBAZ, extracom.EGYEBNEV));
                }

                oszlop = (DataGridViewComboBoxColumn)EgyebJutDataGridView.Columns["MOD"];
                oszlop.Items.Clear();
                oszlop.ValueMember = "Azon";
                oszlop.DisplayMember = "Szoveg";

                oszlop.Items.Add(new AzonSzoveg<string, string>("-", "összeg"));
                oszlop.Items.Add(new AzonSzoveg<string, string>("%", "alap százaléka"));
                oszlop.Items.Add(new AzonSzoveg<string, string>("!", "bővített alap százaléka"));
            }
            catch (Exception hiba)
            {
                log.Error(hiba);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// A row being edited without a mode gets "-" (plain amount), so RowValidated always finds
        /// a mode value to store.
        /// </summary>
        private void EgyebJutDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].Cells[MOD.Index].Value == null)
                EgyebJutDataGridView.Rows[e.RowIndex].Cells[MOD.Index].Value = "-";
        }

        /// <summary>
        /// The grid has already removed the row, so false is passed to keep EgyJutTorlese from
        /// removing it again; only the stored entity is deleted.
        /// </summary>
        private void EgyebJutDataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            EgyJutTorlese(e.Row, false);
        }

        #region EgyebJutFormEvents

        /// <summary>
        /// Runs after the separate allowance form closes. It saves, re-enables this form and
        /// reloads the grid, which throws away the old row objects. It then puts the cursor back on
        /// the row index recorded in EgyJutUtolsoAktivSorIndex, if that index still exists.
        /// </summary>
        private void EgyebJuttatasokBezarva()
        {
            Adatbazis.DB.SaveDB(true, true);
            this.Enabled = true;
            EgyebJuttatasokGridComboBetoltese();
            EgyebJuttatasokGridBetoltese();

            if (EgyebJutDataGridView.Rows.Count > EgyebJutUtolsoAktivSorIndex && EgyebJutUtolsoAktivSorIndex >= 0)
            {
                EgyebJutDataGridView.CurrentCell = EgyebJutDataGridView.Rows[EgyebJutUtolsoAktivSorIndex].Cells["EKOD"];
                // On the placeholder row, marking the cell dirty makes the grid treat it as a
                // started new row, so a value written below is kept as a real row.
                if (EgyebJutDataGridView.CurrentRow.IsNewRow)
                {
                    EgyebJutDataGridView.NotifyCurrentCellDirty(true);
                }
            }

            // An id of -1 means no allowance was picked. Otherwise the id goes into both EKOD and
            // ENEV of the current row, so code and name agree.
            if (egyebJuttatasokForm != null && egyebJuttatasokForm.AktualisEgyebJutAzon != -1 && EgyebJutDataGridView.CurrentCell != null)
            {
                EgyebJutDataGridView.CurrentCell.OwningRow.Cells["EKOD"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
                EgyebJutDataGridView.CurrentCell.OwningRow.Cells["ENEV"].Value = egyebJuttatasokForm.AktualisEgyebJutAzon;
            }

        }

        #endregion

        /// <summary>
        /// Handling the event stops the grid from showing its default error dialog. Clearing Cancel
        /// lets editing go on, while the per-cell checks in CellValidated report problems through
        /// ErrorText.
        /// </summary>
        private void EgyebJutDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Checks one cell after the user leaves it and, for code and name, keeps the paired cell
        /// in step. For example, typing 12 in EKOD looks up EGYEBJUT id 12; if it exists, the ENEV
        /// value is set to 12 so the combo shows its name. The placeholder row is skipped.
        /// </summary>
        private void EgyebJutDataGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].IsNewRow) return;

            DataGridViewRow sor = EgyebJutDataGridView.Rows[e.RowIndex];

            string oszlopNev = EgyebJutDataGridView.Columns[e.ColumnIndex].Name;
            DataGridViewCell cella = EgyebJutDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // FormattedValue is the text on screen, so for a combo cell it is the display text,
            // not the id.
            string ertek = cella.FormattedValue == null ? "" : cella.FormattedValue.ToString();


            if (oszlopNev == "ENEV")
            {
                if (ertek == "")
                {
                    cella.ErrorText = "A megnevezes nem lehet üres!";
                }
                else
                {
                    // The combo's Value is the EGYEBJUT id, copied as text into the code cell;
                    // both error marks are cleared since the pair is now consistent.
                    sor.Cells["EKOD"].Value = cella.Value.ToString();
                    sor.Cells["EKOD"].ErrorText = cella.ErrorText = "";
                }
            }
            else if (oszlopNev == "EKOD")
            {
                int kod=0;
                if (!int.TryParse(ertek, out kod))
                {
                    cella.ErrorText = "Hibas kód érték!";
                }
                else
                {
                    // This lookup searches all EGYEBJUT rows by id, without the company filter
                    // used when the combo list was filled.
                    EGYEBJUT azEz = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(L => L.EGYEBAZ == kod);
                    if (azEz == null)
                    {
                        cella.ErrorText = "Nem létező kód érték!";
                    }
                    else
                    {
                        sor.Cells["ENEV"].Value = kod;
                        sor.Cells["ENEV"].ErrorText = cella.ErrorText = "";
                    }
                }
            }
            else if(oszlopNev == "OSSZEG")
            {
                // An empty amount is accepted and later stored as null; any other text must pass
                // Segedeszkoz.tryToDecimal.
                if (ertek != "" && !Segedeszkoz.tryToDecimal(ertek))
                {
                    cella.ErrorText = "Hibas érték!";
                }
                else
                {
                    cella.ErrorText = "";
                }                
            }
            else if (oszlopNev == "MOD")
            {
                if (ertek == "") cella.ErrorText = "Hibas érték!";
                else cella.ErrorText = "";

            }
        }

        /// <summary>
        /// Writes a finished row back to its entity. Placeholder rows, rows that
        /// TeljesenUresSorTorles handles, and rows for which NincsSorHiba returns false after
        /// ValidateRow are left alone. Nothing is saved to the database here; the change stays on
        /// the entity until a later SaveDB.
        /// </summary>
        private void EgyebJutDataGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (EgyebJutDataGridView.Rows[e.RowIndex].IsNewRow) return;
            if (TeljesenUresSorTorles(EgyebJutDataGridView.Rows[e.RowIndex])) return;
            EgyebJutDataGridView.ValidateRow(e.RowIndex);
            if (!EgyebJutDataGridView.NincsSorHiba(e.RowIndex)) return;

            JOGEJUT tetel = (JOGEJUT)EgyebJutDataGridView.Rows[e.RowIndex].Tag;
            DataGridViewRow sor = EgyebJutDataGridView.Rows[e.RowIndex];


            // A row without a Tag has never been stored, so a new entity is created, attached to
            // jogviszony.JOGEJUT and put in Tag. Later edits then update it instead of adding
            // another one.
            if (tetel == null)
            {
                tetel = new JOGEJUT();
                jogviszony.JOGEJUT.Add(tetel);
                EgyebJutDataGridView.Rows[e.RowIndex].Tag = tetel;
            }

            // A null combo value becomes id 0, the blank item. The cast needs the cell value to be
            // a boxed int, which the ENEV items supply.
            tetel.EGYEBAZ = (int)(((DataGridViewComboBoxCell)sor.Cells["ENEV"]).Value ?? 0);
            // An empty amount text gives null; otherwise the displayed text is parsed back with
            // Segedeszkoz.toDecimal.
            tetel.OSSZEG = sor.Cells["OSSZEG"].FormattedValue.ToString() == "" ? default(decimal?) : Segedeszkoz.toDecimal(sor.Cells["OSSZEG"].FormattedValue.ToString());
            tetel.OsszegSzamitasiMod = ((DataGridViewComboBoxCell)sor.Cells["MOD"]).Value.ToString();
            // The time and user name are stamped on every save of the row, whether it is new or
            // changed.
            tetel.MODDATE = DateTime.Now;
            tetel.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// A row with an entity in Tag is deleted from the context and saved at once. The grid is
        /// then rebuilt from the collection, which drops the row. A row with no entity yet is
        /// removed from the grid only when SortIs is true and it is not the placeholder row.
        /// </summary>
        private void EgyJutTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null) return;
            if (sor.Tag != null)
            {
                JOGEJUT tetel = (JOGEJUT)sor.Tag;
                if (tetel != null)
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(tetel);
                    Adatbazis.DB.SaveDB(true, true);
                    EgyebJuttatasokGridBetoltese();
                }
            }
            else if (SortIs && !sor.IsNewRow)
            {
                EgyebJutDataGridView.Rows.Remove(sor);
            }
        }

        private void EgyJutTorlesButton_Click(object sender, EventArgs e)
        {
            // The placeholder row has nothing to delete, so the confirmation is not shown for it.
            if (EgyebJutDataGridView.CurrentRow == null) return;
            if (EgyebJutDataGridView.CurrentRow.IsNewRow) return;
            // Button2 is the default, so pressing Enter answers No.
            if (MsgBox.Show("Biztos hogy törli a kiválasztott juttatást?", "Figyelem!",
                MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                EgyJutTorlese(EgyebJutDataGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// An error already on the grid is left as it is. Rows.Count includes the placeholder row,
        /// so more than 2 means at least two real rows. For example, one allowance plus the
        /// placeholder is 2 and passes, while two allowances make 3 and set the error when the
        /// employment type is Egyeb5.
        /// </summary>
        private void EgyebJutDataGridView_Validating(object sender, CancelEventArgs e)
        {
            if (errorProviderAll.GetError(EgyebJutDataGridView) != "") return;
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5 && EgyebJutDataGridView.Rows.Count > 2)
            {
                errorProviderAll.SetError(EgyebJutDataGridView, "Egyéb jogviszony esetén csak 1 db egyéb juttatást rögzíthet!");
            }
            else errorProviderAll.SetError(EgyebJutDataGridView,"");
        }
        #endregion

        #region Berpotlek

        /// <summary>
        /// Rebuilds the supplement grid from jogviszony.JOGPOTLEK in the same way as the allowance
        /// grid: the combos are loaded first, then one row per entity with the entity in Tag.
        /// </summary>
        private void BerpotlekGridBetoltese()
        {
            try
            {
                BerpotlekDataGridView.Rows.Clear();
                BerpotlekGridComboBetoltese();

                EntityCollection<JOGPOTLEK> lista = jogviszony.JOGPOTLEK;

                foreach (JOGPOTLEK tetel in lista)
                {
                    string sorPAZON = tetel.POTAZON.ToString();                    
                    // A POTMERT of 0 is shown as an empty cell rather than a formatted zero.
                    string sorEMERT = tetel.POTMERT == 0 ? "" : tetel.POTMERT.toStringHu(0, 2);



                    int i = BerpotlekDataGridView.Rows.Add(new object[] 
                            {
                               sorPAZON,
                               tetel.POTAZON,
                               sorEMERT
                            });

                    BerpotlekDataGridView.Rows[i].Tag = tetel;

                }
            }
            catch (Exception hiba)
            {
                // As with the allowance grid, the error is logged and a message is shown, and rows
                // added before the failure remain.
                log.Error(hiba);
                MsgBox.Show("Hiba a bérpótlékok táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information);
            }
        }
        #endregion

    }
}
