/*
 * Runs the buttons and field checks of the person form: saving the person, editing dependents and
 * reminders in inline group boxes, opening, adding and deleting legal relationships, tab paging
 * and cancel. Everything works on the shared context Adatbazis.DB.DbGalnoDor. Dependent and
 * reminder edits only attach or mark objects on szemely and the context, while deleting a legal
 * relationship saves at once through DB.SaveDB. Mentes first saves any open dependent or reminder
 * editor, then validates, then re-checks the tax ID in a transaction before calling AdatokMentese.
 * Field errors go to errorProviderAll, which the save checks, and birth-date mismatches go to
 * errorProviderSzulDatum as a separate warning.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;
using ClassExtensions;
using Nevtipus = System.Byte;
using Nemtipus = System.Byte;
using Allampolgarsagtipus = System.Byte;

namespace Ber
{
    public partial class SzemelyTorzsForm : OsForm
    {

        /// <summary>
        /// Visszatérés true, ha a mentés sikeres, egyébként false
        /// </summary>
        private bool Mentes(bool KellKerdes)
        {
            // With KellKerdes false, as FelvitelJogviszonyButton_Click passes, the confirmation is
            // skipped. Answering No returns false and changes nothing.
            if (KellKerdes)
                if (MsgBoxDialogResult.No == MsgBox.Show("Menti az személy adatait?", "Személy mentése", MsgButtons.YesNo, MsgBoxIcon.Question))
                    return false;
            // An open editor means unsaved dependent or reminder input, so its save handler is
            // called directly with null arguments. Its values are then copied onto szemely before
            // the form-wide validation and the database write. If that editor's own validation
            // fails, its handler just returns and Mentes goes on.
            if (EmlekSzovegGroupBox.Enabled)
                EmlekElmentButton_Click(null, null);
            if (EltartottgroupBox.Enabled)
                EltartottElmentButton_Click(null, null);

            // ValidateChildren fires every Validating handler below, so errorProviderAll holds the
            // current state of all fields before VaneHiba reads it.
            ValidateChildren();
            Control HibaforrasElem;
            // A false result from VaneHiba is treated as "an error was found", and HibaforrasElem
            // receives the control to point the user at.
            if (!VaneHiba(this, errorProviderAll, out HibaforrasElem))
            {
                HibasKontrolKezeles(HibaforrasElem);
                return false;
            }
            // The tax ID check and the write share one serializable transaction, so another
            // workstation cannot slip in the same tax ID between the two steps.
            using (DbTransaction tranzakcio = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(IsolationLevel.Serializable))
            {
                // Repeats the adoTextBox_Validating query: another person of the current VAzon
                // with the same ADOAZON. The person being edited is excluded through
                // AktualisSzemelyAzon. The field check may have passed earlier, but someone may
                // have added a match since then.
                SZEMELY VAzon = Adatbazis.DB.DbGalnoDor.SZEMELY.FirstOrDefault(v =>
                                            v.VAzon == Globalis.AktualisVAzon &&
                                            v.ADOAZON == adoTextBox.Text &&
                                            v.SZEMELYAZ != AktualisSzemelyAzon);
                if (!(VAzon == null))
                {
                    MsgBox.Hiba("Az adatbázisban felvettek egy személyt megegyező adószámmal egy másik munkaállomásról, a személy mentése sikertelen!", "Hiba!");
                    tranzakcio.Rollback();
                    return false;
                }
                // AdatokMentese does the actual write. A false result rolls back the transaction,
                // so nothing is committed.
                if (!AdatokMentese())
                {
                    tranzakcio.Rollback();
                    return false;
                }
                tranzakcio.Commit();
            }
            // Read after the commit, so the current id and the legal relationship grid filter
            // follow the saved person, including one that was just inserted.
            AktualisSzemelyAzon = szemely.SZEMELYAZ;
            jogViszDataGridView.SzemelyFilter = szemely.SZEMELYAZ;
            return true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Closes only after a successful confirmed save. A refusal or a failed save leaves the
            // form open with its data.
            if (!this.Mentes(true)) return;

            if (SzemelyTorzsBezarEvent != null) SzemelyTorzsBezarEvent();
            Close();
        }

        private void EltartottUjButton_Click(object sender, EventArgs e)
        {
            // A new, empty ELTARTOTT that is attached to szemely only when
            // EltartottElmentButton_Click runs.
            eltartott = new ELTARTOTT();
            EltartottGroupAlaphelyzet();
            eltartottListaPageNextButton.Visible = false;
            EltartottgroupBox.Visible = true;
            EltartottgroupBox.Enabled = true;
            gyerVezNevTextBox.Focus();
        }

        private void EltartottModositButton_Click(object sender, EventArgs e)
        {
            EltartottModositasa();
        }

        /// <summary>
        /// Loads the selected dependent into the editor fields and keeps the bound object in
        /// eltartott, so the later save writes back into that same entity.
        /// </summary>
        private void EltartottModositasa()
        {
            // With no selected row there is nothing to edit, and the editor stays hidden.
            if (eltartottDataGridView.SelectedRows.Count == 0) return;
            eltartott = (ELTARTOTT)eltartottDataGridView.SelectedRows[0].DataBoundItem;
            // Null cells become empty strings through ?? "", so empty database columns show as
            // blank text.
            gyerVezNevTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["vnev"].Value ?? "").ToString();
            gyerKerNevTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["knev"].Value ?? "").ToString();
            aCsNevTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["acsnev"].Value ?? "").ToString();
            aUto1TextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["autonev1"].Value ?? "").ToString();
            aUto2TextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["autonev2"].Value ?? "").ToString();
            eTajTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["taj"].Value ?? "").ToString();
            eAdoTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["adoazon"].Value ?? "").ToString();
            // The birth date comes from the entity rather than the grid cell, so it is shown
            // through toStringSpecHu in the format the date box expects.
            eSzulIdoTextBox.Text = eltartott.SZULIDO.toStringSpecHu();
            eSzulHelyTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["szulhely"].Value ?? "").ToString();

            eIrszamTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["irszam"].Value ?? "").ToString();
            eHelysegTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["helyseg"].Value ?? "").ToString();
            eKozterulTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["kozter"].Value ?? "").ToString();
            // These two cells have no ?? guard. A null or unknown value throws, and the catch
            // flags the list control through ErvenytelenDBErtek, so the bad stored value is
            // visible without breaking the load.
            try { eKoztJellListaControl.KivalasztottElemEx = eltartottDataGridView.SelectedRows[0].Cells["koztjel"].Value.ToString(); }
            catch { ErvenytelenDBErtek(eKoztJellListaControl, errorProviderAll); }
            eHSzTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["hazszam"].Value ?? "").ToString();
            eEpuletTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["epulet"].Value ?? "").ToString();
            eLepcsoTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["lepcso"].Value ?? "").ToString();
            eEmeletTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["emelet"].Value ?? "").ToString();
            eAjtoTextBox.Text = (eltartottDataGridView.SelectedRows[0].Cells["ajto"].Value ?? "").ToString();
            try { eKodListaControl.KivalasztottAzonEx = eltartottDataGridView.SelectedRows[0].Cells["ELTKOD"].Value.ToString(); }
            catch { ErvenytelenDBErtek(eKodListaControl, errorProviderAll); }

            // Validates the group right away, so problems in the stored dependent data are flagged
            // before the user edits anything.
            ValidateChildren(EltartottgroupBox);
            eltartottListaPageNextButton.Visible = false;
            EltartottgroupBox.Visible = true; EltartottgroupBox.Enabled = true; EltartottgroupBox.SendToBack();
            gyerVezNevTextBox.Focus();
        }

        /// <summary>
        /// Copies the editor fields onto eltartott and attaches it to szemely. Nothing is written
        /// to the database here; that happens when the person is saved.
        /// </summary>
        private void EltartottElmentButton_Click(object sender, EventArgs e)
        {
            ValidateChildren(EltartottgroupBox);
            Control HibaforrasElem;
            // Checks only the dependent group, so errors elsewhere on the form do not block this
            // inline save.
            if (!VaneHiba(EltartottgroupBox, errorProviderAll, out HibaforrasElem))
            {
                HibasKontrolKezeles(HibaforrasElem);
                return;
            }
            eltartott.VNEV = gyerVezNevTextBox.Text;
            eltartott.KNEV = gyerKerNevTextBox.Text;
            eltartott.ACSNEV = aCsNevTextBox.Text;
            eltartott.AUTONEV1 = aUto1TextBox.Text;
            eltartott.AUTONEV2 = aUto2TextBox.Text;
            // Only the TAJ number is trimmed. The other text fields are stored as typed.
            eltartott.TAJ = eTajTextBox.Text.Trim();
            eltartott.ADOAZON = eAdoTextBox.Text;
            // Converts the displayed date text to the stored date form through DatumDBFormara.
            eltartott.SZULIDO = DatumDBFormara(eSzulIdoTextBox.Text);
            eltartott.SZULHELY = eSzulHelyTextBox.Text;
            eltartott.IRSZAM = eIrszamTextBox.Text;
            eltartott.HELYSEG = eHelysegTextBox.Text;
            eltartott.KOZTER = eKozterulTextBox.Text;
            eltartott.KOZTJEL = eKoztJellListaControl.KivalasztottElem;
            eltartott.ELTKOD = eKodListaControl.KivalasztottAzon;
            eltartott.HAZSZAM = eHSzTextBox.Text;
            eltartott.EPULET = eEpuletTextBox.Text;
            eltartott.LEPCSO = eLepcsoTextBox.Text;
            eltartott.EMELET = eEmeletTextBox.Text;
            eltartott.AJTO = eAjtoTextBox.Text;

            // Each save stamps the modification time and user on the dependent.
            eltartott.MODDATE = DateTime.Now;
            eltartott.MODNEV = Globalis.Felhasznalo.Nev;
            // The same Add call runs both for a new dependent and for one loaded by
            // EltartottModositasa.
            szemely.ELTARTOTT.Add(eltartott);
            eltartottListaPageNextButton.Visible = true;
            EltartottgroupBox.Visible = false; EltartottgroupBox.Enabled = false;
            EltartottGroupAlaphelyzet();
            // The grid is reloaded after the add, so the new or changed dependent appears in the
            // list.
            EltartottGridBetoltese();
            eltartottDataGridView.Focus();
        }

        /// <summary>
        /// Dropping the reference discards the edit. Grid values were only copied into text boxes,
        /// so a loaded entity keeps its old values.
        /// </summary>
        private void EltartottElvetButton_Click(object sender, EventArgs e)
        {
            eltartott = null;
            EltartottGroupAlaphelyzet();
            eltartottListaPageNextButton.Visible = true;
            EltartottgroupBox.Visible = false; EltartottgroupBox.Enabled = false;
        }

        private void EmlekUjButton_Click(object sender, EventArgs e)
        {
            emlekezteto = new EMLEKEZ();
            EmlekeztetoGroupAlaphelyzet();
            emlekListaPageNextButton.Visible = false;
            EmlekSzovegGroupBox.Visible = true; EmlekSzovegGroupBox.Enabled = true;

            emlekSzovTextBox.Focus();
        }

        /// <summary>
        /// Clears the reminder fields and any date error left on them, so a new or cancelled edit
        /// starts without old input or messages.
        /// </summary>
        private void EmlekeztetoGroupAlaphelyzet()
        {
            emlekSzovTextBox.Text = "";
            emlekDatumTextBox.Text = "";
            errorProviderAll.SetError(emlekDatumTextBox, "");
        }

        private void EmlekModositButton_Click(object sender, EventArgs e)
        {
            if (emlekztDataGridView.SelectedRows.Count == 0) return;
            emlekezteto = (EMLEKEZ)emlekztDataGridView.SelectedRows[0].DataBoundItem;
            emlekListaPageNextButton.Visible = false;
            EmlekSzovegGroupBox.Visible = true; EmlekSzovegGroupBox.Enabled = true;
            // Unlike the date cell, the reminder text cell is read without a null guard.
            emlekSzovTextBox.Text = emlekztDataGridView.SelectedRows[0].Cells["emleksz"].Value.ToString();
            emlekDatumTextBox.Text = (emlekztDataGridView.SelectedRows[0].Cells["emlekd"].Value ?? "").ToString();

            emlekSzovTextBox.Focus();
        }

        /// <summary>
        /// Discards the reminder edit the same way as the dependent editor. The entity is changed
        /// only in EmlekElmentButton_Click.
        /// </summary>
        private void EmlekElvetButton_Click(object sender, EventArgs e)
        {
            emlekezteto = null;
            emlekListaPageNextButton.Visible = true;
            EmlekSzovegGroupBox.Visible = false; EmlekSzovegGroupBox.Enabled = false;
            EmlekeztetoGroupAlaphelyzet();
        }

        /// <summary>
        /// Only the reminder date is validated. The handler is called directly, which works because
        /// it ignores its arguments.
        /// </summary>
        private void EmlekElmentButton_Click(object sender, EventArgs e)
        {
            emlekDatumTextBox_Validating(null, null);
            // A non-empty error text on the date box means the date is invalid, and the save stops
            // there.
            if (errorProviderAll.GetError(emlekDatumTextBox) != "")
            {
                HibasKontrolKezeles(emlekDatumTextBox);
                return;
            }

            emlekezteto.EMLEKSZ = emlekSzovTextBox.Text;
            emlekezteto.EMLEKD = DatumDBFormara(emlekDatumTextBox.Text);
            // A saved reminder is always set to active.
            emlekezteto.AKTIV = true;

            emlekezteto.MODDATE = DateTime.Now;
            emlekezteto.MODNEV = Globalis.Felhasznalo.Nev;
            // Attaches the reminder to szemely. It reaches the database only with the person save.
            szemely.EMLEKEZ.Add(emlekezteto);

            emlekListaPageNextButton.Visible = true;
            EmlekSzovegGroupBox.Visible = false; EmlekSzovegGroupBox.Enabled = false;
            EmlekeztetoGroupAlaphelyzet();
            EmlekeztetoGridBetoltese();
            emlekztDataGridView.Focus();
        }

        /// <summary>
        /// Deletion only marks the dependent as deleted on the context. The row is removed from the
        /// database at the next save of the context.
        /// </summary>
        private void EltartottTorolButton_Click(object sender, EventArgs e)
        {
            if (eltartottDataGridView.SelectedRows.Count == 0) return;
            if (MsgBox.Show("Biztos hogy törli a kiválasztott személyt?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                // The row is found through the first selected cell's row. The guard above only
                // makes sure a row is selected.
                ELTARTOTT ii = (ELTARTOTT)eltartottDataGridView.SelectedCells[0].OwningRow.DataBoundItem;
                if (!(ii == null))
                {
                    DB.DbGalnoDor.DeleteObject(ii);
                }
                // Here the editor is hidden and the list page button restored, but the grid is not
                // reloaded.
                eltartottListaPageNextButton.Visible = true;
                EltartottgroupBox.Visible = false; EltartottgroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Like the dependent delete, this only marks the reminder for deletion. This branch also
        /// reloads the grid and moves focus back to it.
        /// </summary>
        private void EmlekTorlesButton_Click(object sender, EventArgs e)
        {
            if (emlekztDataGridView.SelectedRows.Count == 0) return;
            if (MsgBox.Show("Biztos hogy törli a kiválasztott emlékeztetőt?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                EMLEKEZ ii = (EMLEKEZ)emlekztDataGridView.SelectedCells[0].OwningRow.DataBoundItem;
                if (!(ii == null))
                {
                    DB.DbGalnoDor.DeleteObject(ii);
                }
                emlekListaPageNextButton.Visible = true;
                EmlekSzovegGroupBox.Visible = false; EmlekSzovegGroupBox.Enabled = false;
                EmlekeztetoGridBetoltese();
                emlekztDataGridView.Focus();
            }
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // Once the person was saved before adding a legal relationship, leaving needs no
            // confirmation. Otherwise a No answer keeps the form open.
            if (!SzemlyeJogvFelvElottMenteve && (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)) return;
            // Objects that were never saved (state Added) are detached, so a later save on the
            // shared context does not insert them.
            if (!(emlekezteto == null))
            {
                if (emlekezteto.EntityState == EntityState.Added) DB.DbGalnoDor.EMLEKEZ.Detach(emlekezteto);
            }
            if (!(eltartott == null))
            {
                if (eltartott.EntityState == EntityState.Added) DB.DbGalnoDor.ELTARTOTT.Detach(eltartott);
            }
            if (!(szemely == null))
            {
                if (szemely.EntityState == EntityState.Added)
                {
                    DB.DbGalnoDor.SZEMELY.Detach(szemely);
                    // Refresh with StoreWins overwrites the tracked entities with database values,
                    // undoing unsaved edits made on this form.
                    DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, DB.DbGalnoDor.SZEMELY);
                }
            }
            DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, DB.DbGalnoDor.ELTARTOTT);
            DB.DbGalnoDor.Refresh(RefreshMode.StoreWins, DB.DbGalnoDor.EMLEKEZ);
            // The form closes only when a close handler is subscribed. With no subscriber the
            // context is still reset, but the form stays open.
            if (SzemelyTorzsBezarEvent != null)
            {
                Megjelenites = MegjelenitesiMod.Jobbrol;
                SzemelyTorzsBezarEvent();
                Close();
            }
        }


        /// <summary>
        /// Saves the person data through AdatokMentese, with no confirmation or transaction, before
        /// opening the selected legal relationship, so the relationship form works with current
        /// person data.
        /// </summary>
        private void JogviszonyModositasButton_Click(object sender, EventArgs e)
        {
            if (!jogViszDataGridView.AktualisJogviszony().HasValue)
                return;
            if (AdatokMentese())
            {
                // The HasValue check above means the ?? 0 fallback is not reached here.
                int jogazon = jogViszDataGridView.AktualisJogviszony() ?? 0;
                JOGVISZONY v = DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon);
                if (!(v == null))
                {
                    JogviszonyMegnyit(jogazon, szemely);
                }
                else
                {
                    MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                }
            }
        }

        /// <summary>
        /// Needs two confirmations, because the delete cascades to all data of the relationship.
        /// </summary>
        private void JogviszonyTorlesButton_Click(object sender, EventArgs e)
        {
            if (!jogViszDataGridView.AktualisJogviszony().HasValue) return;

            if (MsgBox.Show("Biztos hogy törli a kiválasztott jogviszonyt, és a hozzá tartozó összes adatot?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                if (MsgBox.Show("Figyelem!\nEz egy nem visszavonható művelet! Amennyiben folytatja, a kiválasztott jogviszonyhoz tartozó összes adat törlődni fog, beleértve a számfejtéseket is!\n\nBiztosan folytatni kívánja a műveletet?", "Ügyfél törlése", MsgButtons.YesNo, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                {
                    try
                    {
                        int jogazon = jogViszDataGridView.AktualisJogviszony() ?? 0;
                        JOGVISZONY v = DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon);
                        if (!(v == null))
                        {
                            // Unlike dependent and reminder deletes, this delete is saved at once
                            // through DB.SaveDB and the grid is reloaded. An exception during
                            // lookup or save is shown with its message.
                            DB.DbGalnoDor.JOGVISZONY.DeleteObject(v);
                            DB.SaveDB(true, true);
                            jogViszDataGridView.GridBetoltese();
                        }
                        else
                        {
                            MsgBox.Hiba("Az adatbázisban a kért objektum nem található", "Hiba!");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show("A törlés sikertelen, hivaüzenet:" + String.Format("{0}", ex.Message), "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    }
                }
            }
        }

        private void KovetkezoButton_Click(object sender, EventArgs e)
        {
            // The guard stops at the last tab, so the modulo never wraps. For example, with 4 tabs
            // at index 2 the new index is (2+1)%4 = 3.
            if (tabControl.SelectedIndex == tabControl.TabCount - 1) return;
            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % (tabControl.TabCount);
        }

        private void ElozoButton_Click(object sender, EventArgs e)
        {
            // The guard keeps the index above 0, so the modulo only returns SelectedIndex-1. For
            // example, at index 3 with 4 tabs the new index is 2.
            if (tabControl.SelectedIndex == 0) return;
            tabControl.SelectedIndex = (tabControl.SelectedIndex - 1) % (tabControl.TabCount);
        }

        /// <summary>
        /// Runs when the relationship form closes: the grid is reloaded, the state saved in
        /// JogviszonyMegnyit is restored, and this form is re-enabled.
        /// </summary>
        private void JogviszonyBezarEvent()
        {
            jogViszDataGridView.GridBetoltese();
            jogViszDataGridView.AllapotVisszatoltese(true);
            Enabled = true;
        }

        /// <summary>
        /// Opens the relationship form over this one. The lookup result is passed as found, which
        /// is null when no row matches the id, as with -1. This form stays disabled until
        /// JogviszonyBezarEvent runs.
        /// </summary>
        private void JogviszonyMegnyit(int jogazon, SZEMELY szemely)
        {
            JOGVISZONY v = DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogazon);
            jogviszonyTorzsForm = new JogviszonyTorzsForm(v, szemely);
            jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += new JogviszonyTorzsForm.JogviszonyTorzsBezarEventHandler(
                JogviszonyBezarEvent);
            Enabled = false;
            // The grid state is saved before the popup, so JogviszonyBezarEvent can restore it
            // after the reload.
            jogViszDataGridView.AllapotElmentese();
            PopupFormBeallitas(jogviszonyTorzsForm, MegjelenitesiMod.Fentrol, false, true);
        }

        private void FelvitelJogviszonyButton_Click(object sender, EventArgs e)
        {
            // A person that is not yet in the database (state Added) goes through the full Mentes,
            // without a question. After it succeeds the flag is set, so Cancel no longer asks
            // about leaving without saving.
            if (szemely.EntityState == EntityState.Added)
            {
                if (this.Mentes(false))
                {
                    SzemlyeJogvFelvElottMenteve = true;
                    JogviszonyMegnyit(-1, szemely);
                }
            }
            else
            {
                // An existing person only needs AdatokMentese before the new relationship is
                // opened with id -1.
                if (AdatokMentese())
                    JogviszonyMegnyit(-1, szemely);
            }
        }

        private void eltartottDataGridView_Enter(object sender, EventArgs e)
        {
            // An empty grid gives nothing to select, so focus moves on to the next control in the
            // tab order.
            if (eltartottDataGridView.Rows.Count == 0)
                SelectNextControl(ActiveControl, true, true, true, false);
        }

        private void emlekztDataGridView_Enter(object sender, EventArgs e)
        {
            if (emlekztDataGridView.Rows.Count == 0)
                SelectNextControl(ActiveControl, true, true, true, false);
        }


        /// <summary>
        /// The name-change date box joins the tab order only while either name box holds text.
        /// Typing a name makes it reachable, and clearing both takes it out again.
        /// </summary>
        private void eKnevTextBox_Leave(object sender, EventArgs e)
        {
            if (eVnevTextBox.Text != "" || eKnevTextBox.Text != "")
                nevValtDatumMTextBox.TabStop = true;
            else
                nevValtDatumMTextBox.TabStop = false;
        }


        /// <summary>
        /// Fills szVezNevTextBox and szKerNevTextBox from the current names only when they are
        /// empty, so text typed there is never overwritten.
        /// </summary>
        private void kNevTextBox_Leave(object sender, EventArgs e)
        {
            if (szVezNevTextBox.Text == "")
                szVezNevTextBox.Text = vNevTextBox.Text;
            if (szKerNevTextBox.Text == "")
                szKerNevTextBox.Text = kNevTextBox.Text;
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            toolTip.RemoveAll();
        }

        /// <summary>
        /// Shared Leave handler that clears the error set by ErvenytelenDBErtek once the user
        /// leaves the flagged control.
        /// </summary>
        private void ErvenytelenDBErtek_Leave(object sender, EventArgs e)
        {
            if (sender is Control) errorProviderAll.SetError(sender as Control, "");
        }

        private void emlekDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(emlekDatumTextBox, errorProviderAll);
        }

        /// <summary>
        /// The mismatch warning is cleared first, and the cross-check runs only when DatumValidalas
        /// returns a real date rather than DateTime.MinValue.
        /// </summary>
        private void eSzulIdoTextBox_Validating(object sender, CancelEventArgs e)
        {
            errorProviderSzulDatum.SetError(eSzulIdoTextBox, "");
            DateTime d = DatumValidalas(eSzulIdoTextBox, errorProviderAll);
            if (DateTime.MinValue == d) return;
            SzuldatumAdoszambol(eAdoTextBox.Text, eSzulIdoTextBox);
        }

        private void vNevTextBox_Validating(object sender, CancelEventArgs e)
        {
            vNevTextBox.Text = vNevTextBox.Text.Trim();
            errorProviderAll.SetError(vNevTextBox, (vNevTextBox.Text == "" ? "A vezetéknév nem lehet üres!" : ""));
        }

        private void kNevTextBox_Validating(object sender, CancelEventArgs e)
        {
            kNevTextBox.Text = kNevTextBox.Text.Trim();
            errorProviderAll.SetError(kNevTextBox, (kNevTextBox.Text == "" ? "A keresztnév nem lehet üres!" : ""));
        }

        /// <summary>
        /// AdoAzonositoEllenorzes checks the tax ID and fills d with the birth date it contains.
        /// </summary>
        private void adoTextBox_Validating(object sender, CancelEventArgs e)
        {
            DateTime d = new DateTime();
            if (!Segedeszkoz.AdoAzonositoEllenorzes(adoTextBox.Text, ref d))
            {
                errorProviderAll.SetError(adoTextBox, "Hibás azonosító");
                return;
            }
            // The same duplicate query as in Mentes. Here it only sets a field error, without a
            // transaction.
            SZEMELY VAzon = Adatbazis.DB.DbGalnoDor.SZEMELY.FirstOrDefault(v =>
                                        v.VAzon == Globalis.AktualisVAzon &&
                                        v.ADOAZON == adoTextBox.Text &&
                                        v.SZEMELYAZ != AktualisSzemelyAzon);
            if (!(VAzon == null))
            {
                errorProviderAll.SetError(adoTextBox, "Ez az adóazonosító már szerepel az adatbázisban ennél a cégnél!");
                return;
            }

            // Fills the birth date from the tax ID only when the masked box has no typed
            // characters, so a date the user entered is kept.
            if ((DateTime.MinValue < d) && (0 == szulDatumTextBox.MaskedTextProvider.AssignedEditPositionCount))
                szulDatumTextBox.Text = d.toStringSpecHu();
            errorProviderAll.SetError(adoTextBox, "");
        }

        /// <summary>
        /// Shared by TAJ boxes through sender. KotelezoSzoveg's text is appended to the error
        /// message.
        /// </summary>
        private void tajTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox)
            {
                MaskedTextBox mtb = sender as MaskedTextBox;
                errorProviderAll.SetError(mtb, !Segedeszkoz.TajSzamEllenorzes(mtb.Text.Trim(), true) ? 
                                                "Hibás TAJ szám!" + Segedeszkoz.KotelezoSzoveg(mtb) : "");
            }
        }

        private void szulDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            errorProviderSzulDatum.SetError(szulDatumTextBox, "");
            // The two extra arguments differ from the other date fields. A DateTime.MinValue
            // result means no usable date, and the cross-check is skipped.
            DateTime d = DatumValidalas(szulDatumTextBox, errorProviderAll, false, false);
            if (DateTime.MinValue == d) return;
            SzuldatumAdoszambol(adoTextBox.Text, szulDatumTextBox);
        }

        /// <summary>
        /// Compares the birth date in a valid tax ID with the date box. For example, if the tax ID
        /// gives one date and the box holds another, the mismatch message shows the tax ID's date.
        /// The result goes only to errorProviderSzulDatum, so it does not block VaneHiba.
        /// </summary>
        private void SzuldatumAdoszambol(string Adoszam, MaskedTextBox DatumBox)
        {
            DateTime d = new DateTime();
            if (Segedeszkoz.AdoAzonositoEllenorzes(Adoszam, ref d) && d != DatumValidalas(DatumBox, null))
                errorProviderSzulDatum.SetError(DatumBox, String.Format("Az adóazonosítóban kódolt születési dátum({0}) nem egyezik az itt megadottal!", d.toStringSpecHu()));
            else
                errorProviderSzulDatum.SetError(DatumBox, "");
        }

        private void nevValtDatumMTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(nevValtDatumMTextBox, errorProviderAll);
        }

        /// <summary>
        /// The true argument is passed to SzamlaszamValidalas, and errors go to errorProviderAll.
        /// </summary>
        private void szamalaszamTextBox_Validating(object sender, CancelEventArgs e)
        {
            SzamlaszamValidalas(szamalaszamTextBox, errorProviderAll, true);
        }

        private void nyKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            DatumValidalas(nyKezdTextBox, errorProviderAll);
        }

    }
}
