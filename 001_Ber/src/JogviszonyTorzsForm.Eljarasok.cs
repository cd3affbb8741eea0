/*
 * Validation and visibility handlers for the employment-record form, plus loading and editing of
 * its long-absence grid. Most handlers first return early when KellEMutatni reports false for a
 * control, then read dates through DatumValidalas, which signals an empty or invalid date with
 * DateTime.MinValue, and report problems on the shared errorProviderAll. Choices in one control
 * (yes/no boxes, "X" markers, list selections) show, hide and enable dependent fields, and hiding
 * a field usually also clears its value and its error so stale data and stale error icons do not
 * stay behind. Several handlers read other controls' values, so the results depend on the order in
 * which WinForms fires Validating and Validated as focus moves. The absence grid is filled from
 * jogviszony.HuzamosTavollet after its reason combo column has been loaded from the database.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Objects;
using System.Linq;
using System.Xml.Linq;
using System.Management;
using System.Resources;
using TXTextControl;
using Microsoft.Reporting.WinForms;

using System.Data.Entity;

using log4net;
using ClassExtensions;


namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        ///<summary>
        ///
        ///Kiszolgáló eljárások, függvények
        ///
        ///</summary>

        #region Eljárások

        #region Fogyatékoskedv

        private void fogyKedvVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Skipped entirely when KellEMutatni is false for the end-date box, so no error is set
            // or cleared in that case.
            if ( !KellEMutatni(fogyKedvVegTextBox) ) { return; }

            // Az ERVVEGE dátum csak akkor érvényes, ha a kezdődátumnál későbbi
            DateTime ervVege = DatumValidalas(fogyKedvVegTextBox, errorProviderAll, true);
            // An empty or unparsable end date stops here; any error for it has already been
            // reported by DatumValidalas through errorProviderAll.
            if (ervVege == DateTime.MinValue) { return; }

            // The start date is read with a null error provider, so this handler only ever sets an
            // error on the end box, never on the start box.
            DateTime ervKezdete = DatumValidalas(fogyKedvKezdTextBox, null, true);
            // Equal dates are rejected as well (for example start 2020.05.01 and end 2020.05.01),
            // and so is a missing or invalid start date, because an end date needs a valid earlier
            // start.
            if (ervKezdete >= ervVege || ervKezdete == DateTime.MinValue)
            {
                errorProviderAll.SetError(fogyKedvVegTextBox, "A vége dátum az érvényes kezdődatumnál későbbinek kell lennie!");
            }
            else
            {
                // Clearing the error is needed because this handler may have set it on an earlier
                // pass.
                errorProviderAll.SetError(fogyKedvVegTextBox, "");
            }
        }
        #endregion

        #region Házastársikedvezményes
        /// <summary>
        /// "I" in the spouse-allowance box shows the start, end and amount fields; any other value
        /// hides them and resets their contents and errors, so no spouse data is kept when the flag
        /// is off.
        /// </summary>
        private void hazasKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if(!KellEMutatni(hazasKedvTextBox))
            {
                return;
            }

            if (hazasKedvTextBox.Text == "I")
            {
                hazasKedvKezdTextBox.Enabled = hazasKedvKezdTextBox.Visible = true;
                hazasKedvKezdLabel.Enabled = hazasKedvKezdLabel.Visible = true;
                hazasKedvVegTextBox.Enabled = hazasKedvVegTextBox.Visible = true;
                hazasKedvVegLabel.Enabled = hazasKedvVegLabel.Visible = true;

                hazasOsszegKedvTextBox.Enabled = hazasOsszegKedvTextBox.Visible = true;
                // Only a zero amount gets the default, so a value the user typed earlier is kept
                // when the flag is toggled back on.
                if (hazasOsszegKedvTextBox.ValueDecimal == 0)
                { hazasOsszegKedvTextBox.ValueDecimal = 15625m.Kerekit(); }
            }
            else
            {
                hazasKedvKezdTextBox.Enabled = hazasKedvKezdTextBox.Visible = false;
                hazasKedvKezdLabel.Enabled = hazasKedvKezdLabel.Visible = false;
                // Text and error are cleared together so that a hidden field does not keep an
                // error icon that the user can no longer fix.
                hazasKedvKezdTextBox.Text = ""; errorProviderAll.SetError(hazasKedvKezdTextBox, "");
                hazasKedvVegTextBox.Enabled = hazasKedvVegTextBox.Visible = false;
                hazasKedvVegLabel.Enabled = hazasKedvVegLabel.Visible = false;
                hazasKedvVegTextBox.Text = ""; errorProviderAll.SetError(hazasKedvVegTextBox, "");

                hazasOsszegKedvTextBox.Enabled = hazasOsszegKedvTextBox.Visible = false;
                // The amount is reset to 0, so switching the flag back to "I" will fill in the
                // default amount again through the zero check above.
                hazasOsszegKedvTextBox.ValueDecimal = 0; errorProviderAll.SetError(hazasOsszegKedvTextBox, "");
            }
        }

        private void hazasKedvKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(hazasKedvKezdTextBox))
            {
                return;
            }

            // The return value is not used; the call exists only for the error it sets on the
            // start box.
            DatumValidalas(hazasKedvKezdTextBox, errorProviderAll);
        }

        private void hazasKedvVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(hazasKedvVegTextBox))
            {
                return;
            }

            // Az ERVVEGE dátum csak akkor érvényes, ha a kezdődátumnál későbebi van
            DateTime ervVege = DatumValidalas(hazasKedvVegTextBox, errorProviderAll);
            // Unlike the other end-date checks, this call passes no third argument to
            // DatumValidalas, so it uses that method's default for that parameter.
            if (ervVege == DateTime.MinValue) { return; }

            DateTime ervKezdete = DatumValidalas(hazasKedvKezdTextBox, null, true);
            // Same rule as the other end-date checks: the end must be strictly after a valid
            // start, for example start 2021.01.01 and end 2021.12.31 passes.
            if (ervKezdete >= ervVege || ervKezdete == DateTime.MinValue)
            {
                errorProviderAll.SetError(hazasKedvVegTextBox, "A vége dátum az érvényes kezdődatumnál későbbinek kell lennie!");
            }
            else
            {
                errorProviderAll.SetError(hazasKedvVegTextBox, "");
            }
        }

        private void hazasOsszegKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The upper limit is inclusive: 31250 passes and 31251 gets the error. The check runs
            // even when the field is hidden, because there is no KellEMutatni guard here.
            if (hazasOsszegKedvTextBox.ValueDecimal > 31250)
            {
                errorProviderAll.SetError(hazasOsszegKedvTextBox, "A kedvezmény maximum értéke " +
                    (31250m).toStringHu(0, 0, false) + "!");
                return;
            }

            // Reached only when the amount is within the limit, which removes an error left over
            // from an earlier invalid value.
            errorProviderAll.SetError(hazasOsszegKedvTextBox, "");
        }
        #endregion

        /// <summary>
        /// The sharing mode chosen in the list sets whether the transferred-allowance box is shown
        /// and whether its unit part is visible. The unit is shown only for the amount mode and
        /// hidden for the child-count mode. Any other identifier leaves the controls as they were.
        /// </summary>
        private void eltartottMegosztModListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (eltartottMegosztModListaControl.KivalasztottAzon == Allando.EltartottMegosztasMod.Nincs1.Azon)
            {
                gyAtvettKedvTextBox.Visible = false;
                GyAtvettKedvezmenyLabel.Visible = false;
                gyAtvettKedvTextBox.EgysegLathato = false;
            }
            else if (eltartottMegosztModListaControl.KivalasztottAzon == Allando.EltartottMegosztasMod.Osszeg2.Azon)
            {
                GyAtvettKedvezmenyLabel.Visible = true;
                gyAtvettKedvTextBox.Visible = true;
                gyAtvettKedvTextBox.EgysegLathato = true;
            }
            else if (eltartottMegosztModListaControl.KivalasztottAzon == Allando.EltartottMegosztasMod.GyerekekSzama3.Azon)
            {
                GyAtvettKedvezmenyLabel.Visible = true;
                gyAtvettKedvTextBox.Visible = true;
                gyAtvettKedvTextBox.EgysegLathato = false;
            }
        }

        /// <summary>
        /// In child-count mode the transferred value is clamped to the dependants count in
        /// GyKedvEltarottTextBox and truncated to a whole number. For example, 3.7 with 2
        /// dependants becomes "2", and 1.9 with 3 dependants becomes "1". The dependants text must
        /// parse as an int here.
        /// </summary>
        private void gyAtvettKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (eltartottMegosztModListaControl.KivalasztottAzon == Allando.EltartottMegosztasMod.GyerekekSzama3.Azon)
            {
                decimal d = Segedeszkoz.toDecimal(gyAtvettKedvTextBox.Value);
                if (d > int.Parse(GyKedvEltarottTextBox.Text))
                {
                    gyAtvettKedvTextBox.Value = int.Parse(GyKedvEltarottTextBox.Text).ToString();
                }
                else
                {
                    // The (int) cast truncates toward zero rather than rounding, so 2.9 is stored
                    // as "2".
                    gyAtvettKedvTextBox.Value = ((int)d).ToString();
                }
            }
        }

        #region Korhatáros_Nyugdíjas_Mentesülő

        /// <summary>
        /// Runs after the age-allowance list has been validated. An empty selection hides and
        /// disables the retired/exempt choice box together with its label, and any selection shows
        /// both.
        /// </summary>
        private void korKedvListaControl_Validated(object sender, EventArgs e)
        {
            if (korKedvListaControl.KivalasztottAzon == "")
            {
                KorkNyugMentesulChooseBox.Enabled = false;
                KorkNyugMentesulChooseBox.Visible = false;
                KorkNyugMentesulLabel.Enabled = false;
                KorkNyugMentesulLabel.Visible = false;
            }
            else
            {
                KorkNyugMentesulChooseBox.Enabled = true;
                KorkNyugMentesulChooseBox.Visible = true;
                KorkNyugMentesulLabel.Enabled = true;
                KorkNyugMentesulLabel.Visible = true;
            }

            // A legutolsó sor feltétlenül szükséges, mert a program valahol átállítja ezt a control-t, és valósul a Validated esemény, 
            // de a Validating esemény nem! Ezért valahol be kell állítani az errorprovider-t
            ValidateControl(KorkNyugMentesulChooseBox);
        }

        /// <summary>
        /// Called when the age-allowance selection changes. Only an empty selection is handled: the
        /// exempt choice box is blanked and validated again, which hides its dependent date and
        /// decision-number fields.
        /// </summary>
        private void korKedvListaControl_SelectedItemChangedEvent()
        {
            if (korKedvListaControl.KivalasztottAzon == "")
            {
                KorkNyugMentesulChooseBox.Text = "";

                // A korkedvlista.selectedItemChanged eseménye ebből a sorból jön, ezért a validating event lefut,
                // de a korkedv, és az egyébkedvchoosebox selectedItemChanged eseménye csak ebben az esetben futna le,
                // ezért a kell
                ValidateControl(KorkNyugMentesulChooseBox);
            }
        }

        /// <summary>
        /// A korkedvezményes, eltartott és egyébkedvezménynél szükséges
        /// </summary>
        private void KorkNyugMentesulChooseBox_Validating(object sender, CancelEventArgs e)
        {
            // "X" shows the exemption start date and decision number. Any other value hides them
            // and clears their text, and clears the error only on the date box, because only the
            // date box gets an error set in this file.
            if (KorkNyugMentesulChooseBox.Text == "X")
            {
                // Csak akkor kötelező, ha nyugdíjas ÉS korhatáros a személy, mást nem töltünk ki.
                korkMentKezdLabel.Enabled = true;
                korkMentKezdLabel.Visible = true;

                korkMentKezdTextBox.Enabled = true;
                korkMentKezdTextBox.Visible = true;

                hatSzamLabel.Enabled = true;
                hatSzamLabel.Visible = true;

                hatSzamTextBox.Enabled = true;
                hatSzamTextBox.Visible = true;
            }
            else
            {
                korkMentKezdLabel.Enabled = false;
                korkMentKezdLabel.Visible = false;

                korkMentKezdTextBox.Enabled = false;
                korkMentKezdTextBox.Visible = false;

                hatSzamLabel.Enabled = false;
                hatSzamLabel.Visible = false;

                hatSzamTextBox.Enabled = false;
                hatSzamTextBox.Visible = false;

                // The values are cleared so that hidden fields carry no exemption data forward
                // once the "X" mark is removed.
                korkMentKezdTextBox.Text = "";
                errorProviderAll.SetError(korkMentKezdTextBox, "");
                hatSzamTextBox.Text = "";
            }
        }

        private void korkMentKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Visibility is checked on the exempt choice box rather than on the date box itself,
            // so the date is validated whenever that choice box is shown.
            if (!KellEMutatni(KorkNyugMentesulChooseBox))
            {
                return;
            }

            // Only the format and presence of the date are checked here; this start date is not
            // compared with any other date.
            DatumValidalas(korkMentKezdTextBox, errorProviderAll, true);
        }

        #endregion

        /// <summary>
        /// "I" shows the amount taxed outside the scheme and the public-burden field along with
        /// their labels, and any other value hides and disables all four. Hidden values and errors
        /// are not cleared here.
        /// </summary>
        private void EKHOValasztasaChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(KorkNyugMentesulChooseBox))
            {
                return;
            }

            if (EKHOValasztasaChBox.Text == "I")
            {
                nemEKHOSzerintAdozoCalcBox.Visible = true;
                nemEKHOSzerintAdozoCalcBox.Enabled = true;
                nemEKHOSzerintAdozoLabel.Visible = true;
                nemEKHOSzerintAdozoLabel.Enabled = true;
                EKHOsKozteherTeljTextBox.Visible = true;
                EKHOsKozteherTeljTextBox.Enabled = true;
                EKHOsKozteherTeljTextBoxLabel.Visible = true;
                EKHOsKozteherTeljTextBoxLabel.Enabled = true;
            }
            else
            {
                nemEKHOSzerintAdozoCalcBox.Visible = false;
                nemEKHOSzerintAdozoCalcBox.Enabled = false;
                nemEKHOSzerintAdozoLabel.Visible = false;
                nemEKHOSzerintAdozoLabel.Enabled = false;
                EKHOsKozteherTeljTextBox.Visible = false;
                EKHOsKozteherTeljTextBox.Enabled = false;
                EKHOsKozteherTeljTextBoxLabel.Visible = false;
                EKHOsKozteherTeljTextBoxLabel.Enabled = false;
            }
        }

        /// <summary>
        /// The amount may not exceed the monthly wage: with a monthly wage of 300000, 300000 passes
        /// and 300001 gets the error.
        /// </summary>
        private void nemEKHOSzerintAdozoCalcBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(KorkNyugMentesulChooseBox))
            {
                return;
            }

            // The comparison uses only haviberTextBox, so when the worker is paid by the hour and
            // the monthly wage is 0, any positive amount gets the error.
            if (haviberTextBox.ValueDecimal < nemEKHOSzerintAdozoCalcBox.ValueDecimal)
            {
                errorProviderAll.SetError(nemEKHOSzerintAdozoCalcBox, "Nem lehet több a havibérnél!");
            }
            else
            {
                errorProviderAll.SetError(nemEKHOSzerintAdozoCalcBox, "");
            }
        }
        /// <summary>
        /// The training-duration list is shown only for the ElsoFelevtol1 payment mode. For every
        /// other mode it is hidden and set to Mentes_13_1, so that a defined value is always
        /// stored.
        /// </summary>
        private void szakmTanJarFizModListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szakmTanJarFizModListaControl))
            {
                return;
            }

            if (szakmTanJarFizModListaControl.KivalasztottAzon != (string)Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1)
            {
                szakmTanKepzesiIdoListaControl.Enabled = false;
                szakmTanKepzesiIdoListaControl.Visible = false;
                szakmTanKepzesiIdoLabel.Enabled = false;
                szakmTanKepzesiIdoLabel.Visible = false;
                szakmTanKepzesiIdoListaControl.KivalasztottAzon = (string)Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
            }
            else
            {
                szakmTanKepzesiIdoListaControl.Enabled = true;
                szakmTanKepzesiIdoListaControl.Visible = true;
                szakmTanKepzesiIdoLabel.Enabled = true;
                szakmTanKepzesiIdoLabel.Visible = true;
            }
        }
        private void onTevKltsgTextBox_Enter(object sender, EventArgs e)
        {
            // The hint is placed just below the box by using its Height as the y offset.
            toolTip.Show("Nyilatkozat szükséges!", onTevKltsgTextBox, 0, onTevKltsgTextBox.Height);
        }

        private void minJarAlapTagSzochoLista_Enter_1(object sender, EventArgs e)
        {
            // Shows the long legal text as a tooltip just below the list, at a fixed offset of 90
            // pixels.
            toolTip.Show("2011. évi CLVI. törvény\n457. § (1) A közkereseti társaságot, a betéti társaságot, a korlátolt felelősségű társaságot, a közös vállalatot, az egyesülést, \naz európai gazdasági egyesülést, a szabadalmi ügyvivői irodát, a szabadalmi ügyvivői társaságot, az ügyvédi irodát, \na közjegyzői irodát, a végrehajtói irodát, az egyéni céget a TAGJÁVAL FENNÁLLÓ ADÓFIZETÉSI KÖTELEZETTSÉGET \nEREDMÉNYEZŐ JOGVISZONYÁRA tekintettel havonta terhelő adó alapja legalább a minimálbér 112,5 százaléka. \nAz adó alapja legalább az adófizetési kötelezettséget eredményező jogviszony fennállása minden napjára számítva a\n minimálbér 112,5 százalékának harmincad része, ha a jogviszony nem áll fenn a hónap minden napján.", minJarAlapTagSzochoLista, 0, 90);
        }

        /// <summary>
        /// Validates the entry date and checks it against the exit date through
        /// TolIgDatumEllenorzes, then decides whether the old occupation-code list is offered.
        /// </summary>
        private void belepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(belepDatumTextBox))
            {
                return;
            }
            DateTime belepDatum = DatumValidalas(belepDatumTextBox, errorProviderAll);
            TolIgDatumEllenorzes(belepDatumTextBox, kilepDatumTextBox, true, errorProviderAll);

            // The old code list is offered only for a valid entry date before 2011 and only when
            // that list passes KellEMutatni. For example, 2010.12.31 shows it and 2011.01.01 hides
            // it. Its selection is not cleared when it is hidden.
            if (belepDatum != DateTime.MinValue && belepDatum.Year < 2011 && KellEMutatni(regiFEORListaControl))
            {
                regiFEORListaControl.Enabled = true;
                regiFEORListaControl.Visible = true;
                regiFEORLabel.Enabled = true;
                regiFEORLabel.Visible = true;
            }
            else
            {
                regiFEORListaControl.Enabled = false;
                regiFEORListaControl.Visible = false;
                regiFEORLabel.Enabled = false;
                regiFEORLabel.Visible = false;
            }
        }

        /// <summary>
        /// Validates the exit date and the last working day against it, then shows the exit reason
        /// and last working day fields only when an exit date is present.
        /// </summary>
        private void kilepDatumTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(kilepDatumTextBox))
            {
                return;
            }

            // The third argument is true unless the box has the mandatory background colour from
            // the settings, so the same box is validated differently depending on how it is
            // currently styled.
            DateTime KilepDatum = DatumValidalas(kilepDatumTextBox, errorProviderAll, kilepDatumTextBox.BackColor != Properties.Settings.Default.KotelezoHatterSzin);
            // itt a BelepDatumot nem elenőrizzük igaz/hamis kkal, mert van egy másik validating függvény, ami ezt ellenőrzi!

            TolIgDatumEllenorzes(utolsoMnapTextBox, kilepDatumTextBox, false, errorProviderAll);

            // With no valid exit date the dependent fields are hidden and the last working day is
            // emptied, so that a cleared exit date does not leave an orphaned last working day
            // behind.
            if (KilepDatum != DateTime.MinValue && KellEMutatni(kilepOkListaControl))
            {
                KilepesOkaLabel.Visible = true;
                KilepesOkaLabel.Enabled = true;
                kilepOkListaControl.Visible = true;
                kilepOkListaControl.Enabled = true;
                UtolsoMunkanapLabel.Visible = true;
                UtolsoMunkanapLabel.Enabled = true;
                utolsoMnapTextBox.Visible = true;
                utolsoMnapTextBox.Enabled = true;
            }
            else
            {
                KilepesOkaLabel.Visible = false;
                KilepesOkaLabel.Enabled = false;
                kilepOkListaControl.Visible = false;
                kilepOkListaControl.Enabled = false;
                UtolsoMunkanapLabel.Visible = false;
                UtolsoMunkanapLabel.Enabled = false;
                utolsoMnapTextBox.Visible = false;
                utolsoMnapTextBox.Enabled = false;
                utolsoMnapTextBox.Text = "";
                errorProviderAll.SetError(utolsoMnapTextBox, "");
            }
        }

        /// <summary>
        /// When focus leaves the exit date, a valid exit date is copied into an empty or invalid
        /// last working day. This gives a default that the user can then shorten, and an existing
        /// valid value is never overwritten.
        /// </summary>
        private void kilepDatumTextBox_Leave(object sender, EventArgs e)
        {
            if (DatumValidalas(kilepDatumTextBox, null, true) != DateTime.MinValue && DatumValidalas(utolsoMnapTextBox, null, true) == DateTime.MinValue)
            {
                utolsoMnapTextBox.Text = kilepDatumTextBox.Text;
            }
        }

        /// <summary>
        /// The last working day must fall between the entry date and the exit date, inclusive. For
        /// example, with entry 2020.01.01 and exit 2020.06.30, 2020.07.01 is rejected, 2019.12.31
        /// is rejected and 2020.06.30 passes.
        /// </summary>
        private void utolsoMnapTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(utolsoMnapTextBox))
            {
                return;
            }
            // Without a valid exit date there is nothing to compare against, so the check stops
            // and any earlier error on the box stays as it was.
            if (DatumValidalas(kilepDatumTextBox, null, true) == DateTime.MinValue)
            {
                return;
            }
            DateTime d = DatumValidalas(utolsoMnapTextBox, errorProviderAll, true);
            if (d != DateTime.MinValue)
            {
                if (d > DatumValidalas(kilepDatumTextBox, null, true))
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "Az utolsó munkanap nem lehet a kilépési dátum után!");
                }
                else if (d < DatumValidalas(belepDatumTextBox, null, true))
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "Az utolsó munkanap nem lehet a belépési dátum előtt!");
                }
                else
                {
                    errorProviderAll.SetError(utolsoMnapTextBox, "");
                }
            }
        }

        /// <summary>
        /// The part-time allowance flag is offered only for part-time work under a tax mode other
        /// than KIVA5, and its date field is shown only while that flag is "I".
        /// </summary>
        private void munkaidoListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(munkaidoListaControl))
            {
                return;
            }

            if (munkaidoListaControl.KivalasztottAzon == (string)Allando.MunkaidoTipus.ReszR
                && vallalt.AdofizetesModja.ToString() != (string)Allando.AdofizetesModja.KIVA5)
            {
                egyebReszMunkaidosKedvTextBox.Visible = true;
                egyebReszMunkaidosKedvLabel.Visible = true;
                if (egyebReszMunkaidosKedvTextBox.Text == "I")
                {
                    egyebReszMDateTextBox.Visible = egyebReszMDateLabel.Visible = true;
                }
                else
                {
                    egyebReszMDateTextBox.Visible = egyebReszMDateLabel.Visible = false;
                }
            }
            else
            {
                // Outside part-time work the flag is forced to "N" and its date and error are
                // cleared, so an allowance cannot stay active on a full-time record.
                egyebReszMunkaidosKedvTextBox.Visible = false;
                egyebReszMunkaidosKedvTextBox.Text = "N";
                egyebReszMunkaidosKedvLabel.Visible = false;
                egyebReszMDateTextBox.Visible = false;
                egyebReszMDateTextBox.Text = "";
                errorProviderAll.SetError(egyebReszMDateTextBox, "");
                egyebReszMDateLabel.Visible = false;
            }
        }

        /// <summary>
        /// Choosing transfer as the wage payment mode shows the account and remark fields, while
        /// other modes hide them and clear the account number and its error.
        /// </summary>
        private void berfizListaControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(berfizListaControl))
            {
                return;
            }
            if (berfizListaControl.KivalasztottAzon == (string)Allando.BerfizetesModja.Atutalas2)
            {
                szamlaszamTextBox.Visible = true;
                szamlaszamTextBox.Enabled = true;
                szamlaszamLabel.Visible = true;
                szamlaszamLabel.Enabled = true;
                // The account number is refilled from szemely.BANKSZ every time this handler runs
                // with transfer selected, which replaces whatever was typed into the box.
                szamlaszamTextBox.Text = szemely.BANKSZ;
                KozlemenyTextBox.Visible = true;
                KozlemenyTextBox.Enabled = true;
                KozlemenyLabel.Visible = true;
                KozlemenyLabel.Enabled = true;
            }
            else
            {
                szamlaszamTextBox.Visible = false;
                szamlaszamLabel.Visible = false;
                szamlaszamTextBox.Text = "";
                errorProviderAll.SetError(szamlaszamTextBox, "");
                KozlemenyTextBox.Visible = false;
                KozlemenyTextBox.Enabled = false;
                KozlemenyLabel.Visible = false;
                KozlemenyLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Both this handler and the end-date handler below validate only their own box with two
        /// extra true flags; neither compares the start with the end.
        /// </summary>
        private void mIdoKezdTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(mIdoKezdTextBox))
            {
                return;
            }

            DatumValidalas(mIdoKezdTextBox, errorProviderAll, true, true);
        }

        private void mIdoVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(mIdoVegTextBox))
            {
                return;
            }

            DatumValidalas(mIdoVegTextBox, errorProviderAll, true, true);
        }

        /// <summary>
        /// "X" shows the working-time frame fields. The handling of hours without a schedule is
        /// offered only when the employment type is not SzakmunkasTanulo3, and for that type it is
        /// forced to "N".
        /// </summary>
        private void eltMunkrnTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(eltMunkrnTextBox))
            {
                return;
            }
            if (eltMunkrnTextBox.Text == "X")
            {
                eltKeretTextBox.Enabled = true;
                eltKeretTextBox.Visible = true;
                eltKeretLabel.Enabled = true;
                eltKeretLabel.Visible = true;
                MunkKeretKezdetLabel.Enabled = true;
                MunkKeretKezdetLabel.Visible = true;
                MunkKeretKezdetTextBox.Enabled = true;
                MunkKeretKezdetTextBox.Visible = true;

                if (foglJellListaControl.KivalasztottAzon != (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    BeosztasNelkOrakKezeleseChBox.Enabled = true;
                    BeosztasNelkOrakKezeleseChBox.Visible = true;
                    BeosztasNelkOrakKezeleseLabel.Enabled = true;
                    BeosztasNelkOrakKezeleseLabel.Visible = true;
                }
                else
                {
                    BeosztasNelkOrakKezeleseChBox.Enabled = false;
                    BeosztasNelkOrakKezeleseChBox.Visible = false;
                    BeosztasNelkOrakKezeleseLabel.Enabled = false;
                    BeosztasNelkOrakKezeleseLabel.Visible = false;
                    BeosztasNelkOrakKezeleseChBox.Text = "N";

                }
            }
            else
            {
                // Without the "X" mark every frame field is hidden, and only the frame start text
                // and its error are cleared. The frame length and the hours-handling value are
                // kept.
                eltKeretTextBox.Enabled = false;
                eltKeretTextBox.Visible = false;
                eltKeretLabel.Enabled = false;
                eltKeretLabel.Visible = false;
                MunkKeretKezdetLabel.Enabled = false;
                MunkKeretKezdetLabel.Visible = false;
                MunkKeretKezdetTextBox.Enabled = false;
                MunkKeretKezdetTextBox.Visible = false;
                BeosztasNelkOrakKezeleseChBox.Enabled = false;
                BeosztasNelkOrakKezeleseChBox.Visible = false;
                BeosztasNelkOrakKezeleseLabel.Enabled = false;
                BeosztasNelkOrakKezeleseLabel.Visible = false;

                MunkKeretKezdetTextBox.Text = "";
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "");
            }
        }

        /// <summary>
        /// The monthly and hourly wage boxes exclude each other: a nonzero monthly wage sets the
        /// hourly wage to "0", and the handler below does the reverse.
        /// </summary>
        private void haviberTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(haviberTextBox))
            {
                return;
            }

            // The comparison is against the string "0", so it relies on Value giving exactly "0"
            // for zero.
            if (haviberTextBox.Value != "0")
            {
                oraBerTextBox.Value = "0";
            }
        }

        private void oraBerTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(oraBerTextBox))
            {
                return;
            }

            if (oraBerTextBox.Value != "0")
            {
                haviberTextBox.Value = "0";
            }
        }

        /// <summary>
        /// Weekly hours above 168 are always rejected, so 168 passes and 168.5 fails. Zero or
        /// negative hours are rejected unless the employment type is SzakmunkasTanulo3 or
        /// EgyszerusitettFoglalkoztats6.
        /// </summary>
        private void hetiMunkaidoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(hetiMunkaidoTextBox))
            {
                return;
            }

            if (hetiMunkaidoTextBox.ValueDecimal > 168)
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "Hibás érték!");
            }
            else if (hetiMunkaidoTextBox.ValueDecimal <= 0 && foglJellListaControl.KivalasztottAzon != (string)Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && foglJellListaControl.KivalasztottAzon != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "Hibás érték!");
            }
            else
            {
                errorProviderAll.SetError(hetiMunkaidoTextBox, "");
            }
        }

        /// <summary>
        /// The box holds a year and month only. Appending ".01" makes a full date for parsing, so
        /// "2023.07" is checked as "2023.07.01", while "2023.13" gives no value and gets the error.
        /// </summary>
        private void MunkKeretKezdetTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MunkKeretKezdetTextBox))
            {
                return;
            }

            string s = MunkKeretKezdetTextBox.Text + ".01";
            DateTime? d = DatumDBFormara(s);
            // A mask with no entered characters counts as empty and is accepted, so the field is
            // optional while still requiring a valid date once typed.
            if (!d.HasValue && MunkKeretKezdetTextBox.MaskedTextProvider.AssignedEditPositionCount != 0)
            {
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "Hibás adat, EEEE.HH formában érvényes évet és hónapot kell megadni!");
            }
            else
            {
                errorProviderAll.SetError(MunkKeretKezdetTextBox, "");
            }
        }

        /// <summary>
        /// The optional contribution-base field is hidden only when elozo8mill is "I" and
        /// magJarAlap is "N", and its error is cleared then. Its value is kept, and every other
        /// combination shows the field.
        /// </summary>
        private void elozo8millTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (elozo8millTextBox.Text == "I" && magJarAlapTextBox.Text == "N")
            {
                ostermHavJarAlapLabel.Enabled = false;
                ostermHavJarAlapLabel.Visible = false;
                ostermHavJarAlapTextBox.Enabled = false;
                ostermHavJarAlapTextBox.Visible = false;
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "");
            }
            else
            {
                ostermHavJarAlapLabel.Enabled = true;
                ostermHavJarAlapLabel.Visible = true;
                ostermHavJarAlapTextBox.Enabled = true;
                ostermHavJarAlapTextBox.Visible = true;
            }
        }
        /// <summary>
        /// This check runs on Validated rather than Validating, so it runs after the box has
        /// already accepted the value.
        /// </summary>
        private void ostermHavJarAlapTextBox_Validated(object sender, EventArgs e)
        {
            if(!KellEMutatni(ostermHavJarAlapTextBox))
            {
                return;
            }

            // Ha magasabb járulékalapot választ az alkalmazott:
            if (magJarAlapTextBox.Text == "I" && ostermHavJarAlapTextBox.ValueDecimal <= 105000)
            {
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "Ha magasabb járulék alapot választott, a minimálbérnél többnek kell lennie az összegnek!");
            }
            else
            {
                errorProviderAll.SetError(ostermHavJarAlapTextBox, "");
            }
        }

        /// <summary>
        /// Rebuilds the absence grid from the record's absences in DATUMTOL order. Each row keeps
        /// its entity in Tag, which is how the delete button and other handlers find the record
        /// behind a row.
        /// </summary>
        private void HuzamosTavolletDataGridBetoltese()
        {
            try
            {
                HTavolGridView.Rows.Clear();
                // The reason combo items must be loaded before the rows are added, so that each
                // TAVOKAZ value has a matching item to display.
                HTavolGridComboBetoltese();
                var q = from a in jogviszony.HuzamosTavollet orderby a.DATUMTOL select a;
                int rowindex;
                string datumTol;
                string datumIg;
                foreach (HuzamosTavollet a in q)
                {
                    datumTol = a.DATUMTOL.toStringSpecHu();
                    datumIg = a.DATUMIG.toStringSpecHu();
                    // The third cell is added as 0 and then overwritten with the real reason code
                    // through the TAVOLLETOKA column index.
                    rowindex = HTavolGridView.Rows.Add(datumTol, datumIg, 0);
                    HTavolGridView.Rows[rowindex].Cells[TAVOLLETOKA.Index].Value = a.TAVOKAZ;
                    HTavolGridView.Rows[rowindex].Tag = a;
                }
            }
            catch (Exception ex)
            {
                // If an error occurs partway through, the rows already added stay in the grid. The
                // error is logged and shown, and nothing is rethrown.
                log.Error(ex);
                MsgBox.Show("Hiba a huzamos távollét táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills the reason column with unpaid absence types only (FIZETETT false), using Azon as
        /// the stored value and Szoveg as the shown text.
        /// </summary>
        private void HTavolGridComboBetoltese()
        {
            try
            {
                DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)HTavolGridView.Columns[TAVOLLETOKA.Index];
                c.Items.Clear();
                c.ValueMember = "Azon";
                c.DisplayMember = "Szoveg";
                var q = from a in Adatbazis.DB.DbGalnoDor.TAVOK
                        where a.FIZETETT == false
                        select a;
                foreach (TAVOK a in q)
                {
                    // Type 1000 is offered only when Szamfejtes.EgyeniVallalkozoSajatmaga returns
                    // true for the current record, and every other record skips it.
                    if((!Szamfejtes.EgyeniVallalkozoSajatmaga(jogviszony)) && a.TAVOKAZ == 1000)
                    {
                        continue;
                    }
                    c.Items.Add(new AzonSzoveg<int, string>(a.TAVOKAZ, a.NEV));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                MsgBox.Show("Hiba a táblázat initializálása közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Deletes the selected absence after confirmation. The empty new-entry row and a missing
        /// selection are ignored, and the dialog defaults to No.
        /// </summary>
        private void HTavolletTorlesButton_Click(object sender, EventArgs e)
        {
            if (HTavolGridView.CurrentRow == null || HTavolGridView.CurrentRow.IsNewRow)
            {
                return;
            }
            if (MsgBox.Show("Biztos hogy törli a kiválasztott elemet?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                HuzamosTavolletTorlese(HTavolGridView.CurrentRow, true);
            }
        }

        /// <summary>
        /// Checks each edited cell of a saved row: the reason must not be empty, and both date
        /// cells must pass Segedeszkoz.DatumEllenorzes before being rewritten into the form
        /// toStringSpecHu produces.
        /// </summary>
        private void HTavolGridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (HTavolGridView.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            DataGridViewCell cell = HTavolGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // The formatted value is used so that the reason column is checked by its displayed
            // text; a cell with no formatted value is treated as an empty string.
            string s = cell.FormattedValue == null ? "" : cell.FormattedValue.ToString();
            if (e.ColumnIndex == TAVOLLETOKA.Index)
            {
                if (s == "")
                {
                    cell.ErrorText = "A mező nem lehet üres!";
                    return;
                }
                cell.ErrorText = "";
            }
            else if (e.ColumnIndex == HTAVOLLETTOL.Index)
            {
                // The from-date and to-date columns call DatumEllenorzes with false and true
                // respectively, so the two columns are checked with different settings.
                if (!Segedeszkoz.DatumEllenorzes(s, false))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
                // After a successful check the cell text is reformatted, so dates typed in
                // different accepted forms end up stored in one form.
                cell.Value = Segedeszkoz.DatumStringbol(s).toStringSpecHu();
            }
            else if (e.ColumnIndex == HTAVOLLETIG.Index)
            {
                if (!Segedeszkoz.DatumEllenorzes(s, true))
                {
                    cell.ErrorText = "Hibas érték!";
                    return;
                }
                cell.ErrorText = "";
                cell.Value = Segedeszkoz.DatumStringbol(s).toStringSpecHu();
            }
        }

        #endregion
    }
}
