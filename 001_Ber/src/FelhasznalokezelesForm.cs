/*
 * A user-maintenance screen that lists every Felhasznalo in a read-only grid and edits the
 * selected one in the text boxes, the permission combo box and a checked list of companies.
 * Selecting a row stores the user's entity in the row's Tag and passes it to AdatokMegjelenitese,
 * which sets aktualis; aktualis being null means the editor holds a new, unsaved user. Save and
 * delete work on aktualis through the shared Adatbazis.DB context and then call GridBetoltese,
 * which rebuilds the grid and can re-select a user by ID. The checked list and the vallalatok list
 * are matched by index throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A felhasználók (Felhasznalo) és az általuk kezelhető cégek (FelhasznaloCege) karbantartása.
    /// A jelszó csak kódolva (FelhasznaloKezelo.JelszoKodolas) kerül az adatbázisba.
    /// </summary>
    public partial class FelhasznalokezelesForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The optional VAzon parameter means bezarButton_Click can raise the event with no
        /// argument, so handlers receive "" from this form.
        /// </summary>
        public delegate void BezarEventHandler(string VAzon = "");
        public event BezarEventHandler BezarEvent;

        /// <summary> A jogosultsági csoportok (az üres érték a normál felhasználó). </summary>
        private static readonly string[] Csoportok = { FelhasznaloKezelo.AdminCsoport, FelhasznaloKezelo.RiportkeszitoCsoport, "" };
        /// <summary>
        /// Index-aligned with Csoportok and added in this order to the combo box, so a
        /// SelectedIndex maps directly into Csoportok; index 2 is also the fallback for unknown
        /// groups.
        /// </summary>
        private static readonly string[] CsoportNevek = { "Adminisztrátor", "Riportkészítő", "Felhasználó" };

        /// <summary>
        /// Item i of cegekCheckedListBox always stands for vallalatok[i], because both are filled
        /// in the same loop; reordering or editing this list after the constructor would break the
        /// checkbox sync in AdatokMegjelenitese and mentesButton_Click.
        /// </summary>
        private List<VALLAL> vallalatok;
        private Felhasznalo aktualis;

        public FelhasznalokezelesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            CtrlEnterGomb = mentesButton;
            FelvitelGomb = ujButton;
            TorlesGomb = torlesButton;
            RiportGomb = listaButton;
            AltalanosEventekBeallitasa(this);

            // The combo box and checked list must be filled before GridBetoltese, because
            // AdatokMegjelenitese sets SelectedIndex and SetItemChecked by index, and both throw
            // on indexes that do not exist yet.
            csoportComboBox.Items.AddRange(CsoportNevek);
            // The whole table is loaded and then filtered and sorted in memory, leaving out the
            // PeldaCegVAzon company.
            vallalatok = Adatbazis.DB.DbGalnoDor.VALLAL.ToList().Where(v => v.VAzon != Adatbazis.DB.PeldaCegVAzon).OrderBy(v => v.VAzon).ToList();
            foreach (VALLAL vallalat in vallalatok)
                cegekCheckedListBox.Items.Add(Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " - " + vallalat.VNEV);

            GridBetoltese(null);
        }

        private static string CsoportNev(string csoport)
        {
            // Null is treated as "" and compared case-insensitively, so an empty group yields
            // "Felhasználó" and any unmatched value falls back to index 2 as well.
            int i = Array.FindIndex(Csoportok, c => string.Equals(c, csoport ?? "", StringComparison.OrdinalIgnoreCase));
            return i < 0 ? CsoportNevek[2] : CsoportNevek[i];
        }

        private void GridBetoltese(Felhasznalo kijelolendo)
        {
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.Felhasznalo);
            felhasznaloGridView.Rows.Clear();
            foreach (Felhasznalo felhasznalo in Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList().OrderBy(f => f.FelhasznaloNev))
            {
                int idx = felhasznaloGridView.Rows.Add(felhasznalo.FelhasznaloNev, CsoportNev(felhasznalo.JogosultsagCsoport));
                // The entity travels in the row's Tag so that the selection handler can pass the
                // real object to the editor.
                felhasznaloGridView.Rows[idx].Tag = felhasznalo;
                // Matches by ID rather than by reference. Moving CurrentCell changes the
                // selection, and the SelectionChanged handler then loads this user into the
                // editor.
                if (kijelolendo != null && felhasznalo.ID == kijelolendo.ID)
                    felhasznaloGridView.CurrentCell = felhasznaloGridView.Rows[idx].Cells[0];
            }
            // With no rows, no selection event fills the editor, so it is cleared here and
            // aktualis becomes null.
            if (felhasznaloGridView.Rows.Count == 0) AdatokMegjelenitese(null);
        }

        private void felhasznaloGridView_SelectionChanged(object sender, EventArgs e)
        {
            // When there is no current row, the editor keeps whatever it already shows.
            if (felhasznaloGridView.CurrentRow != null)
                AdatokMegjelenitese(felhasznaloGridView.CurrentRow.Tag as Felhasznalo);
        }

        /// <summary>
        /// The password boxes are always emptied, never filled from the stored value; on save, an
        /// empty password keeps the existing one. Company links are loaded lazily, and each
        /// checkbox is set by whether vallalatok[i].VAzon is among the user's FelhasznaloCege rows.
        /// </summary>
        private void AdatokMegjelenitese(Felhasznalo felhasznalo)
        {
            aktualis = felhasznalo;
            nevTextBox.Text = felhasznalo == null ? "" : felhasznalo.FelhasznaloNev;
            szemelyNevTextBox.Text = felhasznalo == null ? "" : felhasznalo.SzemelyNev;
            emailTextBox.Text = felhasznalo == null ? "" : felhasznalo.email;
            jelszoTextBox.Text = jelszo2TextBox.Text = "";
            // Example: a JogosultsagCsoport that matches RiportkeszitoCsoport in any letter case
            // gives "Riportkészítő", which is index 1.
            csoportComboBox.SelectedIndex = felhasznalo == null ? 2 : Array.IndexOf(CsoportNevek, CsoportNev(felhasznalo.JogosultsagCsoport));
            List<string> cegek = new List<string>();
            if (felhasznalo != null)
            {
                if (!felhasznalo.FelhasznaloCege.IsLoaded) felhasznalo.FelhasznaloCege.Load();
                cegek = felhasznalo.FelhasznaloCege.Select(c => c.VAzon).ToList();
            }
            for (int i = 0; i < vallalatok.Count; i++)
                cegekCheckedListBox.SetItemChecked(i, cegek.Contains(vallalatok[i].VAzon));
        }

        private void ujButton_Click(object sender, EventArgs e)
        {
            // The selection is cleared first, because that can raise SelectionChanged; the
            // explicit null call afterwards makes sure the editor ends up empty with aktualis
            // null.
            felhasznaloGridView.ClearSelection();
            AdatokMegjelenitese(null);
            ActiveControl = nevTextBox;
        }

        private void mentesButton_Click(object sender, EventArgs e)
        {
            string nev = nevTextBox.Text.Trim();
            // A SelectedIndex of -1 is clamped to 0, which selects Csoportok[0], the admin group.
            string csoport = Csoportok[Math.Max(csoportComboBox.SelectedIndex, 0)];
            if (nev == "")
            {
                MsgBox.Hiba("A felhasználónevet meg kell adni!", "Hiba!");
                ActiveControl = nevTextBox;
                return;
            }
            // The name check is exact and case-sensitive, and it skips the user being edited by
            // ID, so saving a user under its own name passes.
            if (Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList().Any(f => f.FelhasznaloNev == nev && (aktualis == null || f.ID != aktualis.ID)))
            {
                MsgBox.Hiba("Ilyen nevű felhasználó már létezik!", "Hiba!");
                ActiveControl = nevTextBox;
                return;
            }
            // Two empty boxes pass this check; the next check decides whether an empty password is
            // allowed.
            if (jelszoTextBox.Text != jelszo2TextBox.Text)
            {
                MsgBox.Hiba("A két jelszó nem egyezik!", "Hiba!");
                ActiveControl = jelszoTextBox;
                return;
            }
            if (aktualis == null && jelszoTextBox.Text == "")
            {
                MsgBox.Hiba("Az új felhasználónak jelszót kell adni!", "Hiba!");
                ActiveControl = jelszoTextBox;
                return;
            }
            // Felhasználók mellett legalább egy adminisztrátornak maradnia kell.
            if (csoport != FelhasznaloKezelo.AdminCsoport && !Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList()
                    .Any(f => (aktualis == null || f.ID != aktualis.ID) && string.Equals(f.JogosultsagCsoport, FelhasznaloKezelo.AdminCsoport, StringComparison.OrdinalIgnoreCase)))
            {
                // This fires when the saved group is not admin and no other user is an admin, for
                // example when demoting the only admin or when creating the first user as a
                // non-admin.
                MsgBox.Hiba("Legalább egy adminisztrátor jogosultságú felhasználónak lennie kell!", "Hiba!");
                return;
            }

            // A new entity is attached with AddObject before its properties are set, so the same
            // code below fills in both new and existing users.
            Felhasznalo felhasznalo = aktualis;
            try
            {
                if (felhasznalo == null)
                {
                    felhasznalo = new Felhasznalo();
                    Adatbazis.DB.DbGalnoDor.Felhasznalo.AddObject(felhasznalo);
                }
                felhasznalo.FelhasznaloNev = nev;
                felhasznalo.SzemelyNev = szemelyNevTextBox.Text.Trim();
                felhasznalo.email = emailTextBox.Text.Trim();
                felhasznalo.JogosultsagCsoport = csoport;
                // The password is replaced only when one was typed, and only its JelszoKodolas
                // result is stored.
                if (jelszoTextBox.Text != "")
                    felhasznalo.Jelszo = FelhasznaloKezelo.JelszoKodolas(jelszoTextBox.Text);

                // A newly added entity has no stored links to load, so Load is called only for
                // existing users.
                if (felhasznalo.EntityState != System.Data.EntityState.Added && !felhasznalo.FelhasznaloCege.IsLoaded)
                    felhasznalo.FelhasznaloCege.Load();
                // Each company is compared with the user's links: a link is added if the company
                // is checked but not linked, deleted if it is linked but unchecked, and left alone
                // otherwise. For example, checking company 2 and unchecking company 5 adds one
                // FelhasznaloCege and deletes one.
                for (int i = 0; i < vallalatok.Count; i++)
                {
                    string vazon = vallalatok[i].VAzon;
                    FelhasznaloCege cege = felhasznalo.FelhasznaloCege.FirstOrDefault(c => c.VAzon == vazon);
                    if (cegekCheckedListBox.GetItemChecked(i) && cege == null)
                        felhasznalo.FelhasznaloCege.Add(new FelhasznaloCege() { VAzon = vazon });
                    else if (!cegekCheckedListBox.GetItemChecked(i) && cege != null)
                        Adatbazis.DB.DbGalnoDor.DeleteObject(cege);
                }
                // If SaveDB returns false, the method returns without reloading the grid, so the
                // entered data stays in the editor.
                if (!Adatbazis.DB.SaveDB(true, true)) return;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a felhasználó mentése közben!", "Hiba!");
                return;
            }
            // The saved user is re-selected by its ID after the reload.
            GridBetoltese(felhasznalo);
            ActiveControl = felhasznaloGridView;
        }

        private void torlesButton_Click(object sender, EventArgs e)
        {
            if (aktualis == null) return;
            // The name is compared ordinally and case-sensitively with the logged-in user.
            if (string.Equals(aktualis.FelhasznaloNev, Globalis.Felhasznalo.Nev, StringComparison.Ordinal))
            {
                MsgBox.Hiba("A bejelentkezett felhasználó nem törölhető!", "Hiba!");
                return;
            }
            // Deleting the last admin is refused only while other users exist. For example, 1
            // admin and 2 users means refused, while a table holding only that admin allows the
            // deletion.
            if (string.Equals(aktualis.JogosultsagCsoport, FelhasznaloKezelo.AdminCsoport, StringComparison.OrdinalIgnoreCase)
                && Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList().Count(f => string.Equals(f.JogosultsagCsoport, FelhasznaloKezelo.AdminCsoport, StringComparison.OrdinalIgnoreCase)) == 1
                && Adatbazis.DB.DbGalnoDor.Felhasznalo.Count() > 1)
            {
                MsgBox.Hiba("Legalább egy adminisztrátor jogosultságú felhasználónak lennie kell!", "Hiba!");
                return;
            }
            if (MsgBox.Show("Biztosan törli a(z) " + aktualis.FelhasznaloNev + " felhasználót?", "Törlés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) != MsgBoxDialogResult.Yes)
                return;
            try
            {
                // The links are deleted before the user itself, and ToList takes a copy because
                // DeleteObject changes the collection being enumerated.
                if (!aktualis.FelhasznaloCege.IsLoaded) aktualis.FelhasznaloCege.Load();
                foreach (FelhasznaloCege cege in aktualis.FelhasznaloCege.ToList())
                    Adatbazis.DB.DbGalnoDor.DeleteObject(cege);
                Adatbazis.DB.DbGalnoDor.DeleteObject(aktualis);
                Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a felhasználó törlése közben!", "Hiba!");
            }
            // The grid is reloaded both after a successful delete and after an error, with no row
            // re-selected.
            GridBetoltese(null);
        }

        private void listaButton_Click(object sender, EventArgs e)
        {
            var adatok = new List<object>();
            // Each report row holds the name, the group's display name and the user's companies in
            // display form, sorted and joined with ", ".
            foreach (Felhasznalo felhasznalo in Adatbazis.DB.DbGalnoDor.Felhasznalo.ToList().OrderBy(f => f.FelhasznaloNev))
            {
                if (!felhasznalo.FelhasznaloCege.IsLoaded) felhasznalo.FelhasznaloCege.Load();
                adatok.Add(new
                {
                    NEV = felhasznalo.FelhasznaloNev,
                    CSOPORT = CsoportNev(felhasznalo.JogosultsagCsoport),
                    CEGEK = string.Join(", ", felhasznalo.FelhasznaloCege.Select(c => Segedeszkoz.VAzonMegjelenitFormara(c.VAzon)).OrderBy(c => c).ToArray())
                });
            }
            var riport = new RiportEgyszeru("DataSet", "FelhasznalokReport.rdlc", adatok.AsQueryable());
            var riportForm = new ReportForm(riport, null);
            // This form stays disabled until VarAmigKeszenlesz returns.
            this.Enabled = false;
            PopupFormBeallitas(riportForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            this.Enabled = true;
            ActiveControl = felhasznaloGridView;
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            // The event is raised before Close, without a VAzon argument.
            if (BezarEvent != null) BezarEvent();
            Close();
        }
    }
}
