/*
 * Base form for payroll-style forms that can snapshot the current SZAMFEJT record in memory and
 * later write that snapshot back. SzamfejtesMent clones the record, its seven child collections
 * and its NORA into private fields. SzamfejtesVisszaallit then either restores from those clones
 * or, if no snapshot was taken, deletes the record, all in one database transaction. Derived forms
 * must set szamfejtes before calling either method. Text boxes get a highlight colour while
 * focused: AktivBoxEventekBeallitasa wires Box_Enter and Box_Leave, which share the
 * MentettBoxHatter field. Static helpers build the person label and show common warnings.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;
#endregion
namespace Ber
{
    /// <summary>
    /// Számfejtés jellegű formok alapja
    /// </summary>
    public class SzamfejtesAlapForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region Adattagok
        protected JogviszonyTorzsForm jogviszonyTorzsForm;
        protected Szamfejtes szamfejtes;
        protected bool UjSzamfejtes;
        /// <summary>
        /// Holds the snapshot taken by SzamfejtesMent. While it is null, SzamfejtesVisszaallit
        /// treats the record as newly created and deletes it instead of restoring it.
        /// </summary>
        SZAMFEJT mentettSzamfejtes = null;
        /// <summary>
        /// Holds a clone of the record's NORA. It stays null when the record had no NORA at
        /// snapshot time.
        /// </summary>
        NORA mentettNaptar = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Csak megtekintés módban hívtuk meg?
        /// </summary>
        public bool CsakMegtekintes { get; set; }
        /// <summary>
        /// Holds the background colour of the box that currently has focus. One field serves all
        /// boxes, which works because Enter and Leave alternate for one box at a time.
        /// </summary>
        protected Color MentettBoxHatter = Color.Black;
        #endregion
        #region Konstruktor
        public SzamfejtesAlapForm()
        {
            this.InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Bezáráskor a Mono a form összes kontrollját validálja (a .NET csak az aktívat): csoportos
        /// validálásként fut, így a kontrollok eseményei nem számolják újra a már mentett számfejtést
        /// (a számolás a nullázott értékeket menti, a kiszámoltakat már semmi).
        /// </summary>
        public override bool ValidateChildren()
        {
            // Always reports success whatever the validation finds, so validation never blocks
            // closing the form.
            ValidateChildren(this);
            return true;
        }
        protected void SzamfejtesVisszaallit()
        {
            System.Data.Common.DbTransaction t = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction();
            // Any failure rolls back the transaction and is passed on to the caller.
            try
            {
                // No snapshot exists, so the record is deleted. If it had ONELL set, the record
                // its ONELLSZAMF points to is marked AKTUALIS again first.
                if (mentettSzamfejtes == null)
                {
                    if (szamfejtes.szDB.ONELL)
                    {
                        SZAMFEJT szAktualis = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(sz => (sz.SZAMFAZON == szamfejtes.szDB.ONELLSZAMF));
                        // When no record matches ONELLSZAMF, the deletion still goes ahead without
                        // re-marking anything.
                        if (szAktualis != null)
                            szAktualis.AKTUALIS = true;
                    }
                    Adatbazis.DB.DbGalnoDor.DeleteObject(szamfejtes.szDB);
                }
                else
                {
                    // Restores the header fields from the snapshot. The child rows are then
                    // rebuilt in two passes: first delete the current ones, then add clones of the
                    // saved ones.
                    szamfejtes.szDB.Copy(mentettSzamfejtes);

                    // ToList takes a copy first, because deleting entities changes the live
                    // collection that is being iterated.
                    foreach (SZTAVOL sztavol in szamfejtes.szDB.SZTAVOL.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(sztavol);
                    foreach (SZTBEL sztbel in szamfejtes.szDB.SZTBEL.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(sztbel);
                    foreach (SZBERPOT szberpot in szamfejtes.szDB.SZBERPOT.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(szberpot);
                    foreach (SZEJUT szejut in szamfejtes.szDB.SZEJUT.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(szejut);
                    foreach (SZLEVON szlevon in szamfejtes.szDB.SZLEVON.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(szlevon);
                    foreach (SZNEMREND sznemrend in szamfejtes.szDB.SZNEMREND.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(sznemrend);
                    foreach (SzamfejtModositottAdat szModAdat in szamfejtes.szDB.SzamfejtModositottAdat.ToList())
                        Adatbazis.DB.DbGalnoDor.DeleteObject(szModAdat);

                    // Clones are added instead of the snapshot objects themselves, so the snapshot
                    // keeps its own children and can be used for another restore.
                    foreach (SZTAVOL sztavol in mentettSzamfejtes.SZTAVOL)
                        szamfejtes.szDB.SZTAVOL.Add((SZTAVOL)sztavol.Clone());
                    foreach (SZTBEL sztbel in mentettSzamfejtes.SZTBEL)
                        szamfejtes.szDB.SZTBEL.Add((SZTBEL)sztbel.Clone());
                    foreach (SZBERPOT szberpot in mentettSzamfejtes.SZBERPOT)
                        szamfejtes.szDB.SZBERPOT.Add((SZBERPOT)szberpot.Clone());
                    foreach (SZEJUT szejut in mentettSzamfejtes.SZEJUT)
                        szamfejtes.szDB.SZEJUT.Add((SZEJUT)szejut.Clone());
                    foreach (SZLEVON szlevon in mentettSzamfejtes.SZLEVON)
                        szamfejtes.szDB.SZLEVON.Add((SZLEVON)szlevon.Clone());
                    foreach (SZNEMREND sznemrend in mentettSzamfejtes.SZNEMREND)
                        szamfejtes.szDB.SZNEMREND.Add((SZNEMREND)sznemrend.Clone());
                    foreach (SzamfejtModositottAdat szModAdat in mentettSzamfejtes.SzamfejtModositottAdat)
                        szamfejtes.szDB.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)szModAdat.Clone());
                    // NORA is only overwritten when both a saved copy and a current NORA exist; a
                    // missing one is never recreated.
                    if (mentettNaptar != null)
                        if (szamfejtes.szDB.NORA != null)
                            szamfejtes.szDB.NORA.Copy(mentettNaptar);
                }
                // SaveChanges must run before Commit so that the deletes and inserts belong to
                // this transaction.
                Adatbazis.DB.DbGalnoDor.SaveChanges();
                t.Commit();
            }
            catch
            {
                // Rolls back the database work and rethrows the original exception to the caller.
                // The in-memory entity objects keep the changes already applied to them.
                t.Rollback();
                throw;
            }
        }
        protected void SzamfejtesMent()
        {
            // Should be called before editing starts. Each call replaces the header snapshot and
            // rebuilds its child lists from the current database record.
            mentettSzamfejtes = (SZAMFEJT)szamfejtes.szDB.Clone();
            foreach (SZTAVOL sztavol in szamfejtes.szDB.SZTAVOL)
                mentettSzamfejtes.SZTAVOL.Add((SZTAVOL)sztavol.Clone());
            foreach (SZTBEL sztbel in szamfejtes.szDB.SZTBEL)
                mentettSzamfejtes.SZTBEL.Add((SZTBEL)sztbel.Clone());
            foreach (SZBERPOT szberpot in szamfejtes.szDB.SZBERPOT)
                mentettSzamfejtes.SZBERPOT.Add((SZBERPOT)szberpot.Clone());
            foreach (SZEJUT szejut in szamfejtes.szDB.SZEJUT)
                mentettSzamfejtes.SZEJUT.Add((SZEJUT)szejut.Clone());
            foreach (SZLEVON szlevon in szamfejtes.szDB.SZLEVON)
                mentettSzamfejtes.SZLEVON.Add((SZLEVON)szlevon.Clone());
            foreach (SZNEMREND sznemrend in szamfejtes.szDB.SZNEMREND)
                mentettSzamfejtes.SZNEMREND.Add((SZNEMREND)sznemrend.Clone());
            foreach (SzamfejtModositottAdat szModAdat in szamfejtes.szDB.SzamfejtModositottAdat)
                mentettSzamfejtes.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)szModAdat.Clone());
            if (szamfejtes.szDB.NORA != null)
                mentettNaptar = (NORA)szamfejtes.szDB.NORA.Clone();
        }
        protected void VolteBervaltozas()
        {
        }
        #region Textboxok/Comboboxok eventjei
        protected void Box_Enter(object sender, EventArgs e)
        {
            // Only boxes accepted by EzTextBoxJellegu are recoloured. Their current background is
            // saved first so Box_Leave can put it back.
            if ((sender is TextBoxBase) && EzTextBoxJellegu((TextBoxBase)sender))
            {
                MentettBoxHatter = ((TextBoxBase)sender).BackColor;
                ((TextBoxBase)sender).BackColor = Allando.AktivTextboxSzin;
            }
        }
        protected void Box_Leave(object sender, EventArgs e)
        {
            if ((sender is TextBoxBase) && EzTextBoxJellegu((TextBoxBase)sender))
            {
                ((TextBoxBase)sender).BackColor = MentettBoxHatter;
            }
        }
        protected void AktivBoxEventekBeallitasa()
        {
            // Call this once per form. A second call adds the handlers again, so Enter would fire
            // twice and the second run would store the highlight colour as the saved background.
            List<Control> konts = OsszesKontroll(this);
            foreach (Control kontroll in konts)
            {
                if (kontroll is TextBoxBase)
                {
                    kontroll.Enter += new EventHandler(Box_Enter);
                    kontroll.Leave += new EventHandler(Box_Leave);
                }
            }
        }
        #endregion
        /// <summary>
        /// Static, so it can be called without a form instance; it does nothing in view-only mode.
        /// The pension-period end is checked only when its start does not fall inside the payroll
        /// period.
        /// </summary>
        protected static void KozosFigyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes) return;
            // Extrém esetek jelzése figyelmeztetésben
            string alany = Segedeszkoz.TeljesNev(szamfejtes.szDB) + " (" + szamfejtes.szDB.Adoazonosito + ")";
            if (szamfejtes.szDB.NyugdijasIdoszakKezdet.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
                MsgBox.Show("A személy a számfejtési időszakában esik a nyugdíjas időszakának kezdete!", alany);
            else
                if (szamfejtes.szDB.NyugdijasIdoszakVeg.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg))
                    MsgBox.Show("A személy a számfejtési időszakában esik a nyugdíjas időszakának vége!", alany);
            // Ha EKHÓ-s vagy EHÓ-s, és van már későbbi aktuális számfejtése, akkor figyelmeztetés
            if ((szamfejtes.szDB.EKHOsJovedelem > 0) || (szamfejtes.szDB.EHOMunkavallaloOsszeg > 0))
            {
                SZAMFEJT szamfejtesMar = szamfejtes.szDB.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => (s.IDOSZAK > Ber.Globalis.AktualisHonapInt) && s.AKTUALIS == true);
                if (szamfejtesMar != null)
                {
                    MsgBox.Show("Az adónemre (EKHO, EHO) vonatkozó felső határ miatt a személy későbbi számfejtései felülvizsgálandók!", "Figyelmeztetés! " + alany, MsgButtons.OK, MsgBoxIcon.Warning);
                    log.FatalFormat("Az adónemre (EKHO, EHO) vonatkozó felső határ miatt a személy későbbi számfejtései felülvizsgálandók! - figyelmeztetést tudomásul vette ({0})", Globalis.Felhasznalo.Nev);
                }
            }
        }
        /// <summary>
        /// Builds the label "full name (tax id)", the same text KozosFigyelmeztetesek builds
        /// inline.
        /// </summary>
        protected static string Alany(Szamfejtes szamfejtes)
        {
            return Segedeszkoz.TeljesNev(szamfejtes.szDB) + " (" + szamfejtes.szDB.Adoazonosito + ")";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "SzamfejtesAlapForm";
        }
    }
}
