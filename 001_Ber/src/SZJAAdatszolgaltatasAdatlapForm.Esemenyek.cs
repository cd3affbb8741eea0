/*
 * Recomputes derived cells of a tag-addressed data grid and keeps the rest of a tabbed data-sheet
 * form consistent as the user edits it. CellaSummakSzamitasa is the core: it reads cells through
 * MezoErteke and writes them through LegyenAMezoErteke, both of which find a cell by its Tag
 * string, so each later formula sees the values that earlier formulas have just written. The other
 * handlers enable or disable groups of controls from "X" or "I" text, clamp period dates to the
 * year bounds in Allando, check ids, account numbers, order numbers and amount limits through
 * errorProviderAll, total a second grid, and open an editor form for dependents. The shared state
 * is the grid contents plus the adat and szemely objects held by the form.
 */
namespace Ber
{
    using ClassExtensions;
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Linq;

    /// <summary>
    ///     Szja adatszolgáltatás adatlap
    /// </summary>
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// One logger serves the whole class, named after the declaring type found through
        /// reflection, so all instances share it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();

        #region Calc sorok

        /// <summary>
        /// Recomputes the dependent cells after cell mezo has changed. A difference cell (X-D = X-B
        /// minus X-C) is refreshed only when the edited cell's tag is one of its inputs, and the
        /// same holds for the two 16% cells, but every total below is rebuilt on each call that
        /// gets past the first check. The steps run top to bottom because each reads values written
        /// before it: the row differences feed 18-D, 165-D and 168-D feed 176-D, 67-E feeds 652-B,
        /// and 650-B, 651-B and 652-B feed 653-B or 654-B.
        /// </summary>
        private void CellaSummakSzamitasa(DataGridViewCell mezo)
        {
            // Gyakran változtatandó mezők, ha egyezik a tagja, akkor újraszámolásuk szükséges
            // Irányfüggetlen! Egyszerűbb így kezelni
            if (mezo.ReadOnly || mezo.Tag == null)
            {
                // Read-only cells hold computed values, and a cell without a tag cannot be named
                // in any formula, so neither kind starts a recalculation.
                return;
            }
            if (mezo.Tag.ToString() == "2-B" || mezo.Tag.ToString() == "2-C")
            {
                // Example: 2-B of 1000 and 2-C of 300 write 700 into 2-D.
                LegyenAMezoErteke("2-D", (MezoErteke("2-B") - MezoErteke("2-C")));
            }
            if (mezo.Tag.ToString() == "3-B" || mezo.Tag.ToString() == "3-C")
            {
                LegyenAMezoErteke("3-D", (MezoErteke("3-B") - MezoErteke("3-C")));
            }
            if (mezo.Tag.ToString() == "6-B" || mezo.Tag.ToString() == "6-C")
            {
                LegyenAMezoErteke("6-D", (MezoErteke("6-B") - MezoErteke("6-C")));
            }
            if (mezo.Tag.ToString() == "7-B" || mezo.Tag.ToString() == "7-C")
            {
                LegyenAMezoErteke("7-D", (MezoErteke("7-B") - MezoErteke("7-C")));
            }
            if (mezo.Tag.ToString() == "8-B" || mezo.Tag.ToString() == "8-C")
            {
                LegyenAMezoErteke("8-D", (MezoErteke("8-B") - MezoErteke("8-C")));
            }
            if (mezo.Tag.ToString() == "14-B" || mezo.Tag.ToString() == "14-C")
            {
                LegyenAMezoErteke("14-D", (MezoErteke("14-B") - MezoErteke("14-C")));
            }
            if (mezo.Tag.ToString() == "16-B" || mezo.Tag.ToString() == "16-C")
            {
                LegyenAMezoErteke("16-D", (MezoErteke("16-B") - MezoErteke("16-C")));
            }
            if (mezo.Tag.ToString() == "17-B" || mezo.Tag.ToString() == "17-C")
            {
                LegyenAMezoErteke("17-D", (MezoErteke("17-B") - MezoErteke("17-C")));
            }

            // The grand total sums exactly the D cells listed here, so another row's D cell counts
            // toward 18-D only if it is added to this expression.
            LegyenAMezoErteke("18-D", MezoErteke("1-D") + MezoErteke("2-D") + MezoErteke("3-D") + MezoErteke("4-D") + MezoErteke("5-D") + MezoErteke("6-D") + MezoErteke("7-D") + MezoErteke("14-D") + MezoErteke("16-D") + MezoErteke("17-D"));

            if (mezo.Tag.ToString() == "165-C")
            {
                // Example: a 165-C of 10000 gives 10000 * 0.16 = 1600, which passes through
                // Kerekit before it is written to 165-D.
                LegyenAMezoErteke("165-D", (MezoErteke("165-C") * (decimal)0.16).Kerekit());
            }
            if (mezo.Tag.ToString() == "168-C")
            {
                LegyenAMezoErteke("168-D", (MezoErteke("168-C") * (decimal)0.16).Kerekit());
            }
            // Each of the four columns of row 176 totals rows 165, 167, 168, 173 and 175 of that
            // same column.
            LegyenAMezoErteke("176-B", MezoErteke("165-B") + MezoErteke("167-B") + MezoErteke("168-B") + MezoErteke("173-B") + MezoErteke("175-B"));
            LegyenAMezoErteke("176-C", MezoErteke("165-C") + MezoErteke("167-C") + MezoErteke("168-C") + MezoErteke("173-C") + MezoErteke("175-C"));
            LegyenAMezoErteke("176-D", MezoErteke("165-D") + MezoErteke("167-D") + MezoErteke("168-D") + MezoErteke("173-D") + MezoErteke("175-D"));
            LegyenAMezoErteke("176-E", MezoErteke("165-E") + MezoErteke("167-E") + MezoErteke("168-E") + MezoErteke("173-E") + MezoErteke("175-E"));
            // 67-E receives the same five-row total as 176-E, so that 652-B below can pick it up.
            LegyenAMezoErteke("67-E", MezoErteke("165-E") + MezoErteke("167-E") + MezoErteke("168-E") + MezoErteke("173-E") + MezoErteke("175-E"));

            // For each column A to D, row IV_13 holds the sum of rows IV_1 through IV_12.
            LegyenAMezoErteke("IV_13-A", MezoErteke("IV_1-A") + MezoErteke("IV_2-A") + MezoErteke("IV_3-A") + MezoErteke("IV_4-A") + MezoErteke("IV_5-A") + MezoErteke("IV_6-A") + MezoErteke("IV_7-A") +
                                         MezoErteke("IV_8-A") + MezoErteke("IV_9-A") + MezoErteke("IV_10-A") + MezoErteke("IV_11-A") + MezoErteke("IV_12-A"));
            LegyenAMezoErteke("IV_13-B", MezoErteke("IV_1-B") + MezoErteke("IV_2-B") + MezoErteke("IV_3-B") + MezoErteke("IV_4-B") + MezoErteke("IV_5-B") + MezoErteke("IV_6-B") + MezoErteke("IV_7-B") +
                                         MezoErteke("IV_8-B") + MezoErteke("IV_9-B") + MezoErteke("IV_10-B") + MezoErteke("IV_11-B") + MezoErteke("IV_12-B"));
            LegyenAMezoErteke("IV_13-C", MezoErteke("IV_1-C") + MezoErteke("IV_2-C") + MezoErteke("IV_3-C") + MezoErteke("IV_4-C") + MezoErteke("IV_5-C") + MezoErteke("IV_6-C") + MezoErteke("IV_7-C") +
                                         MezoErteke("IV_8-C") + MezoErteke("IV_9-C") + MezoErteke("IV_10-C") + MezoErteke("IV_11-C") + MezoErteke("IV_12-C"));
            LegyenAMezoErteke("IV_13-D", MezoErteke("IV_1-D") + MezoErteke("IV_2-D") + MezoErteke("IV_3-D") + MezoErteke("IV_4-D") + MezoErteke("IV_5-D") + MezoErteke("IV_6-D") + MezoErteke("IV_7-D") +
                                         MezoErteke("IV_8-D") + MezoErteke("IV_9-D") + MezoErteke("IV_10-D") + MezoErteke("IV_11-D") + MezoErteke("IV_12-D"));

            // Nettó adóalap mutatása M30-hoz
            LegyenAMezoErteke("650-B", MezoErteke("18-D") + MezoErteke("176-C"));
            // Example: with 650-B at 500000, 610-B and 20-B empty and 49-B at 60000, the bracket
            // gives 500000 * 0.16 = 80000 after Kerekit, so 651-B becomes 80000 - 60000 = 20000.
            LegyenAMezoErteke("651-B", (((MezoErteke("650-B") - MezoErteke("610-B") - MezoErteke("20-B")) * (decimal)0.16).Kerekit()) - MezoErteke("49-B"));

            // Continuing the example, a 65-D of 25000 with 67-E empty makes 652-B equal to 25000.
            LegyenAMezoErteke("652-B", MezoErteke("65-D") + MezoErteke("67-E"));
            
            // Only one of 653-B and 654-B is written, chosen by adat.IgazolasTipus. Passing true
            // keeps a zero difference visible as a number instead of a blank cell. Example: for
            // Munkaltatoi_M, 25000 - 20000 = 5000 goes to 653-B.
            if (adat.IgazolasTipus == Allando.SZJAIgazolasTipus.Munkaltatoi_M)
            {
                LegyenAMezoErteke("653-B", MezoErteke("652-B") - MezoErteke("651-B"), true);
            }

            // For Kifizetoi_K the same difference goes to 654-B, where any nonzero value triggers
            // the mark below.
            if (adat.IgazolasTipus == Allando.SZJAIgazolasTipus.Kifizetoi_K)
            {
                LegyenAMezoErteke("654-B", MezoErteke("652-B") - MezoErteke("651-B"), true);
            }

            // The entry is looked up by its Cimke in szemely.SZJAAdatlapAdat rather than in the
            // grid, so the mark is stored on the data object itself.
            SZJAAdatlapAdat M30_20 = szemely.SZJAAdatlapAdat.FirstOrDefault(a => a.Cimke == "655-B-SZAMOLT");
            // A 653-B difference outside ±1000, or any nonzero 654-B, sets the 655-B-SZAMOLT entry
            // to NemJogosult_1. Nothing here sets it back, so once set it stays set even if the
            // values come back into range. A person with no such entry (e.g. a new data sheet)
            // gets no mark here.
            if (M30_20 != null && (MezoErteke("653-B") > 1000 || MezoErteke("653-B") < -1000 || MezoErteke("654-B") != 0))
            {
                // In the running example, a 653-B of 5000 is above 1000, so the entry receives
                // NemJogosult_1 after conversion with toDecimal.
                M30_20.SzamErtek = Segedeszkoz.toDecimal(Allando.SZJAM30Adonyilatkozat.NemJogosult_1);
            }
        }

