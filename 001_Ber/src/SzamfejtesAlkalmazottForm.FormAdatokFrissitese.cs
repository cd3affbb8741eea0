/*
 * Fills this form's text boxes, labels and check boxes from the record in szamfejtes.szDB, handles
 * the return from its popup subforms, and saves. Each button handler disables the form and opens a
 * popup through OsForm.PopupFormBeallitas. The matching close handler re-enables the form,
 * recomputes with Szamol and moves focus to the next step's control. Saving recomputes, writes to
 * the database and checks for a second record with the same key fields. It then validates the
 * controls, asks about overdrawn leave on new records, copies the test check boxes back into the
 * record and saves again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
  public partial class SzamfejtesAlkalmazottForm : SzamfejtesAlapForm
  {
    /// <summary>
    /// Copies every displayed figure from szamfejtes.szDB into its control; it writes the record's
    /// values to the form and never back. Several controls are only updated under a condition, so
    /// in those cases they keep whatever they showed before.
    /// </summary>
    protected virtual void FormAdatokFrissitese()
    {
      // The cast to DateTime? lets the nullable-date formatting extension handle the value.
      kifnapTextBox.Text = ((DateTime?)szamfejtes.szDB.KIFNAP).toStringSpecHu();
      tavolletFTextBox.Text = szamfejtes.szDB.FizTavolletNapokSzama.toStringHu();
      tavolletFOraTextBox.Text = szamfejtes.szDB.FizTavolletOrakSzama.toStringHu();
      // The displayed unpaid-absence days are the stored count plus the days returned by
      // KiesoNapokSzama, so the box can differ from the stored field alone.
      tavolletNFTextBox.Text = (szamfejtes.szDB.NemFizTavolletNapokSzama + szamfejtes.KiesoNapokSzama()).toStringHu();
      // The cost-centre list is only touched when the company's KELLKTG setting is not Nincs1. A
      // record without KTGHELY gets an empty identifier.
      if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
      {
        kltsHelyListaControl.KivalasztottAzon = szamfejtes.szDB.KTGHELY != null ? szamfejtes.szDB.KTGHELY.Kod.ToString() : "";
      }
      // Each calc box gets both the computed value and the separately stored manual (Kezi) value.
      LedolgozottNapokCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottNapokSzama;
      LedolgozottNapokCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottNapokSzama;
      LedolgozottOrakCalcBox.ValueDecimal = szamfejtes.szDB.LedolgozottOrakSzama;
      LedolgozottOrakCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziLedolgozottOrakSzama;
      LedolgozotIdoreCalcBox.ValueDecimal = szamfejtes.szDB.AlapBer;
      LedolgozotIdoreCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.KeziAlapBer;
      // The difference row is shown only when the value exists and the calculation is not a
      // SzamfejtesEgyszerusitett. The label text follows the sign: for example, -2 selects the
      // first caption, while 0 or 3 selects the second.
      if (szamfejtes.szDB.ElteroBeosztasKulonbozet != null && !(szamfejtes is SzamfejtesEgyszerusitett))
      {
        if (szamfejtes.szDB.ElteroBeosztasKulonbozet < 0)
        {
          elteroBeosztasKulonbozetLabel.Text = "-ebből idősz.v.elsz.ledolg.időre:";
        }
        else
        {
          elteroBeosztasKulonbozetLabel.Text = "-ebből beosztás nélküli időre:";
        }
        elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = true;
        elteroBeosztasKulonbozetTextBox.ValueDecimal = szamfejtes.szDB.ElteroBeosztasKulonbozet ?? 0;
      }
      else
      {
        elteroBeosztasKulonbozetTextBox.Visible = elteroBeosztasKulonbozetLabel.Visible = false;
      }
      tavIdoCalcBox.Text = szamfejtes.szDB.FizTavolletBere.toStringHu();
      teljBerOCalcBox.Value = szamfejtes.szDB.TeljesitmenyBer.toStringHu();
      berpotlekTextBox.Value = szamfejtes.szDB.BerpotlekokBere.toStringHu();
      BetegszabadsagraJaroDijCalcBox.Text = szamfejtes.szDB.BetegSzabEllatasDija.toStringHu();
      osszesJovedelemCalcBox.Value = szamfejtes.szDB.OsszesBer.toStringHu();
      nemRendszTextBox.Text = szamfejtes.szDB.NemRendszeresJovedelemDija.toStringHu();
      // Per item, a manual amount takes precedence over OSSZEG. For example, items (KeziOsszeg
      // 500, OSSZEG 300) and (null, 200) give 700.
      egyebJuttOsszegTextBox.Text = szamfejtes.szDB.SZEJUT.Sum(s => s.KeziOsszeg ?? s.OSSZEG).toStringHu();
      levonasokOsszegTextBox.Text = (szamfejtes.szDB.LevonasokDijaAdoAlap + szamfejtes.szDB.LevonasokDijaNemAdoAlap).toStringHu();
      tbEllatasokTextBox.Text = szamfejtes.szDB.SZTBEL.Sum(s => s.ELLATAS).toStringHu();
      // A null amount is shown as 0.
      AdokotelesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.KulfoldonDolgozikAdokotelesOsszeg ?? 0;
      // When the manual flag is true, the amount goes into the box's manual slot; otherwise it
      // goes into the computed slot.
      if (szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi != null &&
            szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi == true)
      {
        AdomentesOsszegCalcBox.ValueDecimal_Kezi = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
      }
      else
      {
        AdomentesOsszegCalcBox.ValueDecimal = szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA;
      }
      szjaLabel.Text = szamfejtes.szDB.SZJAMerteke.toStringHu();
      csalKedvLabel.Text = szamfejtes.szDB.EltartottKedvezmenyErteke.toStringHu();
      csalJarKedvLabel.Text = (szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg).toStringHu();
      // The label shows the sum of three family-benefit parts, and its tooltip lists each part on
      // its own line, formatted with the argument 12.
      toolTip_auto.SetToolTip(csalJarKedvLabel, "term.:" + szamfejtes.szDB.CsaladiKedvTermbenijarOsszeg.toStringHu(12) +
        "\npenz.:" + szamfejtes.szDB.CsaladiKedvPenzbenijarOsszeg.toStringHu(12) + "\nnyug.:" +
        szamfejtes.szDB.CsaladiKedvNyugdijjarOsszeg.toStringHu(12));
      hazasKedvLabel.Text = szamfejtes.szDB.HazasKedvezmenyErteke.toStringHu();
      fogyKedvLabel.Text = szamfejtes.szDB.SzemelyiKedvMerteke.toStringHu();
      nyugdJarLabel.Text = szamfejtes.szDB.NyugdijjJarulekOsszeg.toStringHu();
      termEBjarLabel.Text = szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg.toStringHu();
      // The label shows only one contribution, while its tooltip shows the total of three
      // contributions.
      toolTip_auto.SetToolTip(termEBjarLabel, (szamfejtes.szDB.TermEgeszsegBiztJarulekOsszeg + szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg +
        szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg).toStringHu());
      penzEBjarLabel.Text = szamfejtes.szDB.PenzbeliEgeszsegBiztJarulekOsszeg.toStringHu();
      munkPiaciJarLabel.Text = szamfejtes.szDB.MunkaeroPiaciJarulekOsszeg.toStringHu();
      // A zero employee EHO amount hides both the caption and the value label. Any other amount
      // shows them with the value.
      if (szamfejtes.szDB.EHOMunkavallaloOsszeg == 0)
      {
        eho14LabelStatikus.Visible = false;
        eho14MaganLabel.Visible = false;
      }
      else
      {
        eho14LabelStatikus.Visible = true;
        eho14MaganLabel.Visible = true;
        eho14MaganLabel.Text = szamfejtes.szDB.EHOMunkavallaloOsszeg.toStringHu();
      }
      // The payable text comes from a helper that takes the whole record, not from a field on the
      // record.
      kifizetendoTextBox.Text = Segedeszkoz.KifizetendoBerfizModSzerint(szamfejtes.szDB);
      // One label serves both schemes. It shows KIVA amounts when KIVASzerintAdozik is true and
      // SzocHo amounts otherwise.
      if (szamfejtes.KIVASzerintAdozik())
      {
        // With a nonzero discount base, the label reads "tax/discounts", and the ten nullable
        // discount amounts are summed with nulls counted as 0. For example, a tax of 12000 with
        // discounts of 2000 and 1000 reads 12000/3000.
        if (szamfejtes.szDB.KIVAKedvAlap == 0)
        {
          szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu();
        }
        else
        {
          szochoKIVAAdoLabel.Text = szamfejtes.szDB.KIVAAdoOsszeg.toStringHu() + "/" +
              ((szamfejtes.szDB.KIVAAlatt25KedvOsszeg ?? 0) + (szamfejtes.szDB.KIVAFelett55KedvOsszeg ?? 0) +
               (szamfejtes.szDB.KIVAAlatt25PalyakezdoKedvOsszeg ?? 0) + (szamfejtes.szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg ?? 0) +
               (szamfejtes.szDB.KIVAGyedetKoveto3EvKedvOsszeg ?? 0) + (szamfejtes.szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg ?? 0) +
               (szamfejtes.szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg ?? 0) + (szamfejtes.szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg_ ?? 0) +
               (szamfejtes.szDB.KIVATartosAllaskereso1Ev2EvKedvOsszeg ?? 0) + (szamfejtes.szDB.KIVATartosAllaskereso3EvKedvOsszeg ?? 0)).toStringHu();
        }
      }
      else
      {
        // Same layout for the other scheme: the amount alone when there is no discount, otherwise
        // amount/discount.
        if (szamfejtes.szDB.SzocHoKedvezmeny == 0)
        {
          szochoKIVAAdoLabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu();
        }
        else
        {
          szochoKIVAAdoLabel.Text = szamfejtes.szDB.SzocHoOsszeg.toStringHu() + "/" + szamfejtes.szDB.SzocHoKedvezmeny.toStringHu();
        }
      }
      szjaCegLabel.Text = (szamfejtes.szDB.SZJAMunkaltatoBerenKivuli + szamfejtes.szDB.SZJAMunkaltatoNemBerenKivuli).toStringHu();
      eho14CegLabel.Text = szamfejtes.szDB.EHO14MunkaltatoBerenKivuli.toStringHu();
      eho27Label.Text = (szamfejtes.szDB.EHO27MunkaltatoNemBerenKivuli + szamfejtes.szDB.EHO27SzakmunkasTanuloOsszeg +
        szamfejtes.szDB.EHO27HallgatoiSzerzOsszeg).toStringHu();
      nyugdijCegLabel.Text = szamfejtes.szDB.NugdijJarulekOsszegFelszDij.toStringHu();
      // Both EKHO totals add the record-level amounts to the same amounts summed over every SZEJUT
      // item.
      decimal osszEKHOSzemely = szamfejtes.szDB.SZEJUT.Sum(s => s.EKHONyugdijjarulekMaganszemelyOsszeg + s.EKHOTermEgbiztJarulekMaganszemelyOsszeg +
        s.EKHOSZJAMaganszemelyOszeg + s.EKHOEGTOsszeg + s.EKHONyugdijasOssszeg);
      ekhoLabelOssz.Text = (szamfejtes.szDB.EKHOSZJAMaganszemelyOszeg + szamfejtes.szDB.EKHONyugdijjarulekMaganszemelyOsszeg + szamfejtes.szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg +
                          szamfejtes.szDB.EKHOEGTOsszeg + szamfejtes.szDB.EKHONyugdijasOssszeg + osszEKHOSzemely).toStringHu();
      decimal osszEKHOCeges = szamfejtes.szDB.SZEJUT.Sum(s => s.EKHOMunkaadoOsszeg);
      ekhoCegesLabel.Text = (szamfejtes.szDB.EKHOMunkaadoOsszeg + osszEKHOCeges).toStringHu();

      // The tax-exempt row is hidden only when all three conditions compare equal to false.
      // Otherwise it shows the sum of the three exempt amounts, with the nullable one counted as
      // 0.
      if (szamfejtes.szDB.OsztonDijas == false && szamfejtes.szDB.KulfoldonDolgozik == false &&
          szamfejtes.SzakmunkasTanulo() == false)
      {
        adomentesLabelStatikus.Visible = false;
        adomentesLabel.Visible = false;
      }
      else
      {
        adomentesLabelStatikus.Visible = true;
        adomentesLabel.Visible = true;
        adomentesLabel.Text = (szamfejtes.szDB.OsztondijasAdomentesOsszeg + (szamfejtes.szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0) + szamfejtes.szDB.SzakmunkasTanuloAdomentesOsszegSZJA).toStringHu();
      }
      // This label and the next two controls are only written when their condition holds.
      // Otherwise they keep their earlier content.
      if (szamfejtes.szDB.KorkedvezmenyBiztositasiJarulekOsszeg != null)
      {
        KorkBiztLabel.Text = (szamfejtes.szDB.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0).toStringHu();
      }
      if (Szamfejtes.TBJ56ASzerint())
      {
        TBJ56AjarLabel.Text = (szamfejtes.szDB.TBJA56BiztFoglJarulekOsszeg ?? 0).toStringHu();
      }
      if (berEloleg && szamfejtes.szDB.BerelolegLevonasAzonosito != null)
      {
        berElolegLevonasJogcimListaControl.KivalasztottAzon = (szamfejtes.szDB.BerelolegLevonasAzonosito ?? 1).ToString();
      }
      // Maps the nullable flag onto the three check-box states: true to Checked, false to
      // Unchecked, null to Indeterminate. MentesButton_Click reverses this mapping when saving.
      if (szamfejtes.szDB.TesztOK != null && szamfejtes.szDB.TesztOK == true)
      {
        TesztOKcheckBox.CheckState = CheckState.Checked;
      }
      else
      {
        if (szamfejtes.szDB.TesztOK != null && szamfejtes.szDB.TesztOK == false)
        {
          TesztOKcheckBox.CheckState = CheckState.Unchecked;
        }
        else
        {
          TesztOKcheckBox.CheckState = CheckState.Indeterminate;
        }
      }
      if (szamfejtes.szDB.TesztnelUjraletrehoz != null && szamfejtes.szDB.TesztnelUjraletrehoz == true)
      {
        TesztUjracheckBox.CheckState = CheckState.Checked;
      }
      else
      {
        if (szamfejtes.szDB.TesztnelUjraletrehoz != null && szamfejtes.szDB.TesztnelUjraletrehoz == false)
        {
          TesztUjracheckBox.CheckState = CheckState.Unchecked;
        }
        else
        {
          TesztUjracheckBox.CheckState = CheckState.Indeterminate;
        }
      }
      TesztMEgjegyzesTextBox.Text = szamfejtes.szDB.TesztMegjegyzes;
    }

    /// <summary>
    /// Runs when the employment form closes. Recalculation only happens when that form returned OK
    /// and the user agreed to reload the data. Szamol runs a second time when Figyelmeztetesek
    /// returns true, and the controls are rebuilt only after the calculation. Focus returns to the
    /// first field in every case.
    /// </summary>
    private void JogviszonyBezarEvent()
    {
      Enabled = true;
      if (jogviszonyTorzsForm.DialogResult == DialogResult.OK)
      {
        if (JogviszonybolUjraInitializalKerdes())
        {
          Szamol();
          if (Figyelmeztetesek(CsakMegtekintes, szamfejtes))
          {
            Szamol();
          }
          KontrollokInitializalasa();
        }
      }
      ActiveControl = kifnapTextBox;
    }

    /// <summary>
    /// Returns false without asking in view-only or advance mode. On Yes, szamfejtes is
    /// reinitialized before returning true, so the caller's next Szamol works on the refreshed
    /// data.
    /// </summary>
    protected bool JogviszonybolUjraInitializalKerdes()
    {
      if (CsakMegtekintes) { return false; }
      if (berEloleg) { return false; }
      if (MsgBox.Show("Frissíteni akarja az adatokat a jogviszonyból? (vagy a számfejtésben eltárolt adatokat használja) " +
        "Frissítés esetén a kapcsolódó adatokat mint távollét, bérpótlék stb. nem írja felül a rendszer, ezért ha ezeket " +
        "érintő adat is változik (mint ki/belépés, huzamosabb távollét) a számfejtést törölni kell majd újra számfejteni!",
        "Megerősítés", MsgButtons.YesNo, MsgBoxIcon.Question) == MsgBoxDialogResult.Yes)
      {
        szamfejtes.UjraInitializalas();
        return true;
      }
      return false;
    }

    private void TeljesitmenyBerBezarEvent()
    {
      Enabled = true;
      Szamol();
      ActiveControl = BerPotlekButton;
    }

    /// <summary>
    /// In editable mode, three steps run in this order before the recompute: calendar holidays into
    /// paid absence, the calendar copy, then work and holiday days from the personal calendar.
    /// </summary>
    private void NaptarBezarEvent()
    {
      if (CsakMegtekintes == false)
      {
        SzamfejtesAlkalmazott sz = szamfejtes as SzamfejtesAlkalmazott;
        sz.UnnepnapokNaptarbolFizetettTavolletbe();
        szamfejtes.NaptarMasolasa();
        sz.MunkaEsUnnepnapokSzemelyesNaptarbol();
      }
      Enabled = true;
      Szamol();
      // These checks run after Szamol, so they see the recomputed values.
      TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
      KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
      ActiveControl = FizetettTavolletButton;
    }

    /// <summary>
    /// Unlike the calendar handler, this refreshes the work and holiday days even in view-only
    /// mode, before recomputing.
    /// </summary>
    private void FizTavolBezarEvent()
    {
      SzamfejtesAlkalmazott sz = szamfejtes as SzamfejtesAlkalmazott;
      sz.MunkaEsUnnepnapokSzemelyesNaptarbol();
      Enabled = true;
      Szamol();
      ActiveControl = NemFizetettTavolletButton;
    }

    private void NemFizTavolBezarEvent()
    {
      Enabled = true;
      Szamol();
      // Moves focus forward from the unpaid-absence button, considering only tab stops, nested
      // controls included, and wrapping at the end.
      this.SelectNextControl(NemFizetettTavolletButton, true, true, true, true);
    }

    private void EgyebjuttatBezarEvent()
    {
      Enabled = true;
      Szamol();
      // The benefits button can be disabled, in which case focus skips to the deductions button.
      if (TBEllatasokButton.Enabled) { ActiveControl = TBEllatasokButton; }
      else { ActiveControl = LevonasokButton; }
    }

    private void NemRendszeresBezarEvent()
    {
      Enabled = true;
      Szamol();
      ActiveControl = EgyebJuttatasokButton;
    }

    private void TBEllatasBezarEvent()
    {
      Enabled = true;
      Szamol();
      ActiveControl = LevonasokButton;
    }

    private void LevonasBezarEvent()
    {
      Enabled = true;
      Szamol();
      ActiveControl = SzamolButton;
    }

    private void BerpotlekBezarEvent()
    {
      Enabled = true;
      Szamol();
      ActiveControl = BetegszabadsagraJaroDijCalcBox;
    }

    /// <summary>
    /// In view-only mode, the listeners are notified and the form closes with nothing saved.
    /// </summary>
    private void MentesButton_Click(object sender, EventArgs e)
    {
      if (CsakMegtekintes == true)
      {
        if (BezarEvent != null) { BezarEvent(); }
        Close(OsForm.MegjelenitesiMod.Lentrol);
        return;
      }
      // A false result from the last-month leave warning cancels the save.
      if (UtolsoHonapSzabadsagFigyelmeztetes() == false) { return; }
      TulorakMaximalisSzamaEllenorzes(CsakMegtekintes, szamfejtes);
      KerethoVegeFigyelmeztetes(CsakMegtekintes, szamfejtes);
      Szamol();
      // This first save comes before the duplicate check, so this record is one of the rows the
      // query matches.
      Adatbazis.DB.SaveDB(true, true);
      if (berEloleg == false)
      {
        // The query matches rows with the same four key fields. A count above 1 means another
        // record exists besides this one, and the save stops with the form left open.
        var SZAMFEJT = from sz in Adatbazis.DB.DbGalnoDor.SZAMFEJT
                       where sz.JOGAZON == szamfejtes.szDB.JOGAZON &&
                             sz.IDOSZAK == szamfejtes.szDB.IDOSZAK &&
                             sz.AKTUALIS == szamfejtes.szDB.AKTUALIS &&
                             sz.HOKOZI == szamfejtes.szDB.HOKOZI
                       select sz;
        Adatbazis.DB.Ujratolt(SZAMFEJT);
        if (SZAMFEJT.Count() > 1)
        {
          MsgBox.Hiba("Egy másik munkaállomásról időközben felvittek egy számfejtést azonos paraméterekkel, " +
            "így ezt a számfejtést nem tudja elmenteni!", "Hiba!");
          return;
        }
      }
      // Validation runs over the tab control. When VaneHiba returns true, the save proceeds;
      // otherwise the first offending control it reports is passed to HibasKontrolKezeles.
      ValidateChildren(tabControl);
      Control elsoHibasKontrol;
      if (VaneHiba(this, errorProviderAll, out elsoHibasKontrol))
      {
        if (berEloleg == false)
        {
          // Only new records ask about overdrawn leave. A remaining balance of -1.5 is negated and
          // shown as 1.5 days, and answering No cancels the save.
          decimal felhasznalhatoSzabadsag = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoSzabadsag();
          if (UjSzamfejtes && felhasznalhatoSzabadsag < 0)
          {
            if (MsgBox.Show("A személy " + (-1 * felhasznalhatoSzabadsag).toStringHu(0, 2) + " nappal több szabadságot vett ki! Menti a számfejtést?",
                "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
            {
              return;
            }
          }
          decimal felhasznalhatoBetegszabadsag = ((SzamfejtesAlkalmazott)szamfejtes).FelhasznalhatoBetegszabadsag();
          if (UjSzamfejtes && felhasznalhatoBetegszabadsag < 0)
          {
            // Sick leave uses plain ToString rather than the Hungarian formatting used for
            // ordinary leave.
            if (MsgBox.Show("A személy " + (-1 * felhasznalhatoBetegszabadsag).ToString() + " nappal több betegszabadságot használt fel! Menti a számfejtést?",
                "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Warning) == MsgBoxDialogResult.No)
            {
              return;
            }
          }
        }
        // Stamps the modification time and the current user's name before the final save.
        szamfejtes.szDB.MODDATE = DateTime.Now;
        szamfejtes.szDB.MODNEV = Globalis.Felhasznalo.Nev;
        // Reverses the tri-state mapping from FormAdatokFrissitese: Checked to true, Unchecked to
        // false, Indeterminate to null.
        if (TesztOKcheckBox.CheckState == CheckState.Checked)
        {
          szamfejtes.szDB.TesztOK = true;
        }
        else
        {
          if (TesztOKcheckBox.CheckState == CheckState.Unchecked)
          {
            szamfejtes.szDB.TesztOK = false;
          }
          else
          {
            szamfejtes.szDB.TesztOK = null;
          }
        }
        if (TesztUjracheckBox.CheckState == CheckState.Checked)
        {
          szamfejtes.szDB.TesztnelUjraletrehoz = true;
        }
        else
        {
          if (TesztUjracheckBox.CheckState == CheckState.Unchecked)
          {
            szamfejtes.szDB.TesztnelUjraletrehoz = false;
          }
          else
          {
            szamfejtes.szDB.TesztnelUjraletrehoz = null;
          }
        }
        szamfejtes.szDB.TesztMegjegyzes = TesztMEgjegyzesTextBox.Text;
        // If the final save throws, the database context is reset and the form stays open. The
        // message includes the inner exception's message when there is one.
        try
        {
          Adatbazis.DB.SaveDB(true, true);
        }
        catch (Exception E)
        {
          Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);
          MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", E.Message, E.InnerException != null ? E.InnerException.Message : ""),
              "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
          return;
        }
        // Listeners are notified before the form closes.
        if (BezarEvent != null) { BezarEvent(); }
        Close(OsForm.MegjelenitesiMod.Lentrol);
      }
      else
      {
        HibasKontrolKezeles(elsoHibasKontrol);
      }
    }

    private void NemFizetettTavolletButton_Click(object sender, EventArgs e)
    {
      // Each button disables this form before opening its popup. Only the matching close handler
      // sets Enabled back to true.
      Enabled = false;
      OsForm.PopupFormBeallitas(NemFizTavolPotlekForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
    }

    private void JogviszonyButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      // A new employment form is created on each click with the close handler attached, unlike the
      // popups that reuse an existing form field.
      jogviszonyTorzsForm = new JogviszonyTorzsForm(szamfejtes.szDB.JOGVISZONY, null);
      jogviszonyTorzsForm.JogviszonyTorzsBezarEvent += new Ber.JogviszonyTorzsForm.JogviszonyTorzsBezarEventHandler(JogviszonyBezarEvent);
      OsForm.PopupFormBeallitas(jogviszonyTorzsForm, OsForm.MegjelenitesiMod.Balrol, false, true);
    }

    private void FizetettTavolletButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      OsForm.PopupFormBeallitas(FizTavolPotlekForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
    }

    private void NaptarButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      SzamfejtesAlkalmazott sz = szamfejtes as SzamfejtesAlkalmazott;
      // The calendar receives the view-only flag, and its close event is wired to
      // NaptarBezarEvent.
      naptarForm = new NaptarForm(sz, CsakMegtekintes);
      naptarForm.NaptarFormBezar2Event += new Ber.NaptarForm.NaptarFormBezar2EventHandler(NaptarBezarEvent);
      OsForm.PopupFormBeallitas(naptarForm, OsForm.MegjelenitesiMod.Balrol, false, true);
    }

    private void EgyebJuttatasokButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      OsForm.PopupFormBeallitas(EgyebjuttatForm, OsForm.MegjelenitesiMod.Jobbrol, false, true);
    }

    private void NemRendszeresJovedelmekButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      OsForm.PopupFormBeallitas(NemRendszeresForm, OsForm.MegjelenitesiMod.Fentrol, false, true);
    }

    private void TBEllatasokButton_Click(object sender, EventArgs e)
    {
      Enabled = false;
      OsForm.PopupFormBeallitas(TBEllatasForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
    }
  }
}
