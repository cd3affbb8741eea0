/*
 * Drives the employment-relationship edit form: saving or discarding the record, showing the form,
 * and working out which tab pages and controls appear for the chosen employment kind, employment
 * mode and enterprise type (vallalt.VTIPUS). Show loads the data and sets the first focus. Picking
 * a kind runs foglJellListaControl_Validating, which moves tab pages between tabControl and the
 * hidden DummyTabControl, rebuilds the mode list and adjusts labels and groups. Picking a mode
 * runs a narrower pass. KellEMutatni reads each control's Tag rules (Jelleg=[..], Mod=[..],
 * VTipus=[..], DefNonVisible) against the current selections. ElozoFoglJelleg and ElozoFoglMod
 * remember the last applied choice, so an unchanged choice is not applied twice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ClassExtensions;
using log4net;

namespace Ber
{
    /// <summary>
    /// Jogviszony form
    /// </summary>
    public partial class JogviszonyTorzsForm : OsForm
    {

        #region ESemenyek
        /// <summary>
        /// Mentés gomb esemény: ellenőrzi az adatokat, rákérdez a mentésre,
        /// majd menti a jogviszonyt és figyelmeztet, ha az utolsó munkanap vagy a kilépés dátuma változott
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Reloads the JOGVISZONY set before the first check, so validation runs against the
            // current database rows and not only the cached entities.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.JOGVISZONY);
            // First full validation pass with argument true; on failure the method returns before
            // the user is asked anything and nothing is saved.
            if (!TeljesValidalas(true)) return;
            // The default button is Yes (Button1). Answering No leaves the form open with nothing
            // written.
            if (MsgBoxDialogResult.No == MsgBox.Show("Menti a jogviszony adatait?", "Jogviszony mentése", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button1)) return;
            // The history records are saved before the relationship itself, in both branches, and
            // outside the transaction opened below.
            ElozmenyekMentese();
            // A new relationship is saved inside a serializable transaction on the shared
            // connection. An existing one is saved directly.
            if (UjJogviszony)
            {
                //transation zárás
                using (var transaction =
                        Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    // Reloads and validates a second time, now with false, inside the transaction.
                    // A change made from another workstation between the first check and this
                    // point is caught here. Because of short-circuit evaluation, AdatokMentese
                    // runs only when this validation passes.
                    Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.JOGVISZONY);
                    if (!TeljesValidalas(false) || !AdatokMentese())
                    {
                        // The same message is shown whether validation or the save failed. The
                        // rollback follows, and the form stays open.
                        MsgBox.Hiba("Az adatbázisban a személyt megváltoztatták egy másik munkaállomásról, a jogviszony mentése sikertelen!", "Hiba!");
                        transaction.Rollback();
                        return;
                    }
                    // Commits only after both the second validation and the save succeeded.
                    transaction.Commit();
                }
            }
            else
            {
                // An existing record is saved without an explicit transaction. A failed save
                // returns here silently and leaves the form open.
                if (!AdatokMentese()) return;
            }

            // Reads the last-working-day and exit dates from the text boxes and compares them with
            // the values held by jogviszony. The warning below fires only when the entity already
            // has a value and it differs. A date that was empty before never triggers it.
            var utolsoMunkanap = DatumValidalas(utolsoMnapTextBox, null, true, false);
            var kilepes = DatumValidalas(kilepDatumTextBox, null, true, false);
            if ((jogviszony.UTMUNKNAP.HasValue && utolsoMunkanap != jogviszony.UTMUNKNAP.Value) ||
                (jogviszony.KILEPES.HasValue && kilepes != jogviszony.KILEPES.Value))
            {
                // The warning only informs the user. Nothing here deletes the payroll calculations
                // between the two dates.
                MsgBox.Show("Ha változik az utolsó munkanap vagy a kilépés dátuma, az összes olyan számfejtést ami két dátum között van (beleértve azt a hónapot amikor az utolsó mukanap van és a kilépés hónapját) törlöni kell és új számfejtést kell felvinni!", "Figyelem!",
                                MsgButtons.OK, MsgBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // The log entry carries the user's name and the last-working-day value held by the
                // entity.
                log.Warn("A felhaszbalo(" + Globalis.Felhasznalo.Nev + ") megvaltoztatta az utolso munkanap datumat!" + jogviszony.UTMUNKNAP.toStringSpecHu());
            }
            // The save path sets the Balrol display mode. The cancel path sets Jobbrol instead.
            Megjelenites = Ber.OsForm.MegjelenitesiMod.Balrol;
            // The form closes only when the jogviszonyTorzsBezarEvent callback is set. Without it the form stays open
            // after a successful save.
            if (jogviszonyTorzsBezarEvent != null)
            {
                // The callback runs before Close, so the caller is notified while the form still
                // exists.
                jogviszonyTorzsBezarEvent();
                this.Close();
            }
        }
        /// <summary>
        /// Mégse gomb esemény, csak ebben a formban kilépés adatbázis mentés nélkül
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter keeps the form open with its
            // edits.
            if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés",
                    MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;
            // An entity that was added but never saved is detached, so the shared context stops
            // tracking it and a later save elsewhere will not insert it.
            if (jogviszony != null && jogviszony.EntityState == System.Data.EntityState.Added)
                Adatbazis.DB.DbGalnoDor.JOGVISZONY.Detach(jogviszony);
            // A StoreWins refresh overwrites in-memory edits on the tracked JOGVISZONY entities
            // with the database values, which throws away this form's unsaved changes.
            Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbGalnoDor.JOGVISZONY);
            // The cancel path uses the Jobbrol display mode, the opposite of the save path.
            Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            if (jogviszonyTorzsBezarEvent != null)
            {
                jogviszonyTorzsBezarEvent();
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Validalni e beallitjak ha nem jó a datum és megjelennek!
        /// </summary>
        /// <param name="kontroll">control amire adatbazisban nem jó a datum és fel kell irni megfoletve</param>
        /// <param name="lathatosagEllenorzes">visible tagas</param>
        private void ErvenytelenDBErtek(Control kontroll, bool lathatosagEllenorzes = true)
        {
            // With visibility checking on, a control that KellEMutatni hides (with DefNonVisible
            // rules honoured) is not marked.
            if (lathatosagEllenorzes && !(KellEMutatni(kontroll, true))) return;
            // A control's parent is its tab page, and that page's parent is the tab control. When
            // that is DummyTabControl, the control sits on a hidden page and is left unmarked.
            if (kontroll.Parent != null && kontroll.Parent.Parent != null &&
                kontroll.Parent.Parent.Equals(DummyTabControl)) return;
            // Hands the control to the overload that takes an error provider, always using
            // errorProviderAll.
            ErvenytelenDBErtek(kontroll, errorProviderAll);
        }
        /// <summary>
        /// megjelenites
        /// </summary>
        /// <param name="Modal"></param>
        public override void Show(bool Modal)
        {
            // Data is loaded before positioning and animation, so the controls already hold their
            // values when they appear.
            AdatokBetoltese();
            AutomatikusPozicioAllitas();
            Animacio(false);
            // For a new relationship, focus starts on the employment-kind list, since that choice
            // configures the rest of the form. When the enterprise type is Ostermelo3, focus goes
            // to the entry-date box instead.
            if (UjJogviszony)
            {
                ActiveControl = foglJellListaControl;
                foglJellListaControl.Focus();
                if (vallalt.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    // The selected tab page is focused first, so that focusing the entry-date box
                    // on that page takes effect.
                    tabControl.SelectedTab.Focus();
                    ActiveControl = belepDatumTextBox;
                    belepDatumTextBox.Focus();
                }
            }
            else
            {
                tabControl.SelectedTab.Focus();
                ActiveControl = belepDatumTextBox;
                belepDatumTextBox.Focus();
            }
            // Closes the stopwatch entry named "JogviszonyForm" once the form is shown.
            Globalis.StopperVege("JogviszonyForm");
        }

        #region Control tulajdonságok kezelése

        #region control lathatosag, tag alapjan

        /// <summary>
        /// control lathatosaganak beallitasa a TAG mezo alapjan a jelenlegi adatok alapjan
        /// </summary>
        /// <param name="kontroll">ellenörzendő controll</param>
        /// <param name="DefNonVisibleHasznalt">van e defnonvisible control</param>
        /// <returns>megjelenithető e a ez a control vagy sem</returns>
        private bool KellEMutatni(Control kontroll, bool DefNonVisibleHasznalt = false)
        {
            // A null control counts as hidden.
            if (kontroll == null)
                return false;

            // For the Egyeb5 kind, the eight őstermelő labels and text boxes are always shown,
            // whatever their Tag says.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5 &&
                (kontroll.Name == "ostermIgszTextBoxLabel" ||
                kontroll.Name == "ostermIgszTextBox" ||
                kontroll.Name == "ostermRegszTextBoxLabel" ||
                kontroll.Name == "ostermRegszTextBox" ||
                kontroll.Name == "ostermAdoTextBoxLabel" ||
                kontroll.Name == "ostermAdoTextBox" ||
                kontroll.Name == "ostermCsalGazdSzamTextBoxLabel" ||
                kontroll.Name == "ostermCsalGazdSzamTextBox")) return true;

            // A control whose Tag is not a string has no rules and is shown.
            if (kontroll.Tag as string == null)
                return true;
            // Spaces are stripped so that "Jelleg = [A, B]" parses like "Jelleg=[A,B]".
            string tmp = kontroll.Tag.ToString().Replace(" ", "").Replace("\t ", "");

            // Rules are separated by ';'. Example: Tag
            // "Jelleg=[Alkalmazott,Kozfogl];DefNonVisible" with kind Alkalmazott2. The first
            // element becomes "Alkalmazott,Kozfogl", which contains "Alkalmazott", so the loop
            // continues. The second element then hides the control only if DefNonVisibleHasznalt
            // is true.
            String[] tagp = tmp.Split(new[] { ';' });
            bool mehet = true;

            foreach (string elem in tagp)
            {
                // Matching uses a substring search (IndexOf), not an exact list lookup. When the
                // mapping method returns "" for an unknown id, IndexOf("") is 0, so any non-empty
                // list matches.
                if (elem.Replace("]", "").IndexOf("Jelleg=[") != -1)
                {
                    var jelzoava = elem.Replace("]", "").Replace("Jelleg=[", "");
                    // An empty list such as "Jelleg=[]" places no restriction. A list that lacks
                    // the current kind's word hides the control at once.
                    if (jelzoava != "" &&
                        jelzoava.IndexOf(FoglJellegString(foglJellListaControl.KivalasztottAzon)) == -1)
                        return false;
                    // Moves to the next element, so one element is never tested against several
                    // keys.
                    continue;
                }
                if (elem.Replace("]", "").IndexOf("Mod=[") != -1)
                {
                    // The Mod rule works the same way as the Jelleg rule, using the word for the
                    // selected employment mode.
                    var jelzoava = elem.Replace("]", "").Replace("Mod=[", "");
                    if (jelzoava != "" &&
                        jelzoava.IndexOf(FoglModString(foglModListaControl.KivalasztottAzon)) ==
                        -1)
                        return false;
                    continue;
                }
                if (elem.Replace("]", "").IndexOf("VTipus=[") != -1)
                {
                    // The VTipus rule checks the list against the enterprise type of vallalt.
                    var jelzoava = elem.Replace("]", "").Replace("VTipus=[", "");
                    if (jelzoava != "")
                    {
                        // For an Ostermelo3 enterprise where the kind is not Ostermelo_Vallakozo1,
                        // the list passes if it names either "Ostermelo" or "Egyeni". Such people
                        // therefore also see controls marked for individual entrepreneurs.
                        if (vallalt.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3 &&
                            foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                        {
                            if (jelzoava.IndexOf(VTipusString(vallalt.VTIPUS)) == -1 &&
                                jelzoava.IndexOf(VTipusString(Allando.VallalkozasTipusa.Egyeni2)) == -1)
                                return false;
                            continue;
                        }
                        // In every other case, the list must contain the word for the enterprise's
                        // own type.
                        if (jelzoava.IndexOf(VTipusString(vallalt.VTIPUS)) == -1)
                            return false;
                    }
                    continue;
                }
                // DefNonVisible hides the control only when the caller asks for it. Unrecognised
                // elements are ignored.
                if (elem.IndexOf("DefNonVisible") != -1)
                {
                    if (DefNonVisibleHasznalt)
                        return false;
                }
            }
            // Reaching this point means no rule rejected the control, so it is shown.
            return mehet;
        }
        /// <summary>
        /// String visszaadása a foglalkoztatáas jellege azonosítja alapján a tag mezőnek való megfelelésnek a vizsgálatához
        /// </summary>
        /// <param name="FoglJellegAzon">foglalkoztatási jellege azonosítója</param>
        /// <returns>tag mezői a megallapitaasakent hasonlitanak oda</returns>
        private string FoglJellegString(string FoglJellegAzon)
        {
            // Maps an employment-kind id to the word used in Tag Jelleg lists, e.g. Alkalmazott2
            // gives "Alkalmazott". Any unlisted id gives "".
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return "Vallalkozo_Ostermelo";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.Alkalmazott2)
                return "Alkalmazott";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                return "Szakmunkas";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                return "Kozfogl";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.Egyeb5)
                return "Egyeb";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return "Egyszerusitett";
            if (FoglJellegAzon == Allando.FoglalkoztatasJellege.Bedolgozo7)
                return "Bedolgozo";
            return "";
        }
        /// <summary>
        /// String visszaadása a foglalkoztatáas módja azonosítja alapján a tag mezőnek való megfelelésnek a vizsgálatához
        /// </summary>
        /// <param name="FoglModAzon">foglalkoztatási mód azonosítója</param>
        /// <returns>tag mezői a megallapitaasakent hasonlitanak oda</returns>
        private string FoglModString(string FoglModAzon)
        {
            // Maps an employment-mode id to the word used in Tag Mod lists. Ids not listed here,
            // such as FilmipariStatiszta9, give "".
            if (FoglModAzon == Allando.FoglalkoztatasModja.FoFoglalkozas1)
                return "FoFoglalkozas";
            if (FoglModAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
                return "MellekFoglalkozas";
            if (FoglModAzon == Allando.FoglalkoztatasModja.Nyugdijas3)
                return "Nyugdijas";
            if (FoglModAzon == Allando.FoglalkoztatasModja.KulfoldiSZMentes4)
                return "KulfoldiSZMentes";
            if (FoglModAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles5)
                return "KulfoldiSZKoteles";
            if (FoglModAzon == Allando.FoglalkoztatasModja.Alkalmi6)
                return "Alkalmi";
            if (FoglModAzon == Allando.FoglalkoztatasModja.MezogazdIdeny7)
                return "MezogazdIdeny";
            if (FoglModAzon == Allando.FoglalkoztatasModja.TurisztIdeny8)
                return "TurisztIdeny";
            return "";
        }
        /// <summary>
        /// String visszaadása a vállalkozás tipusa azonosítja alapján a tag mezőnek való megfelelésnek a vizsgálatához
        /// </summary>
        /// <param name="VTipusAzon">Vállalkozás tipus azonosítója</param>
        /// <returns>tag mezői a megallapitaasakent hasonlitanak oda</returns>
        private string VTipusString(string VTipusAzon)
        {
            // Maps an enterprise-type id to the word used in Tag VTipus lists. Unlisted ids give
            // "".
            if (VTipusAzon == Allando.VallalkozasTipusa.Tarsas1)
                return "Tarsas";
            if (VTipusAzon == Allando.VallalkozasTipusa.Egyeni2)
                return "Egyeni";
            if (VTipusAzon == Allando.VallalkozasTipusa.Ostermelo3)
                return "Ostermelo";
            return "";
        }
        #endregion

        #region control tulajaonsagainak beallitasa foglalkoztatasi jellege vagy tipusa valasztaskor egymassal valo osszehangolasa

        /// <summary>
        /// Runs when the employment-kind list is validated. A null sender is passed on as
        /// EloszorJelenikMeg=true.
        /// </summary>
        private void foglJellListaControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //ha elötte beallitotta az azonosnak akkor nem kell ujra batalni;
            if (ElozoFoglJelleg == foglJellListaControl.KivalasztottAzon) return;
            // KontrollokAlaphelyzetbe runs before the reconfiguration. The kind-specific overrides
            // below are applied after it.
            KontrollokAlaphelyzetbe();
            // The selected page is captured before the pages are moved between the two tab
            // controls, because moving pages changes the selection.
            TabPage current_page = tabControl.SelectedTab;
            KontrollKonfiguracioBeallitasa(true, sender == null);//metodus azert kell mert ezta része nem lett volna visibles ha egybol a jellegre valasztok
            ValidateChildren(tabControl);// mind a Tag mezoje alapjan kell ellenörizni esetleg engedelyezni
            // A trainee (SzakmunkasTanulo3) gets wage form Ido1 and the "TSZ díj:" label, and
            // weekly hours may be zero or empty. Egyszerusitett gets the same relaxed hours
            // without a forced wage form.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                berFormListaControl.KivalasztottAzon = Allando.BerezesiForma.Ido1;
                haviberLabel.Text = "TSZ díj:";
                hetiMunkaidoTextBox.LehetNulla = true;
                hetiMunkaidoTextBox.LehetUres = true;
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                haviberLabel.Text = "Bér:";
                hetiMunkaidoTextBox.LehetNulla = true;
                hetiMunkaidoTextBox.LehetUres = true;
            }
            else
                haviberLabel.Text = "Havibér:";
            // The FEOR code is mandatory only for Alkalmazott2. For an őstermelő kind on an
            // Ostermelo3 enterprise, it is also cleared.
            if (foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                fEORListaControl.LehetUres = true;
                if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalt.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                    fEORListaControl.KivalasztottAzon = "";
            }
            else
                fEORListaControl.LehetUres = false;

            // These four kinds hide the wage-supplement and TB groups and show the "next page"
            // buttons.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5
                || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                BerpotlekGroupBox.Visible = false;
                //nextTabGombok visibleok
                jutPageNextButton.Visible = true;
                TBEllatasGroupBox.Visible = false;
                levPageNextButton.Visible = true;
                // Egyeb5 also hides the previous-wage and previous-hours groups. The other three
                // kinds in this branch leave those two groups as they were.
                if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5)
                {
                    ElozoHaviBerGroupBox.Visible = false;
                    ElozoMunkIdoGroupBox.Visible = false;
                }
            }
            else
            {
                BerpotlekGroupBox.Visible = true;
                jutPageNextButton.Visible = false;
                TBEllatasGroupBox.Visible = true;
                levPageNextButton.Visible = false;
                ElozoHaviBerGroupBox.Visible = true;
                ElozoMunkIdoGroupBox.Visible = true;
            }
            #region hetitavollgridview
            // The weekly absence grid is hidden for Egyeb5 and Egyszerusitett and shown for every
            // other kind.
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5
                || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                HTavolGridView.Visible = false;
            }
            else
            {
                HTavolGridView.Visible = true;
            }
            #endregion
            // Default codes are recalculated after the kind changes, since they may depend on it.
            AlapertAlkMinKodokBeallitasa();
            AlapertJogcimKodokBeallitasa();
            // Focus moves to the mode list, the next choice after the kind.
            foglModListaControl.Focus();
            // The cache is updated only after the whole configuration, and the early return at the
            // top depends on it.
            ElozoFoglJelleg = foglJellListaControl.KivalasztottAzon;
            //visszalépünk az előzőleg kiválasztott lapra, ha az még látható, különben az elsőre
            if (current_page != null && current_page.Parent == tabControl) // a new relationship has no page before its kind is chosen
                tabControl.SelectTab(current_page);
            else tabControl.SelectTab(0);
            tabControl.Refresh();
            // Re-evaluates the family-contribution field, since it depends on the kind.
            CsaladiJarkKedvLehetsegesE();
        }
        /// <summary>
        /// foglalkozatási mód valasztás event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foglModListaControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same cache pattern as the kind handler, using ElozoFoglMod.
            if (ElozoFoglMod == foglModListaControl.KivalasztottAzon) return;
            KontrollokAlaphelyzetbe();
            // Only control visibility is recomputed here, with DefNonVisible off. The page layout
            // chosen for the kind is kept, except for the Egyszerusitett case below.
            KontrollokLathatosaga(false, sender == null);
            ValidateChildren(tabControl);
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                // For seasonal simplified employment, the leave page is shown. levonasokPage is
                // parked and then re-added after szabadsagPage, so it ends up behind that page in
                // tab order.
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MezogazdIdeny7 ||
                    foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.TurisztIdeny8)
                {
                    levonasokPage.Parent = DummyTabControl;
                    szabadsagPage.Parent = tabControl;
                    levonasokPage.Parent = tabControl;
                }
                else
                {
                    // Other simplified modes hide the leave page again.
                    szabadsagPage.Parent = DummyTabControl;
                }
            }
            AlapertAlkMinKodokBeallitasa();
            AlapertJogcimKodokBeallitasa();
            // The mode cache is updated after the defaults are recalculated.
            ElozoFoglMod = foglModListaControl.KivalasztottAzon;
            CsaladiJarkKedvLehetsegesE();
        }
        /// <summary>
        /// kontrollok konfiguraialsa foglalkoztatási jelleg event valasztas vagy beallitas direkt eseten is; hozza ad vagy levon tabpageket; kontrollok lathatosagat beallitja,
        /// majd mikor befejeződik ez al és csak ez alapjan kell hivogatni valindao ella a kontrollokon ami a kovetkezo vezerlo eleme
        /// </summary>
        /// <param name="DefNonVisibleHasznalt">van e defnonvisiblet haszanlo control</param>
        /// <param name="EloszorJelenikMeg">Ellennörizni szükséges e a mgjelenitési helyet vagy sem</param>
        private void KontrollKonfiguracioBeallitasa(bool DefNonVisibleHasznalt = false, bool EloszorJelenikMeg = false)
        {
            // Both tab controls are hidden while pages are moved. Only tabControl is made visible
            // again at the end; DummyTabControl stays hidden as storage for unused pages.
            DummyTabControl.Visible = false;
            tabControl.Visible = false;
            // The current mode is saved because the list is cleared next. It is written back once
            // the new list for this kind is set.
            string munkakorModja = foglModListaControl.KivalasztottAzon;
            KontrollokLathatosaga(DefNonVisibleHasznalt, EloszorJelenikMeg);
            foglModListaControl.ListaTorlese();
            // The exit-date box starts with the normal background. Only Egyszerusitett gives it
            // the mandatory colour.
            kilepDatumTextBox.BackColor = System.Drawing.SystemColors.Window;
            //Dummy kontrollokba tesszük ki a lapokat amiket nem akarunk megjeleníteni
            #region kontrollok konfiguarlasa foglalkoztatasi jelleg equals kezdeke
            munkaKorTabPage.Parent = DummyTabControl;
            // Every page is first parked on DummyTabControl. Each branch then moves back the pages
            // it needs, so the order of assignments in a branch sets the visible tab order.
            vallJarTabPage.Parent = DummyTabControl;
            feladasTabPage.Parent = DummyTabControl;
            specialisPage.Parent = DummyTabControl;
            szabadsagPage.Parent = DummyTabControl;
            potlekokPage.Parent = DummyTabControl;
            levonasokPage.Parent = DummyTabControl;
            elozmenyekTabPage.Parent = DummyTabControl;
            // The absence-pay groups start enabled and visible. Only Egyszerusitett turns them
            // off.
            TavolletiDijKeziGroupBox.Enabled = TavolletiDijKeziGroupBox.Visible = true;
            infosTavolletBox.Enabled = infosTavolletBox.Visible = true;
            // Collects the employment modes allowed for the chosen kind. If no branch matches, the
            // list stays empty and every page stays hidden.
            List<ListBoxDataSource> lista = new List<ListBoxDataSource>();
            //őstermelő
            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                && vallalt.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = DummyTabControl;
                szabadsagPage.Parent = DummyTabControl;
                potlekokPage.Parent = DummyTabControl;
                levonasokPage.Parent = DummyTabControl;
                elozmenyekTabPage.Parent = DummyTabControl;
            }
            //társas vallakozo és egyeni vallakozok
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                && vallalt.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                lista.Add(Allando.FoglalkoztatasModja.MellekFoglalkozas2);
                lista.Add(Allando.FoglalkoztatasModja.Nyugdijas3);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZMentes4);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZKoteles5);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
                szabadsagPage.Parent = DummyTabControl;
            }
                //alkalmazottak
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                lista.Add(Allando.FoglalkoztatasModja.MellekFoglalkozas2);
                lista.Add(Allando.FoglalkoztatasModja.Nyugdijas3);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZMentes4);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZKoteles5);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = tabControl;
                szabadsagPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
            }
                //szakmunkas
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                szabadsagPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
                specialisPage.Parent = DummyTabControl;
            }
                //közmunkás
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = tabControl;
                szabadsagPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
            }
                //egyeb
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                lista.Add(Allando.FoglalkoztatasModja.MellekFoglalkozas2);
                lista.Add(Allando.FoglalkoztatasModja.Nyugdijas3);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZMentes4);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZKoteles5);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
            }
                //egyszerusitett
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                lista.Add(Allando.FoglalkoztatasModja.Alkalmi6);
                lista.Add(Allando.FoglalkoztatasModja.MezogazdIdeny7);
                lista.Add(Allando.FoglalkoztatasModja.TurisztIdeny8);
                lista.Add(Allando.FoglalkoztatasModja.FilmipariStatiszta9);
                munkaKorTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                specialisPage.Parent = DummyTabControl;
                elozmenyekTabPage.Parent = DummyTabControl;
                vallJarTabPage.Parent = DummyTabControl;
                potlekokPage.Parent = DummyTabControl;
                // Marks the exit date as mandatory by its background colour.
                kilepDatumTextBox.BackColor = Ber.Properties.Settings.Default.KotelezoHatterSzin;
                TavolletiDijKeziGroupBox.Enabled = TavolletiDijKeziGroupBox.Visible = false;
                infosTavolletBox.Enabled = infosTavolletBox.Visible = false;
            }
                //bedolgozo
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                lista.Add(Allando.FoglalkoztatasModja.FoFoglalkozas1);
                lista.Add(Allando.FoglalkoztatasModja.MellekFoglalkozas2);
                lista.Add(Allando.FoglalkoztatasModja.Nyugdijas3);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZMentes4);
                lista.Add(Allando.FoglalkoztatasModja.KulfoldiSZKoteles5);
                munkaKorTabPage.Parent = tabControl;
                vallJarTabPage.Parent = tabControl;
                feladasTabPage.Parent = tabControl;
                specialisPage.Parent = tabControl;
                szabadsagPage.Parent = tabControl;
                potlekokPage.Parent = tabControl;
                levonasokPage.Parent = tabControl;
                elozmenyekTabPage.Parent = tabControl;
            }
            #endregion
            // The new list is set first, and then the saved mode is reapplied to it.
            foglModListaControl.ListaMegadas(lista);
            foglModListaControl.KivalasztottAzon = munkakorModja;
            // KIVA taxation renames the allowance label and clears the four allowance tooltips.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                SzocHoKedvLabel.Text = "KIVA kedvezmények:";
                Alatt25PalyakezdoChBox.ToolTipString = "";
                TartosAllaskeresoChBox.ToolTipString = "";
                GyedetKovetoenChBox.ToolTipString = "";
                GyedetKovetoen3GYChBox.ToolTipString = "";
            }
            // For the Ostermelo_Vallakozo1 kind, an EVA or KATA enterprise sets the matching
            // personal SZJA payment mode.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.EVA3
                && foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                egyeniSZJAListaControl.KivalasztottAzon = Allando.EgyeniSZJAFizetesModja.EVA3;
            }
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA4
                && foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                egyeniSZJAListaControl.KivalasztottAzon = Allando.EgyeniSZJAFizetesModja.KATA4;
            }
            // Only tabControl is shown again once its pages are in place.
            tabControl.Visible = true;
        }

        /// <summary>
        /// Családi járulékkedvezmény engedélyezése; nyugdíjas vállalkozó vagy szociális szövetkezet esetén nem érhető el
        /// </summary>
        private void CsaladiJarkKedvLehetsegesE()
        {
            // Example: kind Ostermelo_Vallakozo1 with mode Nyugdijas3, or szocSzovTextBox holding
            // "I", sets the field to "N" and locks it. Otherwise the field is only re-enabled, and
            // whatever value it already held is kept.
            if ((foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                 && foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.Nyugdijas3)
                || szocSzovTextBox.Text == "I")
            {
                CsaladiKedvJarulekokbolTextBox.Text = "N";
                CsaladiKedvJarulekokbolTextBox.Enabled = false;
                return;
            }
            CsaladiKedvJarulekokbolTextBox.Enabled = true;
        }

        #endregion

        #endregion


    }
}
