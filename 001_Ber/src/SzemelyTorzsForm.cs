/*
 * Edits one person's master data in a tabbed form covering personal data, addresses, pension data,
 * dependants, reminders and employment relationships (jogviszony). Show first runs
 * AdatokBetoltese, which passes the company's persons, their dependants and reminders, and the
 * relationships to DB.Ujratolt. It then either adds a new SZEMELY to the context (when
 * AktualisSzemelyAzon is -1) or reads the existing one into the controls and binds the grids.
 * AdatokMentese works the other way, copying every control back into the same szemely record and
 * saving through DB.SaveDB. ListakBeallitasa fills the list controls in the constructor, before
 * any load selects values in them.
 */
using static Ber.Adatbazis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SzemelyTorzsForm : OsForm
    {
        public event SzemelyTorzsBezarEventHandler SzemelyTorzsBezarEvent;

        /// <summary>
        /// Identifier of the person to edit; -1 means a new person, and AdatokBetoltese then
        /// replaces it with the SZEMELYAZ of the record it adds.
        /// </summary>
        internal int AktualisSzemelyAzon { get; set; }
        /// <summary>
        /// When not -1, AdatokBetoltese switches to the dependants tab after loading and puts the
        /// cursor on the dependant whose ELTARTAZ equals this value.
        /// </summary>
        internal int SzerkesztendoEltartottAzon { get; set; }

        public SzemelyTorzsForm()
        {
            // Must run first, because every later step touches designer-created controls.
            InitializeComponent();

            // The base form turns these settings into keys: Ctrl+Enter presses okButton and Esc
            // presses MegseButton, while FelvitelGomb names the button for adding a relationship.
            this.BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = okButton;
            this.EscGomb = MegseButton;
            this.FelvitelGomb = FelvitelJogviszonyButton;

            // Both identifiers start at the -1 sentinel, so a form shown without setting them
            // opens an empty new person with no dependant preselected.
            this.AktualisSzemelyAzon = -1;
            this.SzerkesztendoEltartottAzon = -1;

            ///Ez azért kell, hogy ne mutasson ar AdminForm Szemely tabfül alatt a designer
            csatolPage.Parent = tabControlDummy;

            // The lists must be filled here, before Show calls AdatokBetoltese, because loading
            // selects stored values in these controls and fails on an empty list.
            ListakBeallitasa();

            AltalanosEventekBeallitasa(this);
            // The grids let go of the person's reminders and dependants when the form closes, so
            // that a later change of those collections (the person deleted) reaches no closed grid.
            FormClosed += (s, e) => emlekztDataGridView.DataSource = eltartottDataGridView.DataSource = null;
        }

        private void ListakBeallitasa()
        {
            // Loading sets identifier "1" when NEME is true and "2" otherwise, and saving stores
            // NEME as true only for "1", so these two entries are addressed by those identifiers.
            List<string> lista = new List<string>() { "Férfi", "Nő" };
            nemeListControl.AzonositoLatszik = false;
            nemeListControl.ListaMegadas(lista);

            // The leading empty string lets a person have no title; this one list feeds both the
            // current-name and the birth-name title controls.
            List<string> titulusok = new List<string>();
            titulusok.Add(""); titulusok.Add("Dr."); titulusok.Add("Dr. Dr."); titulusok.Add("Dr. Pr."); titulusok.Add("Id.");
            titulusok.Add("Id. Dr."); titulusok.Add("Ifj."); titulusok.Add("Ifj. Dr."); titulusok.Add("Özv."); titulusok.Add("Özv. Dr.");
            titulusok.Add("Pr. Dr."); titulusok.Add("Prof.");
            titulusListaControl.AzonositoLatszik = false;
            titulusListaControl.ListaMegadas(titulusok);
            eTitulusListaControl.AzonositoLatszik = false;
            eTitulusListaControl.ListaMegadas(titulusok);

            nyKodListaControl.ListaMegadas(new Allando.NyugdijKod08());
            iskVegzListaControl.ListaMegadas(new Allando.IskolaiVegzettseg());

            koztJellListaControl.AzonositoLatszik = false;
            // Each of the three street-type controls gets its own query, ordered by KOZTNEV, with
            // ID as identifier and KOZTNEV as shown text; save and load use the selected element,
            // not the ID.
            koztJellListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.KOZTERULET.OrderBy(k => k.KOZTNEV).AsQueryable(), "ID", "KOZTNEV");
            lKoztJellListaControl.AzonositoLatszik = false;
            lKoztJellListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.KOZTERULET.OrderBy(k => k.KOZTNEV).AsQueryable(), "ID", "KOZTNEV");
            eKoztJellListaControl.AzonositoLatszik = false;
            eKoztJellListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.KOZTERULET.OrderBy(k => k.KOZTNEV).AsQueryable(), "ID", "KOZTNEV");

            allamPolgListaControl.ElobbErtek = true;
            allamPolgListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.ORSZAG.OrderBy(o => o.ALLAMMEGN).AsQueryable(), "ORSZAGAZON", "ALLAMMEGN");
            // The default selection stays for a new person, because the new-person branch of
            // AdatokBetoltese returns before any field is filled from the record.
            allamPolgListaControl.KivalasztottAzon = "348";

            List<string> maxEkhoLista = new List<string>();
            // The two amounts become plain integer strings such as "60000000"; AdatokMentese
            // parses the chosen one back with decimal.Parse, so entries here must stay parseable.
            maxEkhoLista.Add(((decimal)60000000).ToString());
            maxEkhoLista.Add(((decimal)125000000).ToString());
            ekhoMaxLista.AzonositoLatszik = false;
            ekhoMaxLista.ListaMegadas(maxEkhoLista);

            eKodListaControl.ListaMegadas(new Allando.EltartottTipusKod());
        }

        private void SzemelyTorzsForm_Load(object sender, EventArgs e)
        {
            Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == Globalis.AktualisVAzon);
        }

        private void EmlekeztetoGridBetoltese()
        {
            // Needs szemely to be set, so it is only called from the existing-person path of
            // AdatokBetoltese. Any failure, such as a missing column name, is logged and reported,
            // and the grid keeps whatever column state it reached.
            try
            {
                // Binding the person's reminder collection generates one column per property, so
                // the loop below hides them all and then shows only the two wanted ones.
                emlekztDataGridView.DataSource = szemely.EMLEKEZ;
                //kikapcsolja az összes oszlop látszódását
                foreach (DataGridViewColumn column in emlekztDataGridView.Columns) { column.Visible = false; column.Name = column.Name.ToLower(); } // Mono finds columns by case-sensitive name

                emlekztDataGridView.Columns["emleksz"].HeaderText = "Emlékeztető szövege";
                // The text column fills the remaining width, and the date column is sized to its
                // visible cells.
                emlekztDataGridView.Columns["emleksz"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                emlekztDataGridView.Columns["emleksz"].DisplayIndex = 0;

                emlekztDataGridView.Columns["emlekd"].HeaderText = "Emlékeztezés dátuma";
                emlekztDataGridView.Columns["emlekd"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                emlekztDataGridView.Columns["emlekd"].DisplayIndex = 1;

                emlekztDataGridView.Columns["emlekd"].Visible = true;
                emlekztDataGridView.Columns["emleksz"].Visible = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba az emlékeztetők táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void EltartottGridBetoltese()
        {
            // Works like the reminder grid: it binds the person's dependants, hides every
            // generated column, and shows five in the order last name, first name, birth date, TAJ
            // number, tax ID. Errors are logged and reported and are not rethrown.
            try
            {
                eltartottDataGridView.DataSource = szemely.ELTARTOTT;
                //kikapcsolja az összes oszlop látszódását
                foreach (DataGridViewColumn column in eltartottDataGridView.Columns) { column.Visible = false; column.Name = column.Name.ToLower(); } // Mono finds columns by case-sensitive name

                // AdatokBetoltese later selects a dependant row through the lower-cased "vnev"
                // column, so these names must match the lower-cased column names.
                eltartottDataGridView.Columns["vnev"].HeaderText = "Vezetéknév";
                eltartottDataGridView.Columns["vnev"].DisplayIndex = 0;

                eltartottDataGridView.Columns["knev"].HeaderText = "Keresztnév";
                eltartottDataGridView.Columns["knev"].DisplayIndex = 1;

                eltartottDataGridView.Columns["szulido"].HeaderText = "Születési idő";
                eltartottDataGridView.Columns["szulido"].DisplayIndex = 2;

                eltartottDataGridView.Columns["taj"].HeaderText = "TAJ szám";
                eltartottDataGridView.Columns["taj"].DisplayIndex = 3;

                eltartottDataGridView.Columns["adoazon"].HeaderText = "Adóazonosító jel";
                eltartottDataGridView.Columns["adoazon"].DisplayIndex = 4;


                eltartottDataGridView.Columns["taj"].Visible = true;
                eltartottDataGridView.Columns["vnev"].Visible = true;
                eltartottDataGridView.Columns["knev"].Visible = true;
                eltartottDataGridView.Columns["adoazon"].Visible = true;
                eltartottDataGridView.Columns["szulido"].Visible = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba az eltartottak táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        /// <summary>
        /// Returns true only when every assignment and the database save succeed. On an exception
        /// the message, plus the inner exception's message when there is one, is shown and false is
        /// returned. Fields assigned before the failure stay changed on the in-memory record.
        /// </summary>
        private bool AdatokMentese()
        {
            var m = Adatbazis.DB.DbGalnoDor; //ezzel a hívással tartjuk friss szinten a db contextet
            try
            {
                szemely.VEZNEV = vNevTextBox.Text;
                szemely.UTONEV = kNevTextBox.Text;
                // Birth-name parts, the mailing postcode and the mailing door are trimmed; the
                // other text fields are stored exactly as typed.
                szemely.EVEZNEV = eVnevTextBox.Text.Trim();
                szemely.EUTONEV = eKnevTextBox.Text.Trim();
                szemely.TITULUS = titulusListaControl.KivalasztottElem;
                szemely.ETITULUS = eTitulusListaControl.KivalasztottElem;

                szemely.NEVVALTDATUM = DatumDBFormara(nevValtDatumMTextBox.Text);
                szemely.ADOAZON = adoTextBox.Text;
                szemely.TAJ = tajTextBox.Text;

                szemely.LVEZNEV = szVezNevTextBox.Text;
                szemely.LUTONEV = szKerNevTextBox.Text;
                szemely.AUTONEV = aKnevTextBox.Text;
                szemely.AVEZNEV = aVnevTextBox.Text;
                szemely.SZULHELY = szulHelyTextBox.Text;
                // Any identifier other than "1", including an empty selection, stores false.
                szemely.NEME = nemeListControl.KivalasztottAzon == "1";
                szemely.ALLAMPOLG = allamPolgListaControl.KivalasztottAzon;
                szemely.ISKVEGZ = iskVegzListaControl.KivalasztottAzon;

                szemely.IRSZAM = cimIrszamTextBox.Text;
                szemely.HELYSEG = cimHelysegTextBox.Text;
                szemely.KOZTNEV = cimKoztTextBox.Text;
                szemely.KOZTER = koztJellListaControl.KivalasztottElem;
                szemely.HAZSZAM = cimHszTextBox.Text;
                szemely.EPULET = cimEpuletTextBox.Text;
                szemely.LEPCSO = cimLepcsohazTextBox.Text;
                szemely.EMELET = cimEmeletTextBox.Text;
                szemely.AJTO = cimAjtoTextBox.Text;

                // The yes/no text boxes store true only for exactly "I";
                // vaneLevCimTextBox_TextChanged already normalizes its own box to "I" or "N".
                szemely.LEVVAN = (vaneLevCimTextBox.Text == "I");
                szemely.LIRSZAM = lCimIrszamTextBox.Text.Trim();
                szemely.LHELYSEG = lCimHelysegTextBox.Text;
                szemely.LKOZTNEV = lCimKoztTextBox.Text;
                szemely.LKOZTER = lKoztJellListaControl.KivalasztottElem;
                szemely.LHAZSZAM = lCimHszTextBox.Text;
                szemely.LEPULET = lCimEpuletTextBox.Text;
                szemely.LLEPCSO = lCimLepcsohazTextBox.Text;
                szemely.LEMELET = lCimEmeletTextBox.Text;
                szemely.LAJTO = lCimAjtoTextBox.Text.Trim();

                szemely.Diak = (hallgatoeTextBox.Text == "I");
                szemely.SZULIDO = DatumDBFormara(szulDatumTextBox.Text);
                szemely.TELEFON = telefonTextBox.Text;
                szemely.BANKSZ = szamalaszamTextBox.Text;
                szemely.SzamlavezetoBankNeve = bankNevTextBox.Text;
                szemely.EMAIL = emailTextBox.Text;
                // An empty selection stores null; "125000000" stores 125000000m.
                szemely.EKHOMaximum = ekhoMaxLista.KivalasztottElem != "" ? (decimal?)decimal.Parse(ekhoMaxLista.KivalasztottElem) : null;
                szemely.EGTTagallambanBiztositott = egyebEGTTextBox.Text == "I";
                szemely.HozottEKHO = HozottEKHOCalcBox.ValueDecimal;
                szemely.NyugdijasIdoszakSzuneteltetes = nySzunTextBox.Text == "I";
                szemely.NyugdijasIdoszakSzunetKezdet = DatumDBFormara(nyugSzunKezdTextBox.Text);
                szemely.NyugdijasIdoszakSzunetVeg = DatumDBFormara(nyugSzunVegTextBox.Text);
                szemely.NyugdijasIdoszakKezdet = DatumDBFormara(nyKezdTextBox.Text);
                szemely.NyugdijasIdoszakVeg = DatumDBFormara(nyVegTextBox.Text);
                szemely.NYUGTSZ = nyTszamTextBox.Text;
                szemely.NYUGDKOD = nyKodListaControl.KivalasztottAzon;
                // Every successful or attempted save stamps the current time and user name before
                // writing.
                szemely.MODDATE = DateTime.Now;
                szemely.MODNEV = Globalis.Felhasznalo.Nev;
                // Writes all pending context changes, including a newly added person and changes
                // made in the grids.
                DB.SaveDB(true, true);

            }
            catch (Exception ex)
            {
                MsgBox.Show("Hiba a mentés közben: " + ex.Message + "(" +
                    (ex.InnerException != null ? ex.InnerException.Message : "") + ")", "Hiba", MsgButtons.OK, MsgBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            return true;
        }

        private bool AdatokBetoltese()
        {
            // Each load starts with the flag cleared, so a save recorded for a previous person
            // does not carry over.
            SzemlyeJogvFelvElottMenteve = false;

            var db = DB.DbGalnoDor;
            // The company's persons, their dependants and reminders, and the relationship table
            // are all passed to Ujratolt before any of them is read below.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY);
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.ELTARTOTT));
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.EMLEKEZ));
            Adatbazis.DB.Ujratolt(db.JOGVISZONY);

            if (AktualisSzemelyAzon == -1)
            {
                //új dolgozó esetén
                szemely = new SZEMELY() { VAzon = Globalis.AktualisVAzon };
                // The new record is added to the context at once, so the next AdatokMentese call
                // saves it together with the field values.
                db.AddToSZEMELY(szemely);

                AktualisSzemelyAzon = szemely.SZEMELYAZ;
                // For the two company types tested here, a company that has exactly one person
                // gets its name and address copied into the form.
                if ((Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Egyeni2) || (Adatbazis.DB.vallalat.VTIPUS == (string)Allando.VallalkozasTipusa.Ostermelo3))
                {
                    if (Adatbazis.DB.vallalat.SZEMELY.Count == 1)
                        CimEsNevMasolasCegbol();
                }
                // Returns before the grids are bound and the controls are filled, so a new person
                // starts from the constructor defaults plus whatever the copy above set.
                return true;
            }

            szemely = db.SZEMELY.FirstOrDefault(s => s.SZEMELYAZ == AktualisSzemelyAzon);
            // An unknown identifier shows an error and returns false without touching the
            // controls; Show opens the form whatever this returns.
            if (szemely == null)
            {
                MsgBox.Show("Az adatbázisban a kért objektum nem található!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }

            EltartottGridBetoltese();
            EmlekeztetoGridBetoltese();
            // Limits the relationship grid to this person's rows before it is loaded.
            jogViszDataGridView.SzemelyFilter = (szemely == null) ? -1 : szemely.SZEMELYAZ;
            jogViszDataGridView.GridBetoltese();

            vNevTextBox.Text = szemely.VEZNEV;
            kNevTextBox.Text = szemely.UTONEV;
            eVnevTextBox.Text = szemely.EVEZNEV;
            eKnevTextBox.Text = szemely.EUTONEV;
            nevValtDatumMTextBox.Text = szemely.NEVVALTDATUM.toStringSpecHu();
            // Each Ex setter that throws on a stored value is caught, and ErvenytelenDBErtek marks
            // that control on errorProviderAll, so one bad value does not stop the rest of the
            // load.
            try
            {
                titulusListaControl.KivalasztottElemEx = szemely.TITULUS;
            }
            catch { ErvenytelenDBErtek(titulusListaControl, errorProviderAll); }
            try
            {
                eTitulusListaControl.KivalasztottElemEx = szemely.ETITULUS;
            }
            catch { ErvenytelenDBErtek(eTitulusListaControl, errorProviderAll); }
            // A null NEME is shown as "2", the same as false.
            nemeListControl.KivalasztottAzon = (szemely.NEME == true ? "1" : "2");
            adoTextBox.Text = szemely.ADOAZON ?? "";
            szVezNevTextBox.Text = szemely.LVEZNEV;
            szKerNevTextBox.Text = szemely.LUTONEV;
            aVnevTextBox.Text = szemely.AVEZNEV;
            aKnevTextBox.Text = szemely.AUTONEV;
            szulHelyTextBox.Text = szemely.SZULHELY;
            szulDatumTextBox.Text = szemely.SZULIDO.toStringSpecHu();
            try
            {
                allamPolgListaControl.KivalasztottAzonEx = szemely.ALLAMPOLG;
            }
            catch { ErvenytelenDBErtek(allamPolgListaControl, errorProviderAll); }
            try
            {
                iskVegzListaControl.KivalasztottAzonEx = szemely.ISKVEGZ;
            }
            catch { ErvenytelenDBErtek(iskVegzListaControl, errorProviderAll); }

            cimIrszamTextBox.Text = szemely.IRSZAM;
            cimHelysegTextBox.Text = szemely.HELYSEG;
            cimKoztTextBox.Text = szemely.KOZTNEV;
            try
            {
                koztJellListaControl.KivalasztottElemEx = szemely.KOZTER;
            }
            catch { ErvenytelenDBErtek(koztJellListaControl, errorProviderAll); }
            cimHszTextBox.Text = szemely.HAZSZAM;
            cimEpuletTextBox.Text = szemely.EPULET;
            cimLepcsohazTextBox.Text = szemely.LEPCSO;
            cimEmeletTextBox.Text = szemely.EMELET;
            cimAjtoTextBox.Text = szemely.AJTO;

            // Setting this text runs vaneLevCimTextBox_TextChanged, which enables or disables the
            // mailing-address controls to match; null shows as "N".
            vaneLevCimTextBox.Text = (szemely.LEVVAN == true) ? "I" : "N";

            lCimIrszamTextBox.Text = szemely.LIRSZAM;
            lCimHelysegTextBox.Text = szemely.LHELYSEG;
            lCimKoztTextBox.Text = szemely.LKOZTNEV;
            try
            {
                lKoztJellListaControl.KivalasztottElemEx = szemely.LKOZTER;
            }
            catch { ErvenytelenDBErtek(lKoztJellListaControl, errorProviderAll); }
            lCimHszTextBox.Text = szemely.LHAZSZAM;
            lCimEpuletTextBox.Text = szemely.LEPULET;
            lCimLepcsohazTextBox.Text = szemely.LLEPCSO;
            lCimEmeletTextBox.Text = szemely.LEMELET;
            lCimAjtoTextBox.Text = szemely.LAJTO;

            tajTextBox.Text = szemely.TAJ ?? ""; // Mono's MaskedTextBox throws on null
            hallgatoeTextBox.Text = (szemely.Diak == true) ? "I" : "N";
            telefonTextBox.Text = szemely.TELEFON;
            szamalaszamTextBox.Text = szemely.BANKSZ ?? "";
            bankNevTextBox.Text = szemely.SzamlavezetoBankNeve;
            emailTextBox.Text = szemely.EMAIL;
            ekhoMaxLista.KivalasztottElem = szemely.EKHOMaximum.toStringNyomtatvany();
            // A missing carried-over amount is shown as 0.
            HozottEKHOCalcBox.ValueDecimal = (szemely.HozottEKHO != null) ? (decimal)szemely.HozottEKHO : 0;
            egyebEGTTextBox.Text = (szemely.EGTTagallambanBiztositott == true) ? "I" : "N";

            nyTszamTextBox.Text = szemely.NYUGTSZ;
            try
            {
                nyKodListaControl.KivalasztottAzonEx = szemely.NYUGDKOD;
            }
            catch (Exception) { ErvenytelenDBErtek(nyKodListaControl, errorProviderAll); }
            nySzunTextBox.Text = (szemely.NyugdijasIdoszakSzuneteltetes == true) ? "I" : "N";
            nyugSzunKezdTextBox.Text = szemely.NyugdijasIdoszakSzunetKezdet.toStringSpecHu();
            nyugSzunVegTextBox.Text = szemely.NyugdijasIdoszakSzunetVeg.toStringSpecHu();
            nyKezdTextBox.Text = szemely.NyugdijasIdoszakKezdet.toStringSpecHu();
            nyVegTextBox.Text = szemely.NyugdijasIdoszakVeg.toStringSpecHu();

            // Runs the validation of every child control, so invalid loaded values are marked as
            // soon as the form opens.
            ValidateChildren();

            if (this.SzerkesztendoEltartottAzon != -1)
            {
                tabControl.SelectedTab = gyerekPage;
                // Only the first row whose bound dependant has the wanted ELTARTAZ is used; if
                // none matches, the dependants tab is shown with no row opened for editing.
                foreach (var sor in eltartottDataGridView.Rows)
                {
                    if (((DataGridViewRow)sor).DataBoundItem is ELTARTOTT && ((ELTARTOTT)((DataGridViewRow)sor).DataBoundItem).ELTARTAZ == SzerkesztendoEltartottAzon)
                    {
                        // Makes that row current before EltartottModositasa runs, so the edit
                        // works on the chosen dependant.
                        eltartottDataGridView.CurrentCell = (((DataGridViewRow)sor).Cells["vnev"]);
                        EltartottModositasa();

                        this.ActiveControl = gyerVezNevTextBox;
                        break;
                    }
                }
            }

            return true;
        }

        private void EltartottGroupAlaphelyzet()
        {
            // Clears the dependant entry fields and their error marks for a new entry, resets the
            // street type and the dependant type code to their defaults, and moves focus to the
            // last-name box.
            errorProviderAll.SetError(eAdoTextBox, "");
            gyerVezNevTextBox.Text = "";
            gyerKerNevTextBox.Text = "";
            aCsNevTextBox.Text = "";
            aUto1TextBox.Text = "";
            aUto2TextBox.Text = "";
            eTajTextBox.Text = "";
            eAdoTextBox.Text = "";
            eSzulIdoTextBox.Text = "";
            eSzulHelyTextBox.Text = "";
            eIrszamTextBox.Text = "";
            eHelysegTextBox.Text = "";
            eKozterulTextBox.Text = "";
            eKoztJellListaControl.KivalasztottElem = "1";
            eKodListaControl.KivalasztottAzon = (string)Allando.EltartottTipusKod.Kedvezmenyezett_1;
            eHSzTextBox.Text = "";
            eEpuletTextBox.Text = "";
            eLepcsoTextBox.Text = "";
            eEmeletTextBox.Text = "";
            eAjtoTextBox.Text = "";

            errorProviderSzulDatum.SetError(eSzulIdoTextBox, "");
            HibakTorlese(EltartottgroupBox, errorProviderAll);

            gyerVezNevTextBox.Focus();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving for any tab other than the relationships tab clears the flag that records a
            // save made before adding a relationship.
            if (tabControl.SelectedTab != jogviszonyPage)
                SzemlyeJogvFelvElottMenteve = false;

            // With five pages, selecting index 4 hides the Next button and index 0 hides the
            // Previous button; every other index shows both.
            if (tabControl.SelectedIndex == tabControl.TabPages.Count - 1)
                KovetkezoMentesButton.Visible = false;
            else KovetkezoMentesButton.Visible = true;

            if (tabControl.SelectedIndex == 0)
                ElozoButton.Visible = false;
            else ElozoButton.Visible = true;

            // Each tab moves focus to its first input or its grid so typing and keyboard shortcuts
            // start there.
            if (tabControl.SelectedTab == szemelyAdatokPage)
            {
                szemelyAdatokPage.Focus();
                vNevTextBox.Focus();
            }
            else if (tabControl.SelectedTab == nyugdijPage)
            {
                nyugdijPage.Focus();
                nyKezdTextBox.Focus();
            }
            else if (tabControl.SelectedTab == gyerekPage)
            {
                gyerekPage.Focus();
                eltartottDataGridView.Focus();
            }
            else if (tabControl.SelectedTab == emlekezPage)
            {
                emlekezPage.Focus();
                emlekztDataGridView.Focus();
            }
            else if (tabControl.SelectedTab == csatolPage)
            {
                csatolPage.Focus();
                csatolmanyokDataGridView.Focus();
            }
            else if (tabControl.SelectedTab == jogviszonyPage)
            {
                jogviszonyPage.Focus();
                jogViszDataGridView.Focus();
            }

        }

        public override void Show(bool Modal)
        {
            // Loading runs before the base form is shown, so the controls are filled when it
            // becomes visible.
            AdatokBetoltese();
            base.Show(Modal);
        }

        private void vaneLevCimTextBox_TextChanged(object sender, EventArgs e)
        {
            // Lower-case "i" becomes "I", and anything else, including an empty box, becomes "N".
            // The normalized value maps to itself, so running the handler again changes nothing.
            if (vaneLevCimTextBox.Text == "i" || vaneLevCimTextBox.Text == "I")
            {
                vaneLevCimTextBox.Text = "I";
                // The mailing-address controls accept input only while the box says "I".
                lCimAjtoTextBox.Enabled = true;
                lCimEmeletTextBox.Enabled = true;
                lCimEpuletTextBox.Enabled = true;
                lCimHelysegTextBox.Enabled = true;
                lCimHszTextBox.Enabled = true;
                lCimIrszamTextBox.Enabled = true;
                lCimKoztTextBox.Enabled = true;
                lCimLepcsohazTextBox.Enabled = true;
                lKoztJellListaControl.Enabled = true;
            }
            else
            {

                vaneLevCimTextBox.Text = "N";
                lCimAjtoTextBox.Enabled = false;
                lCimEmeletTextBox.Enabled = false;
                lCimEpuletTextBox.Enabled = false;
                lCimHelysegTextBox.Enabled = false;
                lCimHszTextBox.Enabled = false;
                lCimIrszamTextBox.Enabled = false;
                lCimKoztTextBox.Enabled = false;
                lCimLepcsohazTextBox.Enabled = false;
                lKoztJellListaControl.Enabled = false;
            }
        }

        private void tabControl_KeyDown(object sender, KeyEventArgs e)
        {
            // A key already handled elsewhere is left alone; otherwise it is marked handled, and
            // each branch that does not act sets it back to unhandled.
            if (e.Handled) { return; }
            e.Handled = true;
            if (e.KeyCode == Keys.PageUp)
            {
                ElozoButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                KovetkezoButton_Click(null, null);
            }
            else if (!EzTextBoxJellegu(this.ActiveControl))
            {
                // Letter shortcuts work only when the active control is not a text-type control.
                // The reminder and dependant buttons are pressed only while their edit group is
                // disabled (not being edited), and the relationship button is pressed in every
                // case.
                if (e.KeyCode == Keys.U)
                {
                    if (!EmlekSzovegGroupBox.Enabled) EmlekUjButton.PerformClick();
                    FelvitelJogviszonyButton.PerformClick();
                    if (!EltartottgroupBox.Enabled) EltartottUjButton.PerformClick();
                }
                else if (e.KeyCode == Keys.M)
                {
                    if (!EmlekSzovegGroupBox.Enabled) EmlekModositButton.PerformClick();
                    JogviszonyModositasButton.PerformClick();
                    if (!EltartottgroupBox.Enabled) EltartottModositButton.PerformClick();
                }
                else if (e.KeyCode == Keys.T)
                {
                    if (!EmlekSzovegGroupBox.Enabled) EmlekTorlesButton.PerformClick();
                    JogviszonyTorlesButton.PerformClick();
                    if (!EltartottgroupBox.Enabled) EltartottTorolButton.PerformClick();
                }
                else if (e.KeyCode == Keys.Return && !e.Control)
                {
                    // Enter edits the selected relationship on that tab. On the phone box or the
                    // pension-code list it goes to the next tab, and anywhere else it moves focus
                    // to the next control, wrapping around.
                    if (tabControl.SelectedTab == jogviszonyPage) JogviszonyModositasButton.PerformClick();
                    else if (telefonTextBox.Focused || nyKodListaControl == this.ActiveControl) KovetkezoButton_Click(null, null);
                    else SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = false;

            }
        }

    }
}
