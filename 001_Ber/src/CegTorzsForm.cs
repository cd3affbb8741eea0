/*
 * Edits one VALLAL company record on a form whose fields are generated from the Mezok table. The
 * constructor builds a label and a control for each Mezok row and keeps them in mezoVezerlok by
 * property name. Load fills them by reflection from the record chosen by CegTorzsAktualisVAzon, or
 * sets defaults for a new company. On OK, Ellenoriz validates, MezokVisszairasa and
 * BankszamlakVisszairasa copy the controls and grid rows into the entity, and SaveDB persists it
 * before BezarEvent fires and the form closes. Bank accounts deleted in the grid wait in
 * torlendoBankszamlak until the next save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Cégadatok (VALLAL) felvitele és módosítása: alapadatok, bankszámlák, költséghely
    /// beállítás, és az aktuális cégnél a cégautóadó.
    /// </summary>
    public partial class CegTorzsForm : OsForm
    {
        /// <summary>
        /// Logger for this class, used only to record exceptions thrown while saving in
        /// okButton_Click.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised by Bezaras just before the form closes, after both a successful save and a
        /// cancel, so the event alone does not tell which one happened. After a save,
        /// CegTorzsAktualisVAzon holds the saved company's id.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// A szerkesztett cég azonosítója; üres új cég felvitelénél. Mentés után az új cég
        /// azonosítóját tartalmazza.
        /// </summary>
        public string CegTorzsAktualisVAzon { get; set; }

        /// <summary>
        /// A cég mezői a felirataikkal (a kódtáblás mezőknél a kódtáblával).
        /// </summary>
        internal static readonly object[,] Mezok = new object[,]
        {
            { "VNEV", "Cég neve", null },
            { "VTIPUS", "Vállalkozás típusa", new Allando.VallalkozasTipusa() },
            { "VKEPV", "Képviselő", null },
            { "ADOSZAM", "Adószám", null },
            { "Cegjegyzekszam", "Cégjegyzékszám", null },
            { "KSHSZAM", "KSH szám", null },
            { "TBTORZSSZ", "TB törzsszám", null },
            { "MEP", "Egészségbiztosítási pénztár", null },
            { "TBKIFHELY", "TB kifizetőhely", new Allando.TBKifizetoHely() },
            { "TBFOLYO", "TB folyószámla", null },
            { "EBNYILV", "EB nyilvántartási szám", null },
            { "AdofizetesModja", "Adófizetés módja", new Allando.AdofizetesModja() },
            { "KELLKTG", "Költséghely", new Allando.KoltseghelyTipusa() },
            { "NAPTARKUL", "Naptár használata", new Allando.NaptarTipus() },
            { "MAXTORA", "Havi maximális óraszám", null },
            { "BETSZABSZ", "Betegszabadság aránya", null },
            { "ALAKUL", "Alakulás dátuma", null },
            { "CEGVEGE", "Megszűnés dátuma", null },
            { "FELVEG", "Megszűnés módja", new Allando.FelszamolasTipus() },
            { "FELSZKOD", "Felszámolás, végelszámolás", new Allando.FelszamolasKod() },
            { "IRSZAM", "Irányítószám", null },
            { "HELYSEG", "Helység", null },
            { "UTCA", "Közterület neve", null },
            { "KOZTER", "Közterület jellege", null },
            { "HAZSZAM", "Házszám", null },
            { "EPULET", "Épület", null },
            { "LEPCSO", "Lépcsőház", null },
            { "EMELET", "Emelet", null },
            { "AJTO", "Ajtó", null },
            { "VANLEVCIM", "Van levelezési cím", null },
            { "LIRSZAM", "Levelezési irányítószám", null },
            { "LHELYSEG", "Levelezési helység", null },
            { "LUTCA", "Levelezési közterület neve", null },
            { "LKOZTER", "Levelezési közterület jellege", null },
            { "LHAZSZAM", "Levelezési házszám", null },
            { "LEPULET", "Levelezési épület", null },
            { "LLEPCSO", "Levelezési lépcsőház", null },
            { "LEMELET", "Levelezési emelet", null },
            { "LAJTO", "Levelezési ajtó", null },
            { "TELEFON", "Telefon", null },
            { "EMAIL", "E-mail", null },
            { "UGYINT", "Ügyintéző", null },
            { "MJNEV", "Munkáltatói jogkör gyakorlója", null },
            { "MJBEOSZT", "Munkáltató beosztása", null },
            { "TBj56ATipus", "Tbj. 56/A. §", new Allando.Tbj56A() },
            { "TBj56AAzonosito", "Tbj. 56/A. § azonosító", null },
            { "TBj56AAllam", "Tbj. 56/A. § állam", null },
            { "Alapitvany", "Alapítvány", null },
            { "SzakkepzesiAlapAranya", "Szakképzési hozzájárulás aránya (%)", null },
            { "VanBevEllenjegyz", "Van bevallás-ellenjegyző", null },
            { "BevEllenjegyzNev", "Ellenjegyző neve", null },
            { "BevEllenjegyzAdoszm", "Ellenjegyző adóazonosítója", null },
            { "BevEllenjegyzIgszam", "Ellenjegyző igazolványszáma", null },
            { "EgyszAlapertFoglMod", "Egyszerűsített foglalkoztatás alapértéke", null },
        };

        /// <summary>
        /// Holds the control for each Mezok field, keyed by VALLAL property name. Load, validation
        /// and write-back all iterate this dictionary, so every key must be a real VALLAL property;
        /// otherwise GetProperty returns null and the reflection calls throw.
        /// </summary>
        private Dictionary<string, Control> mezoVezerlok = new Dictionary<string, Control>();
        /// <summary>
        /// Bank accounts whose grid rows the user deleted. They are removed from the context only
        /// during the next OK, and the list is cleared then.
        /// </summary>
        private List<BANKSZAM> torlendoBankszamlak = new List<BANKSZAM>();
        /// <summary>
        /// Record loaded in Load. It is null while a new company is being entered and is set to the
        /// new entity only after its first successful save.
        /// </summary>
        private VALLAL vallalat;
        /// <summary>
        /// True only when the edited company is the current company Adatbazis.DB.vallalat. It
        /// decides whether the car tax tab is kept and whether its data is saved on OK.
        /// </summary>
        private bool cegautoLatszik;

        public CegTorzsForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            AltalanosEventekBeallitasa(this);

            // An empty id means a new company. Callers set this property after construction but
            // before the form loads, because Load reads it.
            CegTorzsAktualisVAzon = "";
            // Fields are built in the constructor, before Load, because Load indexes mezoVezerlok
            // by key.
            MezokLetrehozasa();
            this.Load += new EventHandler(CegTorzsForm_Load);
        }

        /// <summary>
        /// Adds one row per Mezok entry to mezokPanel, starting at row 1, which is why RowCount is
        /// the entry count plus one. It also picks each control type: MEP gets a list from the MEP
        /// table, other entries with a code table get an optional list, bool or bool? properties
        /// get a check box, and everything else gets a text box.
        /// </summary>
        private void MezokLetrehozasa()
        {
            mezokPanel.RowCount = Mezok.GetLength(0) + 1;
            for (int i = 0; i < Mezok.GetLength(0); i++)
            {
                string mezo = (string)Mezok[i, 0];
                PropertyInfo tul = typeof(VALLAL).GetProperty(mezo);
                Control vezerlo;
                // MEP is the only list filled from a database table (ordered by MEPAZON, showing
                // MEPSZEK). It is also the only list without LehetUres, which matches Ellenoriz
                // requiring a value for it.
                if (mezo == "MEP")
                {
                    ListaUserControl lista = new ListaUserControl();
                    lista.ListaMegadas(Adatbazis.DB.DbGalnoDor.MEP.OrderBy(m => m.MEPAZON), "MEPAZON", "MEPSZEK");
                    vezerlo = lista;
                }
                else if (Mezok[i, 2] != null)
                {
                    ListaUserControl lista = new ListaUserControl();
                    lista.LehetUres = true;
                    lista.ListaMegadas((ListBoxDataSourceSet)Mezok[i, 2]);
                    vezerlo = lista;
                }
                else if (tul.PropertyType == typeof(bool) || tul.PropertyType == typeof(bool?))
                {
                    vezerlo = new CheckBox();
                }
                else
                {
                    vezerlo = new TextBox();
                }
                vezerlo.Width = 300;
                mezokPanel.Controls.Add(new Label() { Text = (string)Mezok[i, 1] + ":", AutoSize = true, Anchor = AnchorStyles.Left }, 0, i + 1);
                mezokPanel.Controls.Add(vezerlo, 1, i + 1);
                // Dictionary.Add throws on a duplicate key, so each property may appear in Mezok
                // only once.
                mezoVezerlok.Add(mezo, vezerlo);
            }
        }

        private void CegTorzsForm_Load(object sender, EventArgs e)
        {
            vallalat = null;
            // A non-empty id that matches no VALLAL row also leaves vallalat null, so the form
            // falls back to new-company mode.
            if (CegTorzsAktualisVAzon != "")
                vallalat = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == CegTorzsAktualisVAzon);

            if (vallalat == null)
            {
                // New company: the user types the id, Ellenoriz checks it later, and the
                // code-table lists below get default selections.
                vazonTextBox.Text = "";
                vazonTextBox.ReadOnly = false;
                ((ListaUserControl)mezoVezerlok["KELLKTG"]).KivalasztottAzon = Allando.KoltseghelyTipusa.Nincs1.Azon;
                ((ListaUserControl)mezoVezerlok["TBKIFHELY"]).KivalasztottAzon = Allando.TBKifizetoHely.NemN.Azon;
                ((ListaUserControl)mezoVezerlok["AdofizetesModja"]).KivalasztottAzon = Allando.AdofizetesModja.TAO1.Azon;
                ((ListaUserControl)mezoVezerlok["NAPTARKUL"]).KivalasztottAzon = Allando.NaptarTipus.Altalanos1.Azon;
                // MAXTORA starts at 250 for a new company; the other text fields start empty.
                mezoVezerlok["MAXTORA"].Text = "250";
                cimLabel.Text = "Új ügyfél felvitele";
            }
            else
            {
                Adatbazis.DB.Ujratolt(vallalat);
                vazonTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                vazonTextBox.ReadOnly = true;
                // Each control is filled from the property of the same name. Lists get the value's
                // string form as the selected id, or an empty string for null. Check boxes show
                // null as unchecked. Dates are formatted with toStringSpecHu, and any other value
                // with ToString, or an empty string for null.
                foreach (var par in mezoVezerlok)
                {
                    object ertek = typeof(VALLAL).GetProperty(par.Key).GetValue(vallalat, null);
                    if (par.Value is ListaUserControl) ((ListaUserControl)par.Value).KivalasztottAzon = ertek == null ? "" : ertek.ToString();
                    else if (par.Value is CheckBox) ((CheckBox)par.Value).Checked = (ertek as bool?) ?? false;
                    else if (ertek is DateTime) par.Value.Text = ((DateTime?)ertek).toStringSpecHu();
                    else par.Value.Text = ertek == null ? "" : ertek.ToString();
                }
                cimLabel.Text = "Cégadatok: " + vazonTextBox.Text + " - " + vallalat.VNEV;
                // Bank accounts are listed in ID order, and each row's Tag keeps its BANKSZAM. The
                // tag is how BankszamlakVisszairasa and the delete handler tell stored accounts
                // from rows the user typed in.
                foreach (BANKSZAM bankszamla in vallalat.BANKSZAM.OrderBy(b => b.ID))
                {
                    int idx = bankszamlaGridView.Rows.Add(bankszamla.BANKNEV, bankszamla.SZAMLASZAM);
                    bankszamlaGridView.Rows[idx].Tag = bankszamla;
                }
            }

            // A cégautóadó az aktuális céghez tartozik (Adatbazis.DB.vallalat).
            cegautoLatszik = vallalat != null && Adatbazis.DB.vallalat != null && Adatbazis.DB.vallalat.VAzon == vallalat.VAzon;
            // For new companies and for companies other than the current one, the car tax tab is
            // removed rather than hidden. okButton_Click checks cegautoLatszik before it touches
            // cegautoAdoControl.
            if (cegautoLatszik)
            {
                cegautoAdoControl.errorProvider = errorProviderAll;
                cegautoAdoControl.GridBetolt();
            }
            else
                tabControl.TabPages.Remove(cegautoTabPage);

            // Focus goes to the id box for a new company and to the name field otherwise, because
            // the id box is read-only when editing.
            ActiveControl = vallalat == null ? (Control)vazonTextBox : mezoVezerlok["VNEV"];
        }

        /// <summary>
        /// Validates the form and returns in ujVAzon the id to save under: the existing id when
        /// editing, or the checked new one. Checks stop at the first failure, which shows a
        /// message, focuses the offending control and returns false.
        /// </summary>
        private bool Ellenoriz(out string ujVAzon)
        {
            ujVAzon = vallalat != null ? vallalat.VAzon : "";
            if (vallalat == null)
            {
                int szam;
                // A new id must parse as an integer from 1 to 999. For example, " 42 " passes
                // after Trim, while "0", "1000" or "abc" fail.
                if (!int.TryParse(vazonTextBox.Text.Trim(), out szam) || szam <= 0 || szam > 999)
                {
                    MsgBox.Hiba("Az azonosító 1 és 999 közötti szám lehet!", "Hiba!");
                    ActiveControl = vazonTextBox;
                    return false;
                }
                // The value converted by VAzonAdatbazisFormara is both compared with the stored
                // VAzon values and returned as the new id, so the uniqueness check and the insert
                // use the same form.
                string vazon = Segedeszkoz.VAzonAdatbazisFormara(szam.ToString());
                if (Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == vazon) != null)
                {
                    MsgBox.Hiba("Létezik már a megadott azonosító", "Hiba!");
                    ActiveControl = vazonTextBox;
                    return false;
                }
                ujVAzon = vazon;
            }
            if (mezoVezerlok["VNEV"].Text.Trim() == "")
            {
                MsgBox.Hiba("A cég nevét meg kell adni!", "Hiba!");
                ActiveControl = mezoVezerlok["VNEV"];
                return false;
            }
            // MEP is mandatory; an empty selected id means nothing was picked.
            if (((ListaUserControl)mezoVezerlok["MEP"]).KivalasztottAzon == "")
            {
                MsgBox.Hiba("Az egészségbiztosítási pénztárat meg kell adni!", "Hiba!");
                ActiveControl = mezoVezerlok["MEP"];
                return false;
            }
            // Only non-empty text boxes are type-checked, by the property's type: DateTime?
            // through DatumEllenorzes, decimal or decimal? through tryToDecimal, and short?
            // through short.TryParse. The message names the property key, for example "Hibás adat:
            // ALAKUL", not its caption.
            foreach (var par in mezoVezerlok)
            {
                Type tipus = typeof(VALLAL).GetProperty(par.Key).PropertyType;
                if (!(par.Value is TextBox) || par.Value.Text.Trim() == "") continue;
                decimal d;
                short s;
                if ((tipus == typeof(DateTime?) && !Segedeszkoz.DatumEllenorzes(par.Value.Text, false))
                    || ((tipus == typeof(decimal) || tipus == typeof(decimal?)) && !Segedeszkoz.tryToDecimal(par.Value.Text, out d))
                    || (tipus == typeof(short?) && !short.TryParse(par.Value.Text.Trim(), out s)))
                {
                    MsgBox.Hiba("Hibás adat: " + par.Key, "Hiba!");
                    ActiveControl = par.Value;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes every control back into cel by reflection, and the branch order matters. int and
        /// short? properties are matched by type before the list check, so a list bound to such a
        /// property has its selected id parsed as a number, while other lists store the id string.
        /// Text is trimmed, and ADOSZAM keeps only digits, so "123-45 6" becomes "123456".
        /// </summary>
        private void MezokVisszairasa(VALLAL cel)
        {
            foreach (var par in mezoVezerlok)
            {
                PropertyInfo tul = typeof(VALLAL).GetProperty(par.Key);
                string azon = par.Value is ListaUserControl ? ((ListaUserControl)par.Value).KivalasztottAzon : par.Value.Text.Trim();
                // An empty int field is stored as 0 and an empty short? as null. int.Parse and
                // short.Parse throw on any other non-numeric text, and okButton_Click's catch
                // reports that as a save error.
                if (tul.PropertyType == typeof(int)) tul.SetValue(cel, azon == "" ? 0 : int.Parse(azon), null);
                else if (tul.PropertyType == typeof(short?)) tul.SetValue(cel, azon == "" ? (short?)null : short.Parse(azon), null);
                else if (par.Value is ListaUserControl) tul.SetValue(cel, azon, null);
                else if (par.Value is CheckBox) tul.SetValue(cel, ((CheckBox)par.Value).Checked, null);
                else if (tul.PropertyType == typeof(DateTime?)) tul.SetValue(cel, Segedeszkoz.DatumStringbol(par.Value.Text.Trim()), null);
                else if (tul.PropertyType == typeof(decimal)) tul.SetValue(cel, Segedeszkoz.toDecimal(par.Value.Text), null);
                else if (tul.PropertyType == typeof(decimal?)) tul.SetValue(cel, par.Value.Text.Trim() == "" ? (decimal?)null : Segedeszkoz.toDecimal(par.Value.Text), null);
                else if (par.Key == "ADOSZAM") tul.SetValue(cel, new string(azon.Where(char.IsDigit).ToArray()), null);
                else tul.SetValue(cel, par.Value.Text.Trim(), null);
            }
            // Every save stamps the modification time and the current user's name, even when no
            // field changed.
            cel.MODDATE = DateTime.Now;
            cel.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Brings cel's BANKSZAM collection in line with the grid. It first deletes the queued
        /// accounts, then updates each tagged row's entity in place and creates an entity for each
        /// untagged row that has a name or a number. New rows get their Tag set, so a later save in
        /// the same session updates that entity instead of creating another.
        /// </summary>
        private void BankszamlakVisszairasa(VALLAL cel)
        {
            // Queued deletions run first, and the list is cleared so a repeated save does not
            // delete the same entity twice.
            foreach (BANKSZAM torlendo in torlendoBankszamlak)
                Adatbazis.DB.DbGalnoDor.DeleteObject(torlendo);
            torlendoBankszamlak.Clear();
            foreach (DataGridViewRow sor in bankszamlaGridView.Rows)
            {
                // Skips the grid's empty placeholder row for new entries.
                if (sor.IsNewRow) continue;
                string nev = (sor.Cells[0].Value ?? "").ToString().Trim();
                // Account numbers keep only digits, so "1234-5678 90" is stored as "1234567890";
                // bank names are trimmed.
                string szamlaszam = new string((sor.Cells[1].Value ?? "").ToString().Where(char.IsDigit).ToArray());
                BANKSZAM bankszamla = sor.Tag as BANKSZAM;
                if (bankszamla == null)
                {
                    // A blank untagged row is ignored, but a blank row loaded from the database is
                    // still written back with empty values.
                    if (nev == "" && szamlaszam == "") continue;
                    bankszamla = new BANKSZAM();
                    cel.BANKSZAM.Add(bankszamla);
                    sor.Tag = bankszamla;
                }
                bankszamla.BANKNEV = nev;
                bankszamla.SZAMLASZAM = szamlaszam;
                bankszamla.MODDATE = DateTime.Now;
                bankszamla.MODNEV = Globalis.Felhasznalo.Nev;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string ujVAzon;
            // Validation runs first, so no entity is touched when it fails.
            if (!Ellenoriz(out ujVAzon)) return;
            // Car tax data is saved through its own control, and only when it has changes. If that
            // save reports failure, its tab is brought to the front and the company is not saved.
            if (cegautoLatszik && cegautoAdoControl.KellMenteni && !cegautoAdoControl.AdatokMentese())
            {
                tabControl.SelectedTab = cegautoTabPage;
                MsgBox.Hiba("Hibás cégautóadó adatok!", "Hiba!");
                return;
            }
            try
            {
                if (vallalat == null)
                {
                    VALLAL uj = new VALLAL();
                    // VAzon is not listed in Mezok, so MezokVisszairasa never sets it; it is
                    // assigned here separately.
                    uj.VAzon = ujVAzon;
                    MezokVisszairasa(uj);
                    Adatbazis.DB.DbGalnoDor.AddToVALLAL(uj);
                    // Az új cég naptára a mintacég naptárának másolata.
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), uj.VAzon, "VAzon");
                    BankszamlakVisszairasa(uj);
                    // If saving fails, the new entity is detached and vallalat stays null, so the
                    // form stays in new-company mode and the next OK builds a fresh VALLAL.
                    if (!Adatbazis.DB.SaveDB(true, true))
                    {
                        Adatbazis.DB.DbGalnoDor.Detach(uj);
                        return;
                    }
                    // vallalat is set only after a successful save.
                    vallalat = uj;
                }
                else
                {
                    MezokVisszairasa(vallalat);
                    BankszamlakVisszairasa(vallalat);
                    // After a failed save the form stays open, with the edits already written into
                    // vallalat.
                    if (!Adatbazis.DB.SaveDB(true, true)) return;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Hiba("Hiba a cégadatok mentése közben!", "Hiba!");
                return;
            }
            // Set before Bezaras so that BezarEvent subscribers can read the saved company's id.
            CegTorzsAktualisVAzon = vallalat.VAzon;
            Bezaras();
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // An earlier failed save may have left control values written into vallalat, which is
            // why Ujratolt is applied to it before closing.
            if (vallalat != null)
                Adatbazis.DB.Ujratolt(vallalat);
            Bezaras();
        }

        private void Bezaras()
        {
            // Both OK and cancel end here, and the event fires before Close.
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void bankszamlaGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only rows that came from the database or were saved in this session carry a BANKSZAM
            // tag. Deleting any other row just drops it from the grid.
            if (e.Row.Tag is BANKSZAM) torlendoBankszamlak.Add((BANKSZAM)e.Row.Tag);
        }
    }
}
