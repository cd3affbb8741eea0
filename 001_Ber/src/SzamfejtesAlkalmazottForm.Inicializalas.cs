/*
 * Opens a payroll calculation form for one employment record and prepares it for editing or
 * viewing. The parameterized constructor loads, creates or copies a SZAMFEJT row and wraps it in a
 * SzamfejtesAlkalmazott. It then refreshes that row and its related tables from the database,
 * creates the popup forms, sets up the controls and hooks up events. SzamfejtesInitializalasa must
 * assign szamfejtes before PopupokInitializalasa and KontrollokInitializalasa read it.
 * SzamitasTiltas stays true through all of this until the shown-event handler clears it and runs
 * the first calculation and the warnings. The static warning helpers take the calculation as a
 * parameter and return early in view-only mode or for HOKOZI records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Xml.Linq;
using System.Data.Objects;
using log4net;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
    {
        #region Eventek
        public event SzamfejtesBezarEventHandler BezarEvent;

        #endregion
        #region Konstruktorok
        /// <summary>
        /// Only builds the designer controls. No calculation is created, and none of the
        /// initialization steps of the other constructor run, so szamfejtes stays unset.
        /// </summary>
        public SzamfejtesAlkalmazottForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Alkalmazott számfejtésére vagy az adatok megtekintésére szolgáló konstruktor
        /// </summary>
        /// <param name="JogAzon"></param>
        /// <param name="SzamfejtesAzon"></param>
        public SzamfejtesAlkalmazottForm(int? JogAzon, int? SzamfejtesAzon, bool csakMegtekintes = false, bool Onellelorzes = false, bool BerEloleg = false)
        {
            // Stored first because SzamfejtesInitializalasa passes it to the SzamfejtesAlkalmazott
            // constructor and KontrollokInitializalasa switches the layout on it.
            this.berEloleg = BerEloleg;

            // Set before anything else and left true until
            // SzamfejtesAlkalmazottForm_MegjelentEvent sets it to false, right before the first
            // Szamol call there.
            this.SzamitasTiltas = true;
            InitializeComponent();
            // Points the base form's key handling at this form's buttons: CtrlEnterGomb is
            // MentesButton and EscGomb is MegseButton. FoTabControl is the main tab control.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.MentesButton;
            this.EscGomb = this.MegseButton;
            this.FoTabControl = this.tabControl;
            // Must be set before the popups are built, because each popup except the
            // performance-pay one receives this flag at construction. The control setup and the
            // warnings also read it.
            this.CsakMegtekintes = csakMegtekintes;

            //Számfejtés létrehozása, az SZTBEL-el bezárólag mindent eltárol, ha nem önellenőrzésről van szó.
            SzamfejtesInitializalasa(JogAzon, SzamfejtesAzon, Onellelorzes);

            // Runs after SzamfejtesInitializalasa, since every popup is constructed with
            // this.szamfejtes.
            PopupokInitializalasa();
            KontrollokInitializalasa();
            AltalanosEventekBeallitasa(this);
            AktivBoxEventekBeallitasa();
        }

        /// <summary>
        /// With a SzamfejtesAzon, the existing row is loaded, or a saved copy of it in self-check
        /// mode. Otherwise a new row holding only JOGAZON is added to the context. In either case,
        /// the row and the tables it uses are then reloaded. Subclasses may override this method.
        /// </summary>
        protected virtual void SzamfejtesInitializalasa(int? JogAzon, int? SzamfejtesAzon, bool Onellelorzes)
        {
            if (SzamfejtesAzon != null)
            {
                this.UjSzamfejtes = false;
                // Inside this branch SzamfejtesAzon has a value, so the ?? 0 fallback never
                // applies. FirstOrDefault yields null when no row has that SZAMFAZON.
                SZAMFEJT szAdatlap = Adatbazis.DB.DbGalnoDor.SZAMFEJT.FirstOrDefault(szf => szf.SZAMFAZON == (SzamfejtesAzon ?? 0));
                if (Onellelorzes)
                {
                    // In self-check mode the form works on a fresh copy. The copied row becomes
                    // current and the loaded one is marked not current, so the original stays
                    // untouched.
                    szAdatlap = this.SzamfejtesMasolasa(szAdatlap);
                }
                this.szamfejtes = new SzamfejtesAlkalmazott(szAdatlap, (short)Globalis.AktualisHonapInt, berEloleg);
            }
            else
            {
                this.UjSzamfejtes = true;
                // Logs an error and returns before any reload or save, leaving this.szamfejtes as
                // it was.
                if (JogAzon == null)
                {
                    log.Error("Szamfejtes jogazonosito nelkul!");
                    return;
                }
                // The new row is only attached to the context here. It is not saved in this
                // method, and the save at the end of this method is skipped for new records.
                SZAMFEJT szAdatlap = new SZAMFEJT { JOGAZON = (int)JogAzon };
                Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(szAdatlap);
                this.szamfejtes = new SzamfejtesAlkalmazott(szAdatlap, (short)Globalis.AktualisHonapInt, berEloleg);
            }
            //Betöltés adatbázisból
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB);
            // Reloads along the navigation chain: the row first, then its JOGVISZONY, SZEMELY and
            // VALLAL. Each step is reached through the one before it. The child tables that
            // SzamfejtesMasolasa also copies are reloaded after that.
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB.JOGVISZONY);
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB.JOGVISZONY.SZEMELY);
            Adatbazis.DB.Ujratolt(this.szamfejtes.szDB.JOGVISZONY.SZEMELY.VALLAL);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZBERPOT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZEJUT);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZLEVON);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZNEMREND);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZTAVOL);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbGalnoDor.SZTBEL);

            //Hogy meghívódjanak a set methodok és teljesüljenek a szükséges feltételek
            this.szamfejtes = this.szamfejtes;
            // Saves right away only for an existing record opened normally. A self-check copy was
            // already saved in SzamfejtesMasolasa, and a new record is not saved here.
            if (!Onellelorzes && !this.UjSzamfejtes)
            {
                this.SzamfejtesMent();
            }
        }

        /// <summary>
        /// Builds the eight popup forms. Each one gets the calculation, and all but the
        /// performance-pay form also get the view-only flag. Each close event is subscribed to its
        /// handler, and each form is registered with OsForm.PopupFormBeallitas in Fentrol mode.
        /// Where szamfejtes is passed through an as-cast, the popup receives null if szamfejtes is
        /// not a SzamfejtesAlkalmazott.
        /// </summary>
        protected void PopupokInitializalasa()
        {
            //Fizetett távollétek
            this.FizTavolPotlekForm = new SzamfejtesAlkalmazottak_FizTavol((szamfejtes as SzamfejtesAlkalmazott), this.CsakMegtekintes);
            this.FizTavolPotlekForm.BezarEvent += new SzamfejtesAlkalmazottak_FizTavol.BezarEventHandler(this.FizTavolBezarEvent);
            OsForm.PopupFormBeallitas(this.FizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol);
            //Nem fizetett távollétek
            this.NemFizTavolPotlekForm = new Szamfejtes_NemFizTavol(szamfejtes, this.CsakMegtekintes);
            this.NemFizTavolPotlekForm.BezarEvent += new Szamfejtes_NemFizTavol.BezarEventHandler(this.NemFizTavolBezarEvent);
            OsForm.PopupFormBeallitas(this.NemFizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol);
            //Önként vállalt feladatok
            this.EgyebjuttatForm = new Szamfejtes_EgyebJuttat(this.szamfejtes, this.CsakMegtekintes);
            this.EgyebjuttatForm.BezarEvent += new Szamfejtes_EgyebJuttat.BezarEventHandler(this.EgyebjuttatBezarEvent);
            OsForm.PopupFormBeallitas(this.EgyebjuttatForm, OsForm.MegjelenitesiMod.Fentrol);
            //Nem rendszeres jövedelmek
            this.NemRendszeresForm = new SzamfejtesAlkalmazott_NemRendszeres((szamfejtes as SzamfejtesAlkalmazott), this.CsakMegtekintes);
            this.NemRendszeresForm.BezarEvent += new SzamfejtesAlkalmazott_NemRendszeres.BezarEventHandler(this.NemRendszeresBezarEvent);
            OsForm.PopupFormBeallitas(this.NemRendszeresForm, OsForm.MegjelenitesiMod.Fentrol);
            //TBEllatassal kapcsolatos adatok
            this.TBEllatasForm = new Szamfejtes_TBEllatas(this.szamfejtes, this.CsakMegtekintes);
            this.TBEllatasForm.BezarEvent += new Szamfejtes_TBEllatas.BezarEventHandler(this.TBEllatasBezarEvent);
            OsForm.PopupFormBeallitas(this.TBEllatasForm, OsForm.MegjelenitesiMod.Fentrol);
            //Levonasok
            this.LevonasForm = new Szamfejtes_Levonas(this.szamfejtes, this.CsakMegtekintes);
            this.LevonasForm.BezarEvent += new Szamfejtes_Levonas.BezarEventHandler(this.LevonasBezarEvent);
            OsForm.PopupFormBeallitas(this.LevonasForm, OsForm.MegjelenitesiMod.Fentrol);
            //Bérpotlekok
            this.BerpotlekForm = new SzamfejtesAlkalmazott_Berpotlek((szamfejtes as SzamfejtesAlkalmazott), this.CsakMegtekintes);
            this.BerpotlekForm.BezarEvent += new SzamfejtesAlkalmazott_Berpotlek.BezarEventHandler(this.BerpotlekBezarEvent);
            OsForm.PopupFormBeallitas(this.BerpotlekForm, OsForm.MegjelenitesiMod.Fentrol);
            //Teljesítménybér
            this.TeljesitmenyBerForm = new SzamfejtesAlkalmazott_TeljBer((szamfejtes as SzamfejtesAlkalmazott));
            this.TeljesitmenyBerForm.BezarEvent += new SzamfejtesAlkalmazott_TeljBer.BezarEventHandler(this.TeljesitmenyBerBezarEvent);
            OsForm.PopupFormBeallitas(this.TeljesitmenyBerForm, OsForm.MegjelenitesiMod.Fentrol);
        }

        /// <summary>
        /// Runs the first calculation once the form is shown. A new record is always calculated. An
        /// existing one is recalculated only if JogviszonybolUjraInitializalKerdes returns true.
        /// HOKOZI records then get a check for later advances, and the form data is refreshed.
        /// </summary>
        private void SzamfejtesAlkalmazottForm_MegjelentEvent()
        {
            try
            {
                // Clears the block set in the constructor, which stayed on through all of the
                // initialization.
                this.SzamitasTiltas = false;

                if (this.UjSzamfejtes == true)
                {
                    this.VolteBervaltozas();
                    this.Szamol();
                    // Figyelmeztetesek returns true only after the accumulated-allowance question
                    // has been answered. That answer changes the data, so the calculation is run
                    // once more.
                    if (Figyelmeztetesek(this.CsakMegtekintes, szamfejtes))
                    {
                        //Távollétek beillesztésével újra kell számolni.
                        this.Szamol();
                    }
                }
                else
                {
                    if (JogviszonybolUjraInitializalKerdes())
                    {
                        if (Szamfejtes.ModositottakEAzAdatok(szamfejtes.szDB))
                        {
                            // Button2, No, is the default. On No, the modified values are kept and
                            // the tab stays visible, but VolteBervaltozas and Szamol below still
                            // run. On Yes, the marker picture and the tab are removed and the
                            // modified data is deleted first.
                            if (MsgBox.Kerdes("A számított adatok módosítva lettek, újraszámolásnál ezek elvesznek. Engedélyezi az újraszámolást?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                            {
                                this.ModositottPicture.Visible = false;
                                this.tabControl.TabPages.Remove(this.ModositottTabPage);
                                Szamfejtes.ModositottAdatokTorlese(szamfejtes.szDB);
                            }
                        }
                        this.VolteBervaltozas();
                        this.Szamol();
                        if (Figyelmeztetesek(this.CsakMegtekintes, szamfejtes))
                        {
                            //Távollétek beillesztésével újra kell számolni.
                            this.Szamol();
                        }
                    }
                }

                //Bérelőleg figyelmeztetés
                if (szamfejtes.szDB.HOKOZI)
                {
                    // IDOSZAK is passed as both period arguments. Only a result with a larger
                    // SZAMFAZON than this row counts. Any such row triggers the warning that later
                    // advances may need their allowances rechecked.
                    SZAMFEJT kovetkezoSzf = Adatbazis.DB.AktualisSzamfejtesekJogviszony(szamfejtes.szDB.JOGAZON, szamfejtes.szDB.IDOSZAK, szamfejtes.szDB.IDOSZAK, true)
                        .FirstOrDefault(be => be.SZAMFAZON > szamfejtes.szDB.SZAMFAZON);
                    if (kovetkezoSzf != null)
                    {
                        MsgBox.Figyelmeztetes("A bérelőleg számfejtésénél figyelembe vett kedvezmények módosulhatnak, " +
                            "mely a további bérelőlegnél számított kedvezményeket is érinti! Vizsgálja meg és szükség" +
                            " esetén módosítsa azokat!", "Figyelem");
                    }
                }
                FormAdatokFrissitese();

                this.ActiveControl = this.kifnapTextBox;
                // Reached only if the whole try block succeeds. If it throws, only MegseButton
                // gets enabled by the finally block, so the user can still close the form but
                // cannot save.
                this.MentesButton.Enabled = true;
            }
            finally
            {
                this.MegseButton.Enabled = true;
            }
        }

        /// <summary>
        /// Clones the row and adds the clone to the context. The old row is marked not current and
        /// the clone becomes a current self-check row that points back through ONELLSZAMF. The rows
        /// of the six child collections are cloned into the new row's collections, and everything
        /// is stored with one SaveDB call.
        /// </summary>
        protected SZAMFEJT SzamfejtesMasolasa(SZAMFEJT regiSzamfejtes)
        {
            SZAMFEJT ujSzamfejtes = (SZAMFEJT)regiSzamfejtes.Clone();
            Adatbazis.DB.DbGalnoDor.AddToSZAMFEJT(ujSzamfejtes);

            // The flag changes on both rows are made before the single SaveDB call, so the old row
            // and its copy are saved together.
            regiSzamfejtes.AKTUALIS = false;
            ujSzamfejtes.ONELLSZAMF = regiSzamfejtes.SZAMFAZON;
            ujSzamfejtes.ONELL = true;
            ujSzamfejtes.AKTUALIS = true;

            // Each child row is cloned and added to the new row's collection. The old row keeps
            // its own child rows.
            foreach (SZBERPOT sz in regiSzamfejtes.SZBERPOT)
            {
                SZBERPOT uj = (SZBERPOT)sz.Clone();
                ujSzamfejtes.SZBERPOT.Add(uj);
            }
            foreach (SZEJUT sz in regiSzamfejtes.SZEJUT)
            {
                SZEJUT uj = (SZEJUT)sz.Clone();
                ujSzamfejtes.SZEJUT.Add(uj);
            }
            foreach (SZLEVON sz in regiSzamfejtes.SZLEVON)
            {
                SZLEVON uj = (SZLEVON)sz.Clone();
                ujSzamfejtes.SZLEVON.Add(uj);
            }
            foreach (SZNEMREND sz in regiSzamfejtes.SZNEMREND)
            {
                SZNEMREND uj = (SZNEMREND)sz.Clone();
                ujSzamfejtes.SZNEMREND.Add(uj);
            }
            foreach (SZTAVOL sz in regiSzamfejtes.SZTAVOL)
            {
                SZTAVOL uj = (SZTAVOL)sz.Clone();
                ujSzamfejtes.SZTAVOL.Add(uj);
            }
            foreach (SZTBEL sz in regiSzamfejtes.SZTBEL)
            {
                SZTBEL uj = (SZTBEL)sz.Clone();
                ujSzamfejtes.SZTBEL.Add(uj);
            }
            Adatbazis.DB.SaveDB(true, true);
            return ujSzamfejtes;
        }

        /// <summary>
        /// Enables the editable boxes and popup buttons, then narrows them down step by step, where
        /// a later block overrides an earlier one. For example, TeljesitmenyBerButton is enabled,
        /// then set from teljBerOCalcBox, then disabled for trainees, and finally hidden in advance
        /// mode.
        /// </summary>
        protected virtual void KontrollokInitializalasa()
        {
            this.betSzabKorrCalcBox.Enabled = true;
            this.betSzabKorrNapCalcBox.Enabled = true;
            this.NaptarButton.Enabled = true;
            this.TeljesitmenyBerButton.Enabled = true;
            this.BerPotlekButton.Enabled = true;
            this.NemRendszeresJovedelmekButton.Enabled = true;
            this.EgyebJuttatasokButton.Enabled = true;

            // Overrides the blanket enable just above. The calendar button stays usable only when
            // the calculation uses its own calendar.
            this.NaptarButton.Enabled = this.szamfejtes.EgyediNaptarHasznalata();
            // Performance pay is editable for every BerezesiForma except Ido1, and its popup
            // button follows the box.
            this.teljBerOCalcBox.Enabled = this.szamfejtes.szDB.BerezesiForma != (string)Allando.BerezesiForma.Ido1;
            this.TeljesitmenyBerButton.Enabled = this.teljBerOCalcBox.Enabled;
            nevLabel.Text = (this.szamfejtes.szDB.NevTitulus + " " + this.szamfejtes.szDB.NevVezeteknev + " " + this.szamfejtes.szDB.NevUtonev);
            adoLabel.Text = (szamfejtes.szDB.Adoazonosito);

            Allando.FoglalkoztatasJellege fogJell = new Allando.FoglalkoztatasJellege();
            this.fogjelLabel.Text = (fogJell.KeresSzoveg(this.szamfejtes.szDB.FOGJEL));

            Allando.FoglalkoztatasModja fogMod = new Allando.FoglalkoztatasModja();
            this.fogmodLabel.Text = (fogMod.KeresSzoveg(this.szamfejtes.szDB.FOGMOD));

            // Shows szamfejtesiEv, a hyphen, then the IDOSZAK of the row.
            this.idoszakLabel.Text = (Globalis.szamfejtesiEv.ToString() + "-" + this.szamfejtes.szDB.IDOSZAK.ToString());

            // The difference field and its label appear only when ElteroBeosztasKulonbozet has a
            // value.
            if (this.szamfejtes.szDB.ElteroBeosztasKulonbozet != null)
                this.elteroBeosztasKulonbozetTextBox.Visible = this.elteroBeosztasKulonbozetLabel.Visible = true;
            else
                this.elteroBeosztasKulonbozetTextBox.Visible = this.elteroBeosztasKulonbozetLabel.Visible = false;

            this.betSzabKorrCalcBox.Value = this.szamfejtes.szDB.BetegszabadsagKorrekcioPenz.toStringHu(0, 0, false);
            this.betSzabKorrNapCalcBox.Value = this.szamfejtes.szDB.BetegszabadsagKorrekcioNap.ToString();

            // Only the two endpoint dates are tested. Each one must pass In against the
            // calculation start and end, and either one is enough to show the taxable-amount
            // field.
            if (this.szamfejtes.szDB.KulfoldonDolgozik && (szamfejtes.szDB.KulfoldonDolgozikKezdet.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg)
                || szamfejtes.szDB.KulfoldonDolgozikVeg.In(szamfejtes.SzamfejtesKezdet, szamfejtes.SzamfejtesVeg)))
            {
                this.AdokotelesOsszegLabel.Visible = true;
                this.AdokotelesOsszegCalcBox.Visible = true;
            }
            else
            {
                this.AdokotelesOsszegLabel.Visible = false;
                this.AdokotelesOsszegCalcBox.Visible = false;
            }

            //Szakmunkás tanulók adómentessége báb-ban vagy nappaliban
            if (szamfejtes.szDB.FOGJEL == (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && (
                szamfejtes.szDB.SzakmTanJarulekFizMod == (string)Allando.SzakmunkasTanJarulekFiz.NemBiztositott3))
            {
                this.AdomentesOsszegLabel.Visible = true;
                this.AdomentesOsszegCalcBox.Visible = true;
            }
            else
            {
                this.AdomentesOsszegLabel.Visible = false;
                this.AdomentesOsszegCalcBox.Visible = false;
            }

            // For trainees, sick-leave pay is set to 0 and locked, and three popup buttons are
            // disabled. This overrides the enables set earlier in this method.
            if (this.szamfejtes.SzakmunkasTanulo())
            {
                this.BetegszabadsagraJaroDijCalcBox.Enabled = false;
                this.BetegszabadsagraJaroDijCalcBox.ValueDecimal = 0;
                this.TeljesitmenyBerButton.Enabled = false;
                this.BerPotlekButton.Enabled = false;
                this.NemRendszeresJovedelmekButton.Enabled = false;
            }
            // Advance-payment layout. The deduction list is filled ordered by LEVAZON and
            // preselects the last used value from Settings. Almost every time, pay and deduction
            // field is hidden, including the taxable and tax-exempt fields set visible above.
            // Because this block runs after those checks, hiding wins.
            if (this.berEloleg)
            {
                this.berElolegLevonasJogcimListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.Levonas.OrderBy(l => l.LEVAZON).AsQueryable(), "LEVAZON", "LEVNEV");
                this.berElolegLevonasJogcimListaControl.KivalasztottAzon = Ber.Properties.Settings.Default.UtolsoBerelolegLevonasJogcimAzon.ToString();
                this.berElolegLevonasJogcimListaControl.Visible = true;
                this.berElolegLevonasJogcimLabel.Visible = true;
                this.NaptarLabel.Visible = false;
                this.NaptarButton.Visible = false;
                this.FizTavolNapLabel.Visible = false;
                this.tavolletFTextBox.Visible = false;
                this.FizTavoOraLabel.Visible = false;
                this.tavolletFOraTextBox.Visible = false;
                this.FizetettTavolletButton.Visible = false;
                this.NemFizTavolNapLabel.Visible = false;
                this.tavolletNFTextBox.Visible = false;
                this.NemFizetettTavolletButton.Visible = false;
                this.LedolgozottNapokLabel.Visible = false;
                this.LedolgozottNapokCalcBox.Visible = false;
                this.LedolgozottOrakLabel.Visible = false;
                this.LedolgozottOrakCalcBox.Visible = false;
                this.elteroBeosztasKulonbozetLabel.Visible = false;
                this.elteroBeosztasKulonbozetTextBox.Visible = false;
                this.tavIdoLabel.Visible = false;
                this.tavIdoCalcBox.Visible = false;
                this.TeljesitmenyBerLabel.Visible = false;
                this.teljBerOCalcBox.Visible = false;
                this.TeljesitmenyBerButton.Visible = false;
                this.berpotlekokLabel.Visible = false;
                this.berpotlekTextBox.Visible = false;
                this.BerPotlekButton.Visible = false;
                this.OsszesenLabel.Visible = false;
                this.osszesJovedelemCalcBox.Visible = false;
                this.BetegszabadsagraJaroDijLabel.Visible = false;
                this.BetegszabadsagraJaroDijCalcBox.Visible = false;
                this.betSzabKorrLabel.Visible = false;
                this.betSzabKorrCalcBox.Visible = false;
                this.betSzabKorrNapLabel.Visible = false;
                this.betSzabKorrNapCalcBox.Visible = false;
                this.tbEllatasokLabel.Visible = false;
                this.tbEllatasokTextBox.Visible = false;
                this.TBEllatasokButton.Visible = false;
                this.LevonasokOszesenLabel.Visible = false;
                this.levonasokOsszegTextBox.Visible = false;
                this.LevonasokButton.Visible = false;
                this.AdokotelesOsszegLabel.Visible = false;
                this.AdokotelesOsszegCalcBox.Visible = false;
                this.AdomentesOsszegLabel.Visible = false;
                this.AdomentesOsszegCalcBox.Visible = false;
                this.labelFH90.Text = "Bérelőleg számfejtése";
                this.LedolgozotIdoreLabel.Text = "- munkabér előleg:";
            }
            // View-only mode makes the input boxes read-only and disables JogviszonyButton and
            // SzamolButton. The popup buttons stay enabled, because each popup was already given
            // the view-only flag.
            if (this.CsakMegtekintes)
            {
                this.kifnapTextBox.ReadOnly = true;
                this.LedolgozottNapokCalcBox.ReadOnly = true;
                this.LedolgozottOrakCalcBox.ReadOnly = true;
                this.JogviszonyButton.Enabled = false;
                this.LedolgozotIdoreCalcBox.ReadOnly = true;
                this.betSzabKorrCalcBox.ReadOnly = true;
                this.betSzabKorrNapCalcBox.ReadOnly = true;
                this.AdokotelesOsszegCalcBox.ReadOnly = true;
                this.AdomentesOsszegCalcBox.ReadOnly = true;
                this.kifizetendoTextBox.ReadOnly = true;
                this.SzamolButton.Enabled = false;
            }
            if (this.szamfejtes.KIVASzerintAdozik())
            {
                this.szochoKIVAAdoLabelStatikus.Text = "KIVA/kedvezmény:";
            }
            else
            {
                this.szochoKIVAAdoLabelStatikus.Text = "Szoc. h. adó/kedvezmény::";
            }
            // The modified-data tab is kept and filled only when the row has modified data.
            // Otherwise the tab is removed, which matches what the shown-event handler does when
            // the user discards the modifications.
            if (Szamfejtes.ModositottakEAzAdatok(this.szamfejtes.szDB))
            {
                this.adatokModositasaControl.GridBetolt(this.szamfejtes.szDB);
                this.ModositottPicture.Visible = true;
            }
            else
                this.tabControl.TabPages.Remove(this.ModositottTabPage);

            // The cost-centre list is shown unless KELLKTG is Nincs1. It offers only the KTGHELY
            // entries whose VAzon equals Globalis.AktualisVAzon.
            if (Adatbazis.DB.vallalat.KELLKTG != (string)Allando.KoltseghelyTipusa.Nincs1)
            {
                this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = true;
                this.kltsHelyListaControl.ListaMegadas(
                    Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).AsQueryable(), "Kod", "KTGNEV");
            }
            else
                this.kltsHelyListaControl.Visible = this.KoltseghelyLabel.Visible = false;

            // Disables the TB benefits popup when TBKIFHELY is NemN. This is only ever a disable
            // here, never an enable.
            if (Adatbazis.DB.vallalat.TBKIFHELY == (string)Allando.TBKifizetoHely.NemN)
            {
                this.TBEllatasokButton.Enabled = false;
            }

            // Only ever shown here and never hidden, so otherwise the labels keep their designer
            // visibility.
            if (Szamfejtes.TBJ56ASzerint())
            {
                this.TBJ56AjarLabel.Visible = this.TBJ56AjarLabelStatikus.Visible = true;
            }
            if (Program.TestMod)
            {
                this.TesztGroupBox.Visible = true;
            }
            else
                this.TesztGroupBox.Visible = false;
        }

        /// <summary>
        /// Shows warnings before or after a calculation and returns whether a fresh calculation is
        /// needed. It returns false with no message in view-only mode or for HOKOZI records.
        /// Otherwise it runs the common warnings, then checks leave, the notice period and the
        /// accumulated allowance. It returns true only when the allowance question was asked,
        /// whatever the answer.
        /// </summary>
        public static bool Figyelmeztetesek(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
                return false;
            if (szamfejtes.szDB.HOKOZI)
                return false;// bérelőleg számfejtés esetén nem jelennek meg figyelmezeteések

            string charCaption = SzamfejtesAlapForm.Alany(szamfejtes);
            bool frissitoSzamolasKell = false;
            SzamfejtesAlapForm.KozosFigyelmeztetesek(CsakMegtekintes, szamfejtes);

            // The result is the leave balance. Going by the messages below, a positive value is
            // leave still available and a negative value is leave overdrawn. For example, with
            // OsszesLehetsegesSzabadsag 20 and a balance of 5, the message reports 20 available
            // and 15 taken.
            decimal szabHivany = (szamfejtes as SzamfejtesAlkalmazott).FelhasznalhatoSzabadsag();
            if ((szamfejtes as SzamfejtesAlkalmazott).MostUtolsoMunkakap())
            {
                string radat = "";
                if (szabHivany != 0)
                    radat =
                        "\nAz összes kivehető szabadság " + (szamfejtes.szDB.OsszesLehetsegesSzabadsag).ToString() +
                        " nap.\nEddig kivett vagy kifizetett szabadság " +
                        (szamfejtes.szDB.OsszesLehetsegesSzabadsag - szabHivany).toStringHu(0, 2, false) + " nap.\n";
                // For SzamfejtesEgyszerusitett only the leave text is shown, and only when the
                // balance is not 0. The other types always get the exit-date message in their last
                // work month.
                if (!(szamfejtes is SzamfejtesEgyszerusitett))
                    MsgBox.Show("A kilépés dátuma " + szamfejtes.szDB.Kilepes.toStringSpecHu() + ".\nAz utolsó munkában töltött nap " +
                        szamfejtes.szDB.UtolsoMunkanap.toStringSpecHu() + ".\nEbben a hónapban még számfejthet!" + radat, charCaption);
                else
                {
                    if (radat != "")
                        MsgBox.Show(radat, charCaption);
                }
            }
            else
                if (szabHivany < 0)
            {
                MsgBox.Show("A személy " + (-1 * szabHivany).toStringHu(0, 2, false) + " nappal több szabadságot vett ki!", charCaption);
            }

            // A null UtolsoMunkanap is treated as DateTime.MaxValue, so the notice-period message
            // appears only when a last working day is set and falls before the calculation start.
            if ((szamfejtes.szDB.UtolsoMunkanap ?? DateTime.MaxValue) < szamfejtes.SzamfejtesKezdet)
            {
                if (!(szamfejtes is SzamfejtesEgyszerusitett))
                    MsgBox.Show("A személy a felmentési idejét tölti!", charCaption);
            }

            // Either answer changes the data. Yes uses the accumulated allowance, while No passes
            // false, which the prompt says clears it. Both answers set the flag that makes the
            // caller calculate again.
            if (szamfejtes.VaneFelhalmozottEltartottKedvezmeny())
            {
                if (MsgBox.Show("Az alanynak " + szamfejtes.szDB.ElozolegIgenybeNemVettEltartottKedv.toStringHu(0, 0, false) + " FT igénybe nem vett családi, illetve "
                    + szamfejtes.szDB.ElozolegIgenybeNemVettHazasKedv.toStringHu(0, 0, false) + " első házasok kedvezménye van, igénybe kívánja venni?\n" +
                    "Nemleges válasz esetén az eddigi göngyölített kedvezmény törlődik!", charCaption, MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
                {
                    szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(true);
                }
                else
                {
                    szamfejtes.FelhalmozottEltartottKedvezmenyFelhasznalasa(false);
                }
                frissitoSzamolasKell = true;
            }

            return frissitoSzamolasKell;
        }
        /// <summary>
        /// Warns when the overtime hours recorded across pay items reach the maximum from the
        /// company master data. For example, a maximum of 250 and 250 recorded hours triggers the
        /// warning because the test is &gt;=. SzamfejtesEgyszerusitett, view-only mode and HOKOZI
        /// records are skipped.
        /// </summary>
        public static void TulorakMaximalisSzamaEllenorzes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
                return;
            if (szamfejtes.szDB.HOKOZI)
                return; /* bérelőleg számfejtés esetén nem jelennek meg figyelmezeteések */
            string charCaption = SzamfejtesAlapForm.Alany(szamfejtes);
            if (!(szamfejtes is SzamfejtesEgyszerusitett))
            {
                decimal berpotlekokszama = SzamfejtesAlkalmazott.BerpotlekTulorakSzama(szamfejtes.szDB);
                decimal maxosszeg = (szamfejtes as SzamfejtesAlkalmazott).MaxTulorakSzama();
                if (berpotlekokszama >= maxosszeg)//hogyha több vagy egyenlő a különböző jövedelemnemeken rögzített óraszám.
                    MsgBox.Show(String.Format("A személy elérte a cégtörzsben megadott maximális túlórák számát!(max:{0},elért:{1})",
                        maxosszeg.toStringHu(0, 0, false), berpotlekokszama.toStringHu(0, 0, false)), charCaption);
            }
        }
        /// <summary>
        /// At the end of a working-time frame, or on exit, totals the overtime from the frame start
        /// to SzamfejtesVeg and shows four figures. If the frame start is null, Allando.EvElsoNapja
        /// is used. A null KERETHO is shown as 0 in the frame-length label.
        /// </summary>
        public static void KerethoVegeFigyelmeztetes(bool CsakMegtekintes, Szamfejtes szamfejtes)
        {
            if (CsakMegtekintes)
                return;
            if (szamfejtes.szDB.HOKOZI)
                return; /* bérelőleg számfejtés esetén nem jelennek meg figyelmezeteések */
            string charCaption = SzamfejtesAlapForm.Alany(szamfejtes);
            if (!(szamfejtes is SzamfejtesEgyszerusitett) && (szamfejtes as SzamfejtesAlkalmazott).KerethoVegeVagyKilep())
            {
                decimal keretben, szamfEgyebOrakban, szamfOrakban, tulorakSzama;
                tulorakSzama = SzamfejtesAlkalmazott.TulorakSzama(SzamfejtesAlkalmazott.MunkaidokeretKezdete(szamfejtes.szDB) ?? Allando.EvElsoNapja,
                                                                   szamfejtes.szDB.SzamfejtesVeg, out keretben, out szamfOrakban, out szamfEgyebOrakban, true, szamfejtes.szDB);

                MsgBox.Show("Az aktuális hónap a munkaidőkeret vége, ellenőrizze a túlórákat!\n\n" +
                    "Számfejtett órák:  " + szamfOrakban.toStringHu(0, 2, false) + "\n" +
                    (szamfejtes.szDB.KERETHO ?? 0).ToString()+ " havi keret:  " + keretben.toStringHu(0, 2, false) +
                    "\nTúlórák száma:  " + tulorakSzama.toStringHu(0, 2, false) + "\nKeretben számfejtett túlórák száma:  " +
                    szamfEgyebOrakban.toStringHu(0, 2, false) + "\n", charCaption);
            }
        }

        /// <summary>
        /// Volt esetén true-val tér vissza
        /// </summary>
        /// <returns></returns>
        private bool UtolsoHonapSzabadsagFigyelmeztetes()
        {
            // True means the caller may go on. View-only mode and HOKOZI records always return
            // true without asking. False comes only from a No answer to one of the leave
            // questions, and No is the default button.
            if (CsakMegtekintes)
                return true;
            if (szamfejtes.szDB.HOKOZI)
                return true; /* bérelőleg számfejtés esetén nem jelennek meg figyelmezeteések */
            string caption = SzamfejtesAlapForm.Alany(this.szamfejtes);
            if ((this.szamfejtes as SzamfejtesAlkalmazott).MostUtolsoMunkakap())
            {
                decimal szabHivany = (this.szamfejtes as SzamfejtesAlkalmazott).FelhasznalhatoSzabadsag();
                // A positive balance asks about unused leave and a negative one asks about
                // overdrawn leave. A balance of exactly 0 asks nothing and returns true.
                if (szabHivany > 0)
                {
                    if (MsgBox.Kerdes("A személynek marad " + szabHivany.toStringHu(0, 2, false) + " nap nem számfejtett szabadsága!\nFolytatja?",
                        caption, MessageBoxDefaultButton.Button2)
                        == MsgBoxDialogResult.No)
                        return false;
                }
                else if (szabHivany < 0)
                {
                    if (MsgBox.Kerdes("A személynek " + (-1 * szabHivany).toStringHu(0, 2, false) + " nappal több szabadságot számfejtett!\nFolytatja?",
                        caption, MessageBoxDefaultButton.Button2)
                        == MsgBoxDialogResult.No)
                        return false;
                }
            }
            return true;
        }
        #endregion
    }
}