        /// <summary>
        /// Háttérben történő kalkulációk végrehajtására szolgál.
        /// </summary>
        /// <param name="mezoNev"></param>
        /// <param name="ertek"></param>
        private void LegyenAMezoErteke(string mezoNev, decimal ertek, bool NullaIsLatszik = false)
        {
            // Writes ertek into the cell whose Tag equals mezoNev. A tag with no matching cell is
            // skipped without any error, so a misspelled tag in a formula writes nothing.
            var celCella = (AdatokGridView.FindCellbyTag(mezoNev));
            if (celCella != null)
            {
                // Zero is shown as an empty cell unless NullaIsLatszik is set, which in this file
                // only the 653-B and 654-B writes do.
                if (ertek == 0 && !NullaIsLatszik)
                {
                    celCella.Value = "";
                }
                else
                {
                    // Nonzero values are stored as text produced by toStringHu, which MezoErteke
                    // later parses back from the cell's FormattedValue.
                    celCella.Value = ertek.toStringHu();
                }
            }
        }

        /// <summary>
        /// Háttérben történő kalkulációk végrehajtására szolgál.
        /// </summary>
        /// <param name="mezoNev"></param>
        /// <returns></returns>
        private decimal MezoErteke(string mezoNev)
        {
            // Reads a tagged cell as a decimal. A missing cell counts as 0, so formulas that name
            // tags absent from the grid still evaluate.
            decimal result = 0;
            var celCella = (AdatokGridView.FindCellbyTag(mezoNev));
            if (celCella != null)
            {
                // The displayed text is parsed, not the underlying Value object, so the number
                // depends on how the cell formats what LegyenAMezoErteke or the user put in it.
                result = Segedeszkoz.toDecimal(celCella.FormattedValue.ToString());
            }
            return result;
        }

