/*
 * Builds a monthly declaration in one of three forms (1508, 1558 or 1508INT, the radio button
 * texts) from the current company's data and saves it as XML into the anykControl import folder.
 * The choose boxes and radio buttons drive BevallasGombokValtoztak, which shows or hides the
 * dependent controls. bevallButton_Click picks a Nyomtatvany subclass and its BevallasTipus from
 * those inputs, can open popups first, builds the form, shows its errors and writes the file.
 * KivalasztButton_Click stores a selection form and a flag that bevallButton_Click later reads.
 * For 1558, TobbNomtatvanyLehetseges chooses which JOGVISZONY record the form is built for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ber.CustomControls;
using System.Data.Objects;

namespace Ber
{
    public class HaviJarulekbevallasForm : OsForm
    {
        /// <summary>
        /// Backing delegate for BezarEvent; megseButton_Click calls it before closing the form.
        /// </summary>
        private BezarEventHandler bezarEvent;

        /// <summary>
        /// Selection popup from the latest KivalasztButton_Click; bevallButton_Click reads
        /// KivalasztottSzemelyek from it for the correction and 1508INT cases.
        /// </summary>
        private HaviJarulekbevallasKivalasztForm haviJarulekbevallasKivalasztForm;

        /// <summary>
        /// Set only when the selection popup returns DialogResult.OK, and nothing shown here sets
        /// it back to false, so later declarations reuse that selection without opening the popup
        /// again.
        /// </summary>
        private bool KivalasztasMegtortent;

        /// <summary>
        /// Full path of the XML written by bevallButton_Click; it is passed to anykControl.FileNev
        /// afterwards.
        /// </summary>
        private string elmentettFile;

        public delegate void BezarEventHandler();

        /// <summary>
        /// The add and remove accessors lock on the form, so subscribers combine into bezarEvent
        /// one at a time.
        /// </summary>
        public event BezarEventHandler BezarEvent
        {
            add
            {
                lock (this) { bezarEvent += value; }
            }
            remove
            {
                lock (this) { bezarEvent -= value; }
            }
        }

        public HaviJarulekbevallasForm()
        {
            InitializeComponent();

            // Links the OsForm keyboard shortcuts to this form's buttons; the button captions show
            // Ctrl-Ent for bevallButton and Esc for megseButton.
            BillentyukezelesOsFormon = true;
            this.CtrlEnterGomb = this.bevallButton;
            this.EscGomb = this.megseButton;
            this.TorlesGomb = this.anykControl.tallozButton;

            this.bevallButton.Enabled = true;
            // The base tables are refreshed before the period label and the JOGVISZONY query below
            // read the data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            // The month is not zero-padded here: month 3 gives a label ending in "-3", while the
            // saved file name uses "03".
            this.idoszakLabel.Text = Globalis.szamfejtesiEv + "-" + Globalis.AktualisHonapInt;

            // Only whether such a record exists matters: a JOGVISZONY of the Ostermelo_Vallakozo1
            // kind whose person belongs to the current VAzon.
            var vallalkozoJogv = Adatbazis.DB.DbGalnoDor.JOGVISZONY
                .Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && j.SZEMELY.VAzon == Globalis.AktualisVAzon)
                .FirstOrDefault();

            // 1558 can be chosen only when the company passes EgyeniVallalkozoVagyMgOstermelo and
            // such a JOGVISZONY exists.
            if (SzamfejtesVallakozo.EgyeniVallalkozoVagyMgOstermelo(Adatbazis.DB.vallalat) && vallalkozoJogv != null)
                radioButton58.Enabled = true;
            else
                radioButton58.Enabled = false;

            // When TBJ56ASzerint holds, 1508INT is shown and preselected. All three radio buttons
            // share groupBoxControl1, so checking it clears the designer default on radioButton08.
            if (Szamfejtes.TBJ56ASzerint())
            {
                radioButton08INT.Enabled = true;
                radioButton08INT.Checked = true;
                radioButton08INT.Visible = true;
            }
            else
            {
                radioButton08INT.Enabled = false;
                radioButton08INT.Checked = false;
                radioButton08INT.Visible = false;
            }
        }

        #region Események

        /// <summary>
        /// Closes the form only when something is subscribed to BezarEvent; with no subscriber, Esc
        /// and this button do nothing.
        /// </summary>
        private void megseButton_Click(object sender, System.EventArgs e)
        {
            if (bezarEvent != null)
            {
                bezarEvent();
                this.Close();
            }
        }

        /// <summary>
        /// Builds, checks and saves one declaration. The steps run in order: an optional
        /// MgOstermelo popup, a choice of form class and BevallasTipus, Letrehoz, the error
        /// display, and a file named after the checked radio button.
        /// </summary>
        private void bevallButton_Click(object sender, EventArgs e)
        {
            // The main form's progress bar stays visible for the whole method and is hidden on its
            // last line.
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            NyomtatvanyAlap nyomtatvany;
            // Created even when it is never shown, because every Nyomtatvany08 constructor below
            // reads its KellMgOstermAtvetel and Atvetel.
            MgOstermeloAdatokAtveteleForm mgOstermAtveteleForm = new MgOstermeloAdatokAtveteleForm();
            if (MGOstermeloChBox.Text == "I")
            {
                // This form stays disabled while the popup runs and is enabled again once
                // VarAmigKeszenlesz returns.
                this.Enabled = false;
                PopupFormBeallitas(mgOstermAtveteleForm, MegjelenitesiMod.Lentrol, locking: true);
                mgOstermAtveteleForm.VarAmigKeszenlesz();
                this.Enabled = true;
            }

            // The two "I"/"N" boxes give four cases (helyesbites only, onellenorzes only, both,
            // neither), and the radio button picks the class within each. For example, helyesbites
            // "I", onellenorzes "N" and 1508INT give Nyomtatvany08INT for the selected persons
            // with BevallasTipus.helyesbites.
            if (this.helyesbitesCooseBox.Text == "I" && this.onellenorzesCooseBox.Text != "I")
            {
                if (radioButton08.Checked)
                {
                    // If nothing has been selected yet, PerformClick runs KivalasztButton_Click,
                    // so haviJarulekbevallasKivalasztForm is set before the next line reads it.
                    if (!KivalasztasMegtortent)
                        this.KivalasztButton.PerformClick();
                    List<SZEMELY> kivSzemelyek = haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek();
                    // The T flag is true only when TjelolesChBox holds "X"; the onellenorzes-only
                    // and normal 1508 paths always pass false.
                    nyomtatvany = new Nyomtatvany08(kivSzemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbites, this.javBevKodTextBox.Text, (TjelolesChBox.Text == "X"),
                        mgOstermAtveteleForm.KellMgOstermAtvetel, mgOstermAtveteleForm.Atvetel);
                }
                else if (radioButton08INT.Checked)
                {
                    if (!KivalasztasMegtortent)
                        this.KivalasztButton.PerformClick();
                    List<SZEMELY> kivSzemelyek = haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek();
                    nyomtatvany = new Nyomtatvany08INT(kivSzemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbites, this.javBevKodTextBox.Text);
                }
                else
                {
                    List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                        .ToList();
                    // Nyomtatvany58 takes no person list, only the month bounds, the type and the
                    // javBevKod text.
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbites, this.javBevKodTextBox.Text);
                }
            }
            else if (this.onellenorzesCooseBox.Text == "I" && this.helyesbitesCooseBox.Text != "I")
            {
                if (radioButton08.Checked)
                {
                    List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                        .ToList();
                    // Onellenorzes alone on 1508 uses every person of the company, without the
                    // selection popup.
                    nyomtatvany = new Nyomtatvany08(osszesSzemely, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.onellenorzes, this.javBevKodTextBox.Text, false,
                        mgOstermAtveteleForm.KellMgOstermAtvetel, mgOstermAtveteleForm.Atvetel);
                }
                else if (radioButton08INT.Checked)
                {
                    if (!KivalasztasMegtortent)
                        this.KivalasztButton.PerformClick();
                    List<SZEMELY> kivSzemelyek = haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek();
                    nyomtatvany = new Nyomtatvany08INT(kivSzemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.onellenorzes, this.javBevKodTextBox.Text);
                }
                else
                {
                    List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                        .ToList();
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                    NyomtatvanyAlap.BevallasTipus.onellenorzes, this.javBevKodTextBox.Text);
                }
            }
            else if (this.onellenorzesCooseBox.Text == "I" && this.helyesbitesCooseBox.Text == "I")
            {
                if (radioButton08.Checked)
                {
                    if (!KivalasztasMegtortent)
                        this.KivalasztButton.PerformClick();
                    List<SZEMELY> kivSzemelyek = haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek();
                    nyomtatvany = new Nyomtatvany08(kivSzemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes, this.javBevKodTextBox.Text, (TjelolesChBox.Text == "X"),
                        mgOstermAtveteleForm.KellMgOstermAtvetel, mgOstermAtveteleForm.Atvetel);
                }
                else if (radioButton08INT.Checked)
                {
                    if (!KivalasztasMegtortent)
                        this.KivalasztButton.PerformClick();
                    List<SZEMELY> kivSzemelyek = haviJarulekbevallasKivalasztForm.KivalasztottSzemelyek();
                    nyomtatvany = new Nyomtatvany08INT(kivSzemelyek, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes, this.javBevKodTextBox.Text);
                }
                else
                {
                    List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                        .ToList();
                    nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                        NyomtatvanyAlap.BevallasTipus.helyesbitesESOnellenorzes, this.javBevKodTextBox.Text);
                }
            }
            else if (this.radioButton08.Checked)
            {
                List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                    .ToList();
                // A normal declaration passes an empty javBevKod whatever the text box holds.
                nyomtatvany = new Nyomtatvany08(osszesSzemely, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                    NyomtatvanyAlap.BevallasTipus.normal, "", false, mgOstermAtveteleForm.KellMgOstermAtvetel, mgOstermAtveteleForm.Atvetel);
            }
            else if (this.radioButton08INT.Checked)
            {
                List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                    .ToList();
                nyomtatvany = new Nyomtatvany08INT(osszesSzemely, Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                    NyomtatvanyAlap.BevallasTipus.normal, "");
            }
            else
            {
                List<SZEMELY> osszesSzemely = Adatbazis.DB.vallalat.SZEMELY
                    .ToList();
                nyomtatvany = new Nyomtatvany58(Segedeszkoz.HonapEleje(null), Segedeszkoz.HonapVege(null),
                    NyomtatvanyAlap.BevallasTipus.normal, "");
            }

            JOGVISZONY fofoglalkozasuJogv, mellekfofoglalkozasuJogv;
            // Only a 1558 form goes through the JOGVISZONY choice, and only when
            // TobbNomtatvanyLehetseges returns true; every other case calls the parameterless
            // Letrehoz.
            if (nyomtatvany is Nyomtatvany58 && TobbNomtatvanyLehetseges(out fofoglalkozasuJogv, out mellekfofoglalkozasuJogv))
            {
                // With no secondary record there is nothing to ask about, so the main one is used
                // directly.
                if (mellekfofoglalkozasuJogv == null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // DoEvents lets the wait cursor appear before the possibly long Letrehoz call.
                    Application.DoEvents();
                    ((Nyomtatvany58)nyomtatvany).Letrehoz(fofoglalkozasuJogv, true);
                }
                else if (MsgBox.Show("A bevallási időszakban mind a fő- mind a mellékfoglalkozás jogviszonyhoz szükséges bevallást beadni, válassza ki a most létrehozandó típust!",
                    "Kérdés", MsgButtons.Custom2Buttons, MsgBoxIcon.Question, animate: MsgBoxAnimateStyle.FadeIn,
                    buttonString: "főfog.", custom2Button: "mellékfog") == MsgBoxDialogResult.CustomButton1)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    ((Nyomtatvany58)nyomtatvany).Letrehoz(fofoglalkozasuJogv, true);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    ((Nyomtatvany58)nyomtatvany).Letrehoz(mellekfofoglalkozasuJogv, true);
                }
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                nyomtatvany.Letrehoz();
            }

            this.Cursor = Cursors.Default;

            // Passes the form's error and warning lists to anykControl for display.
            this.anykControl.HibaLista(nyomtatvany.HibaLista, nyomtatvany.FigyelmeztetsLista, true);
            if (radioButton08.Checked)
            {
                // File name pattern: in month 3 this gives <import folder>\1508_03_<formatted
                // VAzon>_<cleaned VNEV>.xml. The 1558 and 1508INT branches differ only in the
                // prefix.
                elmentettFile = this.anykControl.ImportMappa() + "\\1508_" +
                    Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton58.Checked)
            {
                elmentettFile = this.anykControl.ImportMappa() + "\\1558_" +
                    Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }
            else if (radioButton08INT.Checked)
            {
                elmentettFile = this.anykControl.ImportMappa() + "\\1508INT_" +
                    Globalis.AktualisHonapInt.ToString("D2") + "_" + Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + "_" + Segedeszkoz.CleanFileName(Adatbazis.DB.vallalat.VNEV) + ".xml";
                nyomtatvany.LemezreMent(elmentettFile);
            }

            this.anykControl.FileNev = this.elmentettFile;
            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// Opens a fresh selection popup each time and passes whether 1508 is checked. A cancel
        /// leaves KivalasztasMegtortent as it was, but the field still points to the new popup.
        /// </summary>
        private void KivalasztButton_Click(object sender, EventArgs e)
        {
            haviJarulekbevallasKivalasztForm = new HaviJarulekbevallasKivalasztForm(this.radioButton08.Checked);
            this.Enabled = false;
            PopupFormBeallitas(haviJarulekbevallasKivalasztForm, MegjelenitesiMod.Lentrol, locking: true);
            haviJarulekbevallasKivalasztForm.VarAmigKeszenlesz();
            if (haviJarulekbevallasKivalasztForm.DialogResult == DialogResult.OK)
                this.KivalasztasMegtortent = true;
            this.Enabled = true;
            // Focus returns to the onellenorzes box once the popup has closed.
            this.ActiveControl = this.onellenorzesCooseBox;
        }

        /// <summary>
        /// Also wired to the Validating events of onellenorzesCooseBox and radioButton58. It never
        /// sets e.Cancel, so it only refreshes the controls and never holds focus.
        /// </summary>
        private void helyesbitesCooseBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.BevallasGombokValtoztak();
        }

        /// <summary>
        /// Sets visibility for the dependent controls. Example: helyesbites "I", 1508 checked,
        /// 1508INT disabled and onellenorzes "N" show both Kivalaszt and the T mark; turning
        /// onellenorzes to "I" hides the T mark and clears its text.
        /// </summary>
        private void BevallasGombokValtoztak()
        {
            if (this.helyesbitesCooseBox.Text == "I")
            {
                if (!radioButton58.Checked)
                    this.KivalasztButton.Visible = true;

                if (radioButton08INT.Enabled == false && radioButton58.Checked == false && this.onellenorzesCooseBox.Text != "I")
                {
                    TjelolesChBox.Visible = true;
                    TJelolesLabel.Visible = true;
                }
                else
                {
                    TjelolesChBox.Visible = false;
                    TjelolesChBox.Text = "";
                    TJelolesLabel.Visible = false;
                }
            }
            else if (this.onellenorzesCooseBox.Text == "I" && radioButton08INT.Checked)
            {
                this.KivalasztButton.Visible = true;
            }
            else
            {
                // Hiding TjelolesChBox also clears it, so an old "X" cannot reach Nyomtatvany08
                // later.
                this.KivalasztButton.Visible = false;
                TjelolesChBox.Visible = false;
                TjelolesChBox.Text = "";
                TJelolesLabel.Visible = false;
            }

            // The MgOstermelo controls belong only to 1508. Resetting the box to "N" makes sure
            // bevallButton_Click skips that popup for the other forms.
            if (radioButton08.Checked)
                MGOstermeloLabel.Visible = MGOstermeloChBox.Visible = true;
            else
            {
                MGOstermeloLabel.Visible = MGOstermeloChBox.Visible = false;
                MGOstermeloChBox.Text = "N";
            }
        }

        /// <summary>
        /// Single-letter shortcuts press anykControl buttons (O, M, E, Z). Text-like controls are
        /// skipped so the letters can still be typed.
        /// </summary>
        private void HaviJarulekbevallasForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (EzTextBoxJellegu(this.ActiveControl))
                return;

            e.Handled = true;

            if (e.KeyCode == Keys.O)
            {
                anykControl.ANYImportButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.M)
            {
                anykControl.ANYMegnyitButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.E)
            {
                anykControl.ANYEllenorizButton.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.Z)
            {
                anykControl.tallozButton.PerformClick();
                return;
            }

            // Any other key is returned unhandled so normal key processing goes on.
            e.Handled = false;
        }

        private void radioButton58_CheckedChanged(object sender, EventArgs e)
        {
            BevallasGombokValtoztak();
        }

        /// <summary>
        /// CheckedChanged fires on unchecking too, so choosing 1508INT or 1558 also reaches
        /// BevallasGombokValtoztak through this handler.
        /// </summary>
        private void radioButton08_CheckedChanged(object sender, System.EventArgs e)
        {
            BevallasGombokValtoztak();
        }

        /// <summary>
        /// Opens OnellenorzesForm each time the box's text becomes "I"; the form is disabled until
        /// that popup is done.
        /// </summary>
        private void onellenorzesCooseBox_TextChanged(object sender, EventArgs e)
        {
            if (onellenorzesCooseBox.Text == "I")
            {
                OnellenorzesForm onellenorzesForm = new OnellenorzesForm();
                this.Enabled = false;
                PopupFormBeallitas(onellenorzesForm, MegjelenitesiMod.Fentrol, locking: true);
                onellenorzesForm.VarAmigKeszenlesz();
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Decides whether a 1558 needs a specific JOGVISZONY record. It returns true only when
        /// exactly two Vallalkozo records fall in the current quarter, and then fills the out
        /// parameters. More than two shows an error and returns false.
        /// </summary>
        private bool TobbNomtatvanyLehetseges(out JOGVISZONY fofoglalkozasuJogv, out JOGVISZONY mellekfofoglalkozasuJogv)
        {
            fofoglalkozasuJogv = mellekfofoglalkozasuJogv = null;
            // Both outputs are already null, so an early false leaves nothing for the caller to
            // use.
            if (!Szamfejtes.EVAsVallalkozas(Adatbazis.DB.vallalat))
                return false;

            // honapNegyedEve gives the Kezdet and Veg months that bound the JOGVISZONY query and
            // the NegyedevUtolsoHonapja flag that chooses the branch below.
            Segedeszkoz.NegyedEv honapNegyedEve = Segedeszkoz.NegyedEvKiszamol(0, Segedeszkoz.HonapEleje(null), false);
            IOrderedQueryable<JOGVISZONY> keresettJogviszonyok = Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, true,
                (short)honapNegyedEve.Kezdet.Month, (short)honapNegyedEve.Veg.Month).OrderBy(j => j.BELEPES);

            if (keresettJogviszonyok.Count() < 2)
                return false;

            if (keresettJogviszonyok.Count() > 2)
            {
                MsgBox.Hiba("A negyedéven belül több alkalommal változott a foglalkoztatás módja, a program csak egy változást tud kezelni, "
                    + "csak az időszakban érvényes jogviszony beavllása készíthető el!", "Hiba!");
                return false;
            }

            // The query is ordered by BELEPES, so jv1 is the record that started earlier.
            JOGVISZONY jv1 = keresettJogviszonyok.ToList().First();
            JOGVISZONY jv2 = keresettJogviszonyok.ToList().Last();

            // Outside the quarter's last month only the main record is chosen, so the caller never
            // asks. Example: in month 2, if jv1 ended in month 2 the one with FoFoglalkozas1 is
            // chosen; if jv1 ended earlier this year, jv2 is chosen; if jv1 is open (TavoliJovo),
            // jv1 is chosen.
            if (!honapNegyedEve.NegyedevUtolsoHonapja)
            {
                if ((jv1.KILEPES ?? Segedeszkoz.TavoliJovo).Month == Globalis.AktualisHonapInt)
                {
                    if (jv1.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
                        fofoglalkozasuJogv = jv1;
                    else if (jv2.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1)
                        fofoglalkozasuJogv = jv2;
                }
                else if ((jv1.KILEPES ?? Segedeszkoz.TavoliJovo).Month < Globalis.AktualisHonapInt
                    && (jv1.KILEPES ?? Segedeszkoz.TavoliJovo).Year == Globalis.SzamfejtesiEvInt)
                    fofoglalkozasuJogv = jv2;
                else
                    fofoglalkozasuJogv = jv1;

                return true;
            }

            // In the last month, an earlier non-secondary record that ended in that month of this
            // year gives both records, and the caller asks; otherwise jv2 alone becomes the main
            // one.
            if (jv1.FOGMOD != Allando.FoglalkoztatasModja.MellekFoglalkozas2 && jv2.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
            {
                if ((jv1.KILEPES ?? Segedeszkoz.TavoliJovo).Month == honapNegyedEve.Veg.Month
                    && (jv1.KILEPES ?? Segedeszkoz.TavoliJovo).Year == Globalis.SzamfejtesiEvInt)
                {
                    fofoglalkozasuJogv = jv1;
                    mellekfofoglalkozasuJogv = jv2;
                }
                else
                    fofoglalkozasuJogv = jv2;

                return true;
            }

            // An earlier secondary record followed by a non-secondary one always returns both,
            // with jv2 as the main one.
            if (jv1.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2 && jv2.FOGMOD != Allando.FoglalkoztatasModja.MellekFoglalkozas2)
            {
                fofoglalkozasuJogv = jv2;
                mellekfofoglalkozasuJogv = jv1;
                return true;
            }

            // Two records of the same kind in the last month give no choice.
            return false;
        }

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Builds and places the controls and hooks up the handlers. Initial state: 1508 checked,
        /// the I/N boxes at "N", 1558 and 1508INT disabled until the constructor checks them, and
        /// the T mark and Kivalaszt button hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH90 = new System.Windows.Forms.Label();
            this.bevallButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.onellenorzesCooseBox = new Ber.ChooseBox();
            this.MGOstermeloChBox = new Ber.ChooseBox();
            this.helyesbitesCooseBox = new Ber.ChooseBox();
            this.MGOstermeloLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.javBevKodTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new Ber.GroupBoxControl();
            this.radioButton08INT = new System.Windows.Forms.RadioButton();
            this.TJelolesLabel = new System.Windows.Forms.Label();
            this.TjelolesChBox = new Ber.ChooseBox();
            this.KivalasztButton = new System.Windows.Forms.Button();
            this.radioButton58 = new System.Windows.Forms.RadioButton();
            this.radioButton08 = new System.Windows.Forms.RadioButton();
            this.idoszakLabel = new System.Windows.Forms.Label();
            this.anykControl = new Ber.CustomControls.ANYKControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(658, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "Havi járulékbevallás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bevallButton
            // 
            this.bevallButton.BackColor = System.Drawing.Color.Transparent;
            this.bevallButton.Location = new System.Drawing.Point(502, 549);
            this.bevallButton.Name = "bevallButton";
            this.bevallButton.Size = new System.Drawing.Size(147, 27);
            this.bevallButton.TabIndex = 2;
            this.bevallButton.TabStop = false;
            this.bevallButton.Text = "Bevallás (Ctrl-Ent)";
            this.bevallButton.UseVisualStyleBackColor = false;
            this.bevallButton.Click += new System.EventHandler(this.bevallButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(4, 549);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(135, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Kilép (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // onellenorzesCooseBox
            // 
            this.onellenorzesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.onellenorzesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.onellenorzesCooseBox.Location = new System.Drawing.Point(400, 110);
            this.onellenorzesCooseBox.MaxLength = 1;
            this.onellenorzesCooseBox.Name = "onellenorzesCooseBox";
            this.onellenorzesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.onellenorzesCooseBox.TabIndex = 7;
            this.onellenorzesCooseBox.Text = "N";
            this.onellenorzesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.onellenorzesCooseBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.onellenorzesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.onellenorzesCooseBox.TextChanged += new System.EventHandler(this.onellenorzesCooseBox_TextChanged);
            this.onellenorzesCooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // MGOstermeloChBox
            // 
            this.MGOstermeloChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.MGOstermeloChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.MGOstermeloChBox.Location = new System.Drawing.Point(400, 140);
            this.MGOstermeloChBox.MaxLength = 1;
            this.MGOstermeloChBox.Name = "MGOstermeloChBox";
            this.MGOstermeloChBox.Size = new System.Drawing.Size(19, 23);
            this.MGOstermeloChBox.TabIndex = 8;
            this.MGOstermeloChBox.Text = "N";
            this.MGOstermeloChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MGOstermeloChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.MGOstermeloChBox.ToolTipString = "Mg. őstermelők adatainak átvétele";
            // 
            // helyesbitesCooseBox
            // 
            this.helyesbitesCooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.helyesbitesCooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
            this.helyesbitesCooseBox.Location = new System.Drawing.Point(400, 82);
            this.helyesbitesCooseBox.MaxLength = 1;
            this.helyesbitesCooseBox.Name = "helyesbitesCooseBox";
            this.helyesbitesCooseBox.Size = new System.Drawing.Size(19, 23);
            this.helyesbitesCooseBox.TabIndex = 4;
            this.helyesbitesCooseBox.Text = "N";
            this.helyesbitesCooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.helyesbitesCooseBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.helyesbitesCooseBox.ToolTipString = "I - Igen\nN - Nem";
            this.helyesbitesCooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // MGOstermeloLabel
            // 
            this.MGOstermeloLabel.AutoSize = true;
            this.MGOstermeloLabel.BackColor = System.Drawing.Color.Transparent;
            this.MGOstermeloLabel.Location = new System.Drawing.Point(4, 143);
            this.MGOstermeloLabel.Name = "MGOstermeloLabel";
            this.MGOstermeloLabel.Size = new System.Drawing.Size(390, 16);
            this.MGOstermeloLabel.TabIndex = 13;
            this.MGOstermeloLabel.Text = "Mg. őstermelők átvétele könyvelő (számlázó) programból:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(297, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Önellenőrzés:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(305, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 16);
            this.label3.TabIndex = 11;
            this.label3.Text = "Helyesbítés:";
            // 
            // javBevKodTextBox
            // 
            this.javBevKodTextBox.Location = new System.Drawing.Point(399, 50);
            this.javBevKodTextBox.MaxLength = 10;
            this.javBevKodTextBox.Name = "javBevKodTextBox";
            this.javBevKodTextBox.Size = new System.Drawing.Size(103, 23);
            this.javBevKodTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(86, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Javítás esetén a javítandó bevallás bárkódja:";
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.radioButton08INT);
            this.groupBoxControl1.Controls.Add(this.TJelolesLabel);
            this.groupBoxControl1.Controls.Add(this.TjelolesChBox);
            this.groupBoxControl1.Controls.Add(this.KivalasztButton);
            this.groupBoxControl1.Controls.Add(this.radioButton58);
            this.groupBoxControl1.Controls.Add(this.radioButton08);
            this.groupBoxControl1.Controls.Add(this.label2);
            this.groupBoxControl1.Controls.Add(this.javBevKodTextBox);
            this.groupBoxControl1.Controls.Add(this.label3);
            this.groupBoxControl1.Controls.Add(this.label4);
            this.groupBoxControl1.Controls.Add(this.MGOstermeloLabel);
            this.groupBoxControl1.Controls.Add(this.helyesbitesCooseBox);
            this.groupBoxControl1.Controls.Add(this.onellenorzesCooseBox);
            this.groupBoxControl1.Controls.Add(this.MGOstermeloChBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Bevalláshoz tartozó adatok";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 53);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(220, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(645, 181);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // radioButton08INT
            // 
            this.radioButton08INT.AutoSize = true;
            this.radioButton08INT.BackColor = System.Drawing.Color.Transparent;
            this.radioButton08INT.Enabled = false;
            this.radioButton08INT.Location = new System.Drawing.Point(280, 30);
            this.radioButton08INT.Name = "radioButton08INT";
            this.radioButton08INT.Size = new System.Drawing.Size(81, 20);
            this.radioButton08INT.TabIndex = 2;
            this.radioButton08INT.TabStop = true;
            this.radioButton08INT.Text = "1508INT";
            this.radioButton08INT.UseVisualStyleBackColor = false;
            // 
            // TJelolesLabel
            // 
            this.TJelolesLabel.AutoSize = true;
            this.TJelolesLabel.BackColor = System.Drawing.Color.Transparent;
            this.TJelolesLabel.Location = new System.Drawing.Point(423, 85);
            this.TJelolesLabel.Name = "TJelolesLabel";
            this.TJelolesLabel.Size = new System.Drawing.Size(69, 16);
            this.TJelolesLabel.TabIndex = 18;
            this.TJelolesLabel.Text = "T jelölés:";
            this.TJelolesLabel.Visible = false;
            // 
            // TjelolesChBox
            // 
            this.TjelolesChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.TjelolesChBox.Erteke = Ber.ChooseBox.Ertekek.X;
            this.TjelolesChBox.Location = new System.Drawing.Point(498, 82);
            this.TjelolesChBox.MaxLength = 1;
            this.TjelolesChBox.Name = "TjelolesChBox";
            this.TjelolesChBox.Size = new System.Drawing.Size(19, 23);
            this.TjelolesChBox.TabIndex = 5;
            this.TjelolesChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TjelolesChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
            this.TjelolesChBox.ToolTipString = "X - Ha az M-es lapokat T jelöléssel üresen kell beadni";
            this.TjelolesChBox.Visible = false;
            // 
            // KivalasztButton
            // 
            this.KivalasztButton.BackColor = System.Drawing.Color.Transparent;
            this.KivalasztButton.Location = new System.Drawing.Point(523, 80);
            this.KivalasztButton.Name = "KivalasztButton";
            this.KivalasztButton.Size = new System.Drawing.Size(82, 27);
            this.KivalasztButton.TabIndex = 6;
            this.KivalasztButton.Text = "Kiválaszt";
            this.KivalasztButton.UseVisualStyleBackColor = false;
            this.KivalasztButton.Visible = false;
            this.KivalasztButton.Click += new System.EventHandler(this.KivalasztButton_Click);
            // 
            // radioButton58
            // 
            this.radioButton58.AutoSize = true;
            this.radioButton58.BackColor = System.Drawing.Color.Transparent;
            this.radioButton58.Enabled = false;
            this.radioButton58.Location = new System.Drawing.Point(187, 30);
            this.radioButton58.Name = "radioButton58";
            this.radioButton58.Size = new System.Drawing.Size(58, 20);
            this.radioButton58.TabIndex = 1;
            this.radioButton58.TabStop = true;
            this.radioButton58.Text = "1558";
            this.radioButton58.UseVisualStyleBackColor = false;
            this.radioButton58.CheckedChanged += new System.EventHandler(this.radioButton58_CheckedChanged);
            this.radioButton58.Validating += new System.ComponentModel.CancelEventHandler(this.helyesbitesCooseBox_Validating);
            // 
            // radioButton08
            // 
            this.radioButton08.AutoSize = true;
            this.radioButton08.BackColor = System.Drawing.Color.Transparent;
            this.radioButton08.Checked = true;
            this.radioButton08.Location = new System.Drawing.Point(83, 30);
            this.radioButton08.Name = "radioButton08";
            this.radioButton08.Size = new System.Drawing.Size(58, 20);
            this.radioButton08.TabIndex = 0;
            this.radioButton08.TabStop = true;
            this.radioButton08.Text = "1508";
            this.radioButton08.UseVisualStyleBackColor = false;
            this.radioButton08.CheckedChanged += new System.EventHandler(this.radioButton08_CheckedChanged);
            // 
            // idoszakLabel
            // 
            this.idoszakLabel.AutoSize = true;
            this.idoszakLabel.BackColor = System.Drawing.Color.Transparent;
            this.idoszakLabel.Location = new System.Drawing.Point(15, 28);
            this.idoszakLabel.Name = "idoszakLabel";
            this.idoszakLabel.Size = new System.Drawing.Size(56, 16);
            this.idoszakLabel.TabIndex = 4;
            this.idoszakLabel.Text = "idoszak";
            // 
            // anykControl
            // 
            this.anykControl.FileNev = null;
            this.anykControl.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.anykControl.Location = new System.Drawing.Point(4, 241);
            this.anykControl.Margin = new System.Windows.Forms.Padding(4);
            this.anykControl.Name = "anykControl";
            this.anykControl.Size = new System.Drawing.Size(645, 301);
            this.anykControl.TabIndex = 1;
            // 
            // HaviJarulekbevallasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 584);
            this.Controls.Add(this.anykControl);
            this.Controls.Add(this.idoszakLabel);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.bevallButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Fentrol;
            this.Name = "HaviJarulekbevallasForm";
            this.Text = "HaviJarulekbevallasForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HaviJarulekbevallasForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Fields
        private IContainer components;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button bevallButton;
        private System.Windows.Forms.Button megseButton;
        /// <summary>
        /// Its "I" value both opens OnellenorzesForm and selects the onellenorzes BevallasTipus
        /// cases.
        /// </summary>
        private Ber.ChooseBox onellenorzesCooseBox;
        private Ber.ChooseBox helyesbitesCooseBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox javBevKodTextBox;
        private System.Windows.Forms.Label label2;
        private Ber.ChooseBox MGOstermeloChBox;
        private System.Windows.Forms.Label MGOstermeloLabel;
        private Ber.GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.RadioButton radioButton58;
        private System.Windows.Forms.RadioButton radioButton08;
        private System.Windows.Forms.Label idoszakLabel;
        private System.Windows.Forms.Button KivalasztButton;
        private System.Windows.Forms.Label TJelolesLabel;
        /// <summary>
        /// Only "X" counts; bevallButton_Click passes true to Nyomtatvany08 for that value alone.
        /// </summary>
        private Ber.ChooseBox TjelolesChBox;
        /// <summary>
        /// Supplies the import folder and the error display, receives the saved file name, and owns
        /// the buttons that the letter shortcuts press.
        /// </summary>
        private Ber.CustomControls.ANYKControl anykControl;
        private System.Windows.Forms.RadioButton radioButton08INT;
        #endregion
    }
}