        #endregion

        #region Control események

        /// <summary>
        /// Az entitás (grid) mező értékellenőrzése.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its own error dialog for bad cell
            // data, and Cancel is set so the operation that failed is cancelled.
            e.Cancel = true;
        }

        /// <summary>
        /// Munkáltatóinál a Hatósági elszámolásnál tiltja azt!
        /// MunkaltatoiElszamolasChBox_Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MunkaltatoiElszamolasChBox_Validating(object sender, CancelEventArgs e)
        {
            // "I" is the only text that opens the M29 and Adoelszamolas tab pages. Any other text,
            // including empty, locks those pages and shows the Hatosagi checkbox and label
            // instead.
            if (MunkaltatoiElszamolasChBox.Text == "I")
            {
                M29TabPage.Enabled = M29_2tabPage.Enabled = M29_3tabPage.Enabled = AdoelszamolasPage.Enabled = true;
                HatosagiElszamolasChBox.Enabled = HatosagiLabel.Enabled = false;
                HatosagiElszamolasChBox.Visible = HatosagiLabel.Visible = false;
                // Forcing "N" keeps the two settlement options from both being set, because the
                // hidden Hatosagi box could otherwise keep an earlier value.
                HatosagiElszamolasChBox.Text = "N";
            }
            else
            {
                // Switching back only shows the Hatosagi controls again; their text stays as set
                // above until the user changes it.
                M29TabPage.Enabled = M29_2tabPage.Enabled = M29_3tabPage.Enabled = AdoelszamolasPage.Enabled = false;
                HatosagiElszamolasChBox.Enabled = HatosagiLabel.Enabled = true;
                HatosagiElszamolasChBox.Visible = HatosagiLabel.Visible = true;
            }
        }

        /// <summary>
        /// Tovább gomb eseménye, léptet egy új lapra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageNextButton_Click(object sender, EventArgs e)
        {
            // At the last tab the button does nothing, so the modulo below never wraps. With 4
            // tabs, index 2 moves to 3 and index 3 stays at 3.
            if (tabControl.SelectedIndex == tabControl.TabCount - 1)
            {
                return;
            }

            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }

        /// <summary>
        /// VaroidoInkapacitasTol mindig az adott év első napja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Varando1TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The end date is read first because its result decides the extra argument used when
            // the start date is checked; this code treats DateTime.MinValue as meaning no usable
            // date.
            DateTime Igdat = DatumValidalas(Varando1IgTextBox, errorProviderAll, true);
            DateTime Tolldat = DatumValidalas(Varando1TolTextBox, errorProviderAll, (Igdat == DateTime.MinValue), false);

            // A start earlier than Allando.EvElsoNapja is rewritten to that day in the box text.
            // Tolldat itself keeps the old value, but TolIgDatumEllenorzes is given the boxes
            // rather than Tolldat.
            if (Tolldat != DateTime.MinValue && Tolldat < Allando.EvElsoNapja)
            {
                Varando1TolTextBox.Text = Allando.EvElsoNapja.toStringSpecHu();
            }

            // This runs after the clamp so the order check works on the final texts; the flag is
            // true here and false in the end-date handler.
            TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, true, errorProviderAll);
        }

        /// <summary>
        /// Az időszak vége legfeljebb az adott év utolsó napja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Varando1IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            // This mirrors the start handler: the start date is read first, and its result picks
            // the extra argument used for the end date.
            DateTime Tolldat = DatumValidalas(Varando1TolTextBox, errorProviderAll, true);
            DateTime Igdat = DatumValidalas(Varando1IgTextBox, errorProviderAll, (Tolldat == DateTime.MinValue), false);

            // An end later than Allando.EvUtolsoNapja is replaced in the box by that last day, so
            // a date in the following January becomes the last day of the year.
            if (Igdat != DateTime.MinValue && Igdat > Allando.EvUtolsoNapja)
            {
                Varando1IgTextBox.Text = Allando.EvUtolsoNapja.toStringSpecHu();
            }

            TolIgDatumEllenorzes(Varando1TolTextBox, Varando1IgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// VaroidoInkapacitasTol mindig az adott év első napja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Varando2TolTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Applies the same clamping as the first period's start handler to the second period's
            // boxes.
            DateTime Igdat = DatumValidalas(Varando2IgTextBox, errorProviderAll, true);
            DateTime Tolldat = DatumValidalas(Varando2TolTextBox, errorProviderAll, (Igdat == DateTime.MinValue), false);

            if (Tolldat != DateTime.MinValue && Tolldat < Allando.EvElsoNapja)
            {
                Varando2TolTextBox.Text = Allando.EvElsoNapja.toStringSpecHu();
            }

            TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, true, errorProviderAll);
        }

        /// <summary>
        /// Az időszak vége legfeljebb az adott év utolsó napja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Varando2IgTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Applies the same logic as the first period's end handler to the second period's
            // boxes.
            DateTime Tolldat = DatumValidalas(Varando2TolTextBox, errorProviderAll, true);
            DateTime Igdat = DatumValidalas(Varando2IgTextBox, errorProviderAll, (Tolldat == DateTime.MinValue), false);

            if (Igdat != DateTime.MinValue && Igdat > Allando.EvUtolsoNapja)
            {
                Varando2IgTextBox.Text = Allando.EvUtolsoNapja.toStringSpecHu();
            }

            TolIgDatumEllenorzes(Varando2TolTextBox, Varando2IgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// Adóazonosítóvalidálás
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdoazonTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The handler expects a MaskedTextBox sender. Empty text returns before SetError runs,
            // so any error text the box already shows is left as it is.
            if ((sender as MaskedTextBox).Text == "")
            {
                return;
            }

            DateTime SzulDat = DateTime.MinValue;
            // Only the boolean result of the check decides which error text is set.
            if (!Segedeszkoz.AdoAzonositoEllenorzes((sender as MaskedTextBox).Text, ref SzulDat))
            {
                errorProviderAll.SetError(sender as MaskedTextBox, "Hibás azonosító");
            }
            else
            {
                errorProviderAll.SetError(sender as MaskedTextBox, "");
            }
        }

        /// <summary>
        /// Sorrendek validálása
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SorrendCalcBox_Validating(object sender, CancelEventArgs e)
        {
            // A value outside 0 to 3 cancels validation, so focus stays on the box, and the
            // duplicate checks below still run on that value.
            if ((sender as Ber.CalcBox).ValueDecimal > 3 || (sender as Ber.CalcBox).ValueDecimal < 0)
            {
                e.Cancel = true;  // Ha kilép, akkor revert lesz az adott mezőn
            }

            // The three order boxes must not share a number. When the edited box takes a value
            // that another box already holds, that other box is reset to 0; for example, if
            // SorrendLakasHitelCalcBox is 2 and 2 is entered in SorrendTandijCalcBox, the first
            // becomes 0. The sender check stops a box from resetting itself.
            if ((sender as Ber.CalcBox).ValueDecimal == SorrendFogyatekosCalcBox.ValueDecimal && sender != SorrendFogyatekosCalcBox)
            {
                SorrendFogyatekosCalcBox.ValueDecimal = 0;
            }

            if ((sender as Ber.CalcBox).ValueDecimal == SorrendLakasHitelCalcBox.ValueDecimal && sender != SorrendLakasHitelCalcBox)
            {
                SorrendLakasHitelCalcBox.ValueDecimal = 0;
            }

            if ((sender as Ber.CalcBox).ValueDecimal == SorrendTandijCalcBox.ValueDecimal && sender != SorrendTandijCalcBox)
            {
                SorrendTandijCalcBox.ValueDecimal = 0;
            }
        }

        /// <summary>
        /// LakasKedvAlapCalcBox_Validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LakasKedvAlapCalcBox_Validated(object sender, EventArgs e)
        {
            // A zero base disables every LakasKedv field and the AdosTarst id and name boxes.
            // Their values are kept; the boxes are only disabled.
            if (LakasKedvAlapCalcBox.ValueDecimal == 0)
            {
                LakasKedvOsszegCalcBox.Enabled = false;
                LakasKedvMertekListaControl.Enabled = false;
                LakasKedvNyilatkozatChBox.Enabled = false;
                LakasKedvTelepulesListaControl.Enabled = false;
                LakasKedvHelyrajzTextBox.Enabled = false;
                AdosTarst1AdoazonTextBox.Enabled = false;
                AdosTarst2AdoazonTextBox.Enabled = false;
                AdosTarst1NevTextBox.Enabled = false;
                AdosTarst2NevTextBox.Enabled = false;
            }
            else
            {
                LakasKedvOsszegCalcBox.Enabled = true;
                LakasKedvMertekListaControl.Enabled = true;
                LakasKedvNyilatkozatChBox.Enabled = true;
                LakasKedvTelepulesListaControl.Enabled = true;
                LakasKedvHelyrajzTextBox.Enabled = true;
                AdosTarst1AdoazonTextBox.Enabled = true;
                AdosTarst2AdoazonTextBox.Enabled = true;
                AdosTarst1NevTextBox.Enabled = true;
                AdosTarst2NevTextBox.Enabled = true;

                // Enabling the fields does not fill in the amount; LakasKedvKiszamol proposes it
                // from the base while the amount is still 0.
                LakasKedvKiszamol();
            }
        }

        /// <summary>
        /// Fills in the allowance amount from the base and the selected rate, but only while the
        /// amount is 0, so an amount the user typed or one computed earlier is never overwritten.
        /// Example: a base of 1000000 gives 300000 with Kedv30Szazalek_1 and 400000 with
        /// Kedv40Szazalek_2, and with any other selection the amount stays 0.
        /// </summary>
        private void LakasKedvKiszamol()
        {
            if (LakasKedvOsszegCalcBox.ValueDecimal == 0)
            {
                if (LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv30Szazalek_1)
                {
                    LakasKedvOsszegCalcBox.ValueDecimal = LakasKedvAlapCalcBox.ValueDecimal * (decimal)0.3;
                }
                else
                {
                    if (LakasKedvMertekListaControl.KivalasztottAzon == Allando.SZJAM29LakasKedvezeny.Kedv40Szazalek_2)
                    {
                        LakasKedvOsszegCalcBox.ValueDecimal = LakasKedvAlapCalcBox.ValueDecimal * (decimal)0.4;
                    }
                }
            }
        }

        /// <summary>
        /// A change of rate recalculates, but again only if the amount is still 0.
        /// </summary>
        private void LakasKedvMertekListaControl_Validated(object sender, EventArgs e)
        {
            LakasKedvKiszamol();
        }

        /// <summary>
        /// M29_OnkentesPenztar erték számolása
        /// </summary>
        private void M29_OnkentesPenztar_CalcBox_Validated(object sender, EventArgs e)
        {
            // The four payment boxes are summed on every validation, replacing whatever the total
            // box held before.
            M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal = M29_onk_befiz_20_CalcBox.ValueDecimal +
                                                                  M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal +
                                                                  M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal +
                                                                  M29_onk_egbizt_prev_10_CalcBox.ValueDecimal;

            // The combined tax base is set equal to the total, overwriting any value entered by
            // hand; the form-shown handler below puts the saved value back when the two differ.
            M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal;
        }


        /// <summary>
        /// Adószámvalidálás
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PenztarAdoszam_TextBox_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the tax-id handler, this one does not skip empty text; it goes to
            // AdoszamEllenorzes like any other value.
            if (!Segedeszkoz.AdoszamEllenorzes((sender as MaskedTextBox).Text, true))
            {
                errorProviderAll.SetError(sender as MaskedTextBox, "Hibás adószám!");
            }
            else
            {
                errorProviderAll.SetError(sender as MaskedTextBox, "");
            }
        }

        /// <summary>
        /// Each validated cell of GridView08 refreshes all of its totals.
        /// </summary>
        private void GridView08_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            N08OsszegekKiszamol();
        }

        /// <summary>
        /// Rebuilds both totals from zero on every call, so removed or edited rows are reflected
        /// without tracking individual changes. Example: deducted amounts of 1000 and 2500 with
        /// N08_493 at 5000 give a total of 3500 and put 1500 into N08_MegElszLevont.
        /// </summary>
        private void N08OsszegekKiszamol()
        {
            N08_OsszLevontCalcBox.ValueDecimal = 0;
            N08_OsszBehajtCalcBox.ValueDecimal = 0;

            // Cells are found through the Index of the LEVONT_08 and BEHAJTANDO_08 column objects
            // rather than fixed numbers, and the displayed text is parsed with toDecimal.
            foreach (DataGridViewRow dataGridRow in GridView08.Rows)
            {
                N08_OsszLevontCalcBox.ValueDecimal += Segedeszkoz.toDecimal(dataGridRow.Cells[LEVONT_08.Index].FormattedValue.ToString());
                N08_OsszBehajtCalcBox.ValueDecimal += Segedeszkoz.toDecimal(dataGridRow.Cells[BEHAJTANDO_08.Index].FormattedValue.ToString());
            }

            // This must follow the loop, because it uses the finished deducted total.
            N08_MegElszLevontCalcBox.ValueDecimal = N08_493CalcBox.ValueDecimal - N08_OsszLevontCalcBox.ValueDecimal;
        }

        /// <summary>
        /// When the form is shown, validates two M29 payment boxes and then restores the saved
        /// combined tax bases from adat wherever the recomputation gave a different number.
        /// </summary>
        private void SZJAAdatszolgaltatasAdatlapForm_MegjelentEvent()
        {
            // Validating the payment box can recompute M29_onk_osszevont_adoalap_osszeg from the
            // payments, so the saved value is compared only after that.
            ValidateControl(M29_onk_befiz_20_CalcBox);
            // The saved value takes precedence: when it differs from what the box now shows, it
            // goes back in through ValueDecimal_Kezi.
            if (M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal != adat.M29_onk_osszevont_adoalap_osszeg)
            {
                M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = adat.M29_onk_osszevont_adoalap_osszeg;
            }

            // If validation reaches M29_nyugmegsz_kifizeztes_CalcBox_Validated, a payment of at
            // most 300000 is copied into the combined base, and the saved value is then put back
            // if it differs.
            ValidateControl(M29_nyugmegsz_kifizeztes_CalcBox);
            if (M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal != adat.M29_nyugmegsz_osszevont_adoalap_osszeg)
            {
                M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = adat.M29_nyugmegsz_osszevont_adoalap_osszeg;
            }
        }

        #endregion

        #region Eltartott

        /// <summary>
        /// Eltartott karbantartó form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EltartottSzerkesztButton_Click(object sender, EventArgs e)
        {
            // The form is disabled while SzemelyTorzsForm is open and enabled again after
            // VarAmigKeszenlesz returns, so this data sheet cannot be edited in the meantime.
            this.Enabled = false;
            var szemelyorzsForm = new SzemelyTorzsForm();
            szemelyorzsForm.AktualisSzemelyAzon = szemely.SZEMELYAZ;
            if (EltartottakGridView.CurrentCell != null)
            {
                // The row Tag must hold the row's ELTARTOTT object, whose ELTARTAZ tells the
                // editor which dependent to open.
                var eltartott = (ELTARTOTT)EltartottakGridView.CurrentCell.OwningRow.Tag;
                szemelyorzsForm.SzerkesztendoEltartottAzon = eltartott.ELTARTAZ;
            }
            else
            {
                // With no current cell, 0 is passed as the dependent id.
                szemelyorzsForm.SzerkesztendoEltartottAzon = 0;
            }

            PopupFormBeallitas(szemelyorzsForm, MegjelenitesiMod.Lentrol, false);
            szemelyorzsForm.VarAmigKeszenlesz();
            // The form is enabled again whatever the dialog result, before that result is checked.
            this.Enabled = true;
            if (szemelyorzsForm.DialogResult == DialogResult.OK)
            {
                // Only an OK result reloads the list. The grid state is saved before
                // EltartottListaFeltoltese refills the grid and restored afterwards, so these
                // three calls must keep this order.
                EltartottakGridView.AllapotElmentese();
                EltartottListaFeltoltese();
                EltartottakGridView.AllapotVisszatoltese(true);
            }
        }

        /// <summary>
        /// Editable cells accept only an empty value or one of the four EltartottTipusKod codes;
        /// read-only cells are not checked.
        /// </summary>
        private void EltartottakGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!EltartottakGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                if (e.FormattedValue.ToString() != "" && e.FormattedValue.ToString() != Allando.EltartottTipusKod.Nemszamito_0 &&
                    e.FormattedValue.ToString() != Allando.EltartottTipusKod.Kedvezmenyezett_1 && e.FormattedValue.ToString() != Allando.EltartottTipusKod.Eltartott_2 &&
                    e.FormattedValue.ToString() != Allando.EltartottTipusKod.Felvaltva_3
                   )
                {
                    // Only ErrorText is set and e.Cancel is left unchanged, so an invalid value
                    // can still leave the cell, showing just the error mark.
                    EltartottakGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "érvénytelen érték!";
                }
                else
                {
                    EltartottakGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                }
            }
        }

        #endregion

        #region M/29 events

        /// <summary>
        /// "X" enables the six M29_nyugmegsz fields; any other text disables them without clearing
        /// their values.
        /// </summary>
        private void VanMegszuntNyugdijpChBox_TextChanged(object sender, EventArgs e)
        {
            if (VanMegszuntNyugdijpChBox.Text == "X")
            {
                M29_nyugmegsz_kifizeztes_CalcBox.Enabled = true;
                M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Enabled = true;
                M29_nyugmegsz_PenzterNeve_TextBox.Enabled = true;
                M29_nyugmegsz_PenztarAdoszam_TextBox.Enabled = true;
                M29_nyugmegsz_PenztarSzmalaszam_TextBox.Enabled = true;
                M29_nyugmegsz_nemTagja_ChBox.Enabled = true;
            }
            else
            {                
                M29_nyugmegsz_kifizeztes_CalcBox.Enabled = false;
                M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
                M29_nyugmegsz_PenzterNeve_TextBox.Enabled = false;
                M29_nyugmegsz_PenztarAdoszam_TextBox.Enabled = false;
                M29_nyugmegsz_PenztarSzmalaszam_TextBox.Enabled = false;
                M29_nyugmegsz_nemTagja_ChBox.Enabled = false;
            }
        }

        /// <summary>
        /// A payment above 300000 gets an error and leaves the combined base unchanged; exactly
        /// 300000 passes.
        /// </summary>
        private void M29_nyugmegsz_kifizeztes_CalcBox_Validated(object sender, EventArgs e)
        {
            if (M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal > 300000)
            {
                errorProviderAll.SetError(M29_nyugmegsz_kifizeztes_CalcBox, "Max. 300 000 Ft");
            }
            else
            {
                errorProviderAll.SetError(M29_nyugmegsz_kifizeztes_CalcBox, "");
                // Within the limit, the combined base follows the payment and replaces any earlier
                // value.
                M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal;
            }
        }


        /// <summary>
        /// Applies the same "X" switch to the ten M29_onk fields.
        /// </summary>
        private void VanOnkentesPenztarChBox_TextChanged(object sender, EventArgs e)
        {
            if (VanOnkentesPenztarChBox.Text == "X")
            {
                M29_onk_befiz_20_CalcBox.Enabled = true;
                M29_onk_egbizt_befiz_20_CalcBox.Enabled = true;
                M29_onk_egbizt_lekot_10_CalcBox.Enabled = true;
                M29_onk_egbizt_prev_10_CalcBox.Enabled = true;
                M29_onk_biztpenzt_egyut_osszeg_CalcBox.Enabled = true;
                M29_onk_osszevont_adoalap_osszeg_CalcBox.Enabled = true;
                M29_onk_penzterNeve_TextBox.Enabled = true;
                M29_onk_penztarAdoszam_TextBox.Enabled = true;
                M29_onk_penztarSzmalaszam_TextBox.Enabled = true;
                M29_onk_nemTagja_ChBox.Enabled = true;                          
            }
            else
            {
                M29_onk_befiz_20_CalcBox.Enabled = false;
                M29_onk_egbizt_befiz_20_CalcBox.Enabled = false;
                M29_onk_egbizt_lekot_10_CalcBox.Enabled = false;
                M29_onk_egbizt_prev_10_CalcBox.Enabled = false;
                M29_onk_biztpenzt_egyut_osszeg_CalcBox.Enabled = false;
                M29_onk_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
                M29_onk_penzterNeve_TextBox.Enabled = false;
                M29_onk_penztarAdoszam_TextBox.Enabled = false;
                M29_onk_penztarSzmalaszam_TextBox.Enabled = false;
                M29_onk_nemTagja_ChBox.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the same "X" switch to the eight M29_nyugszerz fields.
        /// </summary>
        private void VanNyugbiztSzerzChBox_TextChanged(object sender, EventArgs e)
        {
            if (VanNyugbiztSzerzChBox.Text == "X")
            {
                M29_nyugszerz_befiz20_CalcBox.Enabled = true;
                M29_nyugszerz_osszevont_adoalap_CalcBox.Enabled = true;
                M29_nyugszerz_penzterNeve_TextBox.Enabled = true;
                M29_nyugszerz_penztarAdoszam_TextBox.Enabled = true;
                M29_nyugszerz_penztarSzmalaszam_TextBox.Enabled = true;
                M29_nyugszerz_SzerzSzamTextBox.Enabled = true;
                M29_nyugszerz_adozoSzmalaszam_TextBox.Enabled = true;
                M29_nyugszerz_adozoBanknev_TextBox.Enabled = true;
            }
            else
            {
                M29_nyugszerz_befiz20_CalcBox.Enabled = false;
                M29_nyugszerz_osszevont_adoalap_CalcBox.Enabled = false;
                M29_nyugszerz_penzterNeve_TextBox.Enabled = false;
                M29_nyugszerz_penztarAdoszam_TextBox.Enabled = false;
                M29_nyugszerz_penztarSzmalaszam_TextBox.Enabled = false;
                M29_nyugszerz_SzerzSzamTextBox.Enabled = false;
                M29_nyugszerz_adozoSzmalaszam_TextBox.Enabled = false;
                M29_nyugszerz_adozoBanknev_TextBox.Enabled = false;
            }
        }

        /// <summary>
        /// The combined base simply mirrors the payment; no limit is checked here.
        /// </summary>
        private void M29_nyugszerz_befiz20_CalcBox_Validated(object sender, EventArgs e)
        {
            M29_nyugszerz_osszevont_adoalap_CalcBox.ValueDecimal = M29_nyugszerz_befiz20_CalcBox.ValueDecimal;
        }

        /// <summary>
        /// Applies the same "X" switch to the ten M29_mgost fields.
        /// </summary>
        private void MgOstermeloChBox_TextChanged(object sender, EventArgs e)
        {
            if (MgOstermeloChBox.Text == "X")
            {
                M29_mgost_BevetelCalcBox.Enabled = true;
                M29_mgost_koltsegCalcBox.Enabled = true;
                M29_mgost_tamogatasTeruletCalcBox.Enabled = true;
                M29_mgost_tamogatasEgyebCalcBox.Enabled = true;
                M29_mgost_jarulekalapCalcBox.Enabled = true;
                M29_mgost_atalanyadozasChBox.Enabled = true;
                M29_mgost_15EHOAlapCalcBox.Enabled = true;
                M29_mgost_15EHOBefizCalcBox.Enabled = true;
                M29_mgost_IgszTextBox.Enabled = true;
                M29_mgost_CsalGazdSzamTextBox.Enabled = true;
            }
            else
            {
                M29_mgost_BevetelCalcBox.Enabled = false;
                M29_mgost_koltsegCalcBox.Enabled = false;
                M29_mgost_tamogatasTeruletCalcBox.Enabled = false;
                M29_mgost_tamogatasEgyebCalcBox.Enabled = false;
                M29_mgost_jarulekalapCalcBox.Enabled = false;
                M29_mgost_atalanyadozasChBox.Enabled = false;
                M29_mgost_15EHOAlapCalcBox.Enabled = false;
                M29_mgost_15EHOBefizCalcBox.Enabled = false;
                M29_mgost_IgszTextBox.Enabled = false;
                M29_mgost_CsalGazdSzamTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// This handler is shared by the account-number boxes, and all checking and error display
        /// happen in SzamlaszamValidalas. The sender must be a MaskedTextBox.
        /// </summary>
        private void Szamalaszam_TextBox_Validating(object sender, CancelEventArgs e)
        {
            SzamlaszamValidalas((sender as MaskedTextBox), errorProviderAll);
        }


        /// <summary>
        /// Exactly 150000 passes. The error appears only above that amount and is cleared as soon
        /// as the value falls back within the limit.
        /// </summary>
        private void M29_onk_biztpenzt_egyut_osszeg_CalcBox_TextChanged(object sender, EventArgs e)
        {
            if (M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal > 150000)
            {
                errorProviderAll.SetError(M29_onk_biztpenzt_egyut_osszeg_CalcBox, "Max. 150 000 Ft!");
            }
            else
            {
                errorProviderAll.SetError(M29_onk_biztpenzt_egyut_osszeg_CalcBox, "");
            }
        }

        private void M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged(object sender, EventArgs e)
        {
            // The limit here is tested against ValueDecimal_Auto rather than ValueDecimal.
            if (M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Auto > 150000)
            {
                errorProviderAll.SetError(M29_onk_osszevont_adoalap_osszeg_CalcBox, "Max. 150 000 Ft!");
            }
            else
            {
                errorProviderAll.SetError(M29_onk_osszevont_adoalap_osszeg_CalcBox, "");
            }
        }

        /// <summary>
        /// M29_SzemelyiKedvCalcBox kilépés ellenőrzése
        /// </summary>
        private void M29_SzemelyiKedvCalcBox_Leave(object sender, EventArgs e)
        {
            // This is only a warning: a value above 63000 stays in the box, and the message
            // appears again each time the box is left while the value remains above.
            if (M29_SzemelyiKedvCalcBox.ValueDecimal > 63000)
            {
                MsgBox.Figyelmeztetes("A beírt érték meghaladja a személyi kedvezmény összegének maximumát!");
            }
        }

        #endregion
    }
}
