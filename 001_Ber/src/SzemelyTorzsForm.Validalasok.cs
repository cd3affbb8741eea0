/*
 * Validation and follow-up handlers for the person record form. The date handlers re-read
 * neighbouring date boxes through DatumValidalas and treat DateTime.MinValue as "no usable date",
 * so each check depends on what the other boxes hold at that moment. A second period must lie
 * strictly inside the main period, start on the first day of a month and end on the last day of a
 * month. Other handlers fill dependent fields: a tax ID can supply a birth date, postal codes fill
 * the locality, a birth date recomputes base leave, and company data can be copied into the name
 * and address.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using ClassExtensions;
using System.Drawing;
using System.ComponentModel;
using log4net;

namespace Ber
{
public partial class SzemelyTorzsForm : OsForm
{
  /// <summary>
  /// One logger for the class, named after the declaring type.
  /// </summary>
  private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
  public delegate void SzemelyTorzsBezarEventHandler();

  private void nyVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    // The end-date check runs only when the end box holds a usable date.
    DateTime nyoszv = DatumValidalas(nyVegTextBox, errorProviderAll, true, false);
    if (nyoszv != DateTime.MinValue)
    {
      DateTime nyoszk = DatumValidalas(nyKezdTextBox, errorProviderAll, true, false);
      // A missing or invalid start date also counts as an error, so the end date is accepted only
      // after a valid, strictly earlier start.
      if (nyoszk == DateTime.MinValue || nyoszk >= nyoszv)
      {
        errorProviderAll.SetError(nyVegTextBox, "Csak a érvényes kezdő dátumnál réggebi dátum lehet!");
      }
      else errorProviderAll.SetError(nyVegTextBox, "");
    }
  }

  private void nySzunTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    // Only "I" shows the extra period fields. Any other value hides them and clears their text, so
    // hidden dates do not stay filled in.
    if (nySzunTextBox.Text == "I")
    {
      NyugSzunKezdLabel.Visible = true; NyugSzunVegLabel.Visible = true;
      nyugSzunKezdTextBox.Visible = true; nyugSzunVegTextBox.Visible = true;
    }
    else
    {
      NyugSzunKezdLabel.Visible = false; NyugSzunVegLabel.Visible = false;
      nyugSzunKezdTextBox.Visible = false; nyugSzunVegTextBox.Visible = false;
      nyugSzunKezdTextBox.Text = nyugSzunVegTextBox.Text = "";
    }
  }

  private void nyugSzunKezdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    DateTime nySzKezd = DatumValidalas(nyugSzunKezdTextBox, errorProviderAll, true, false);
    if (nySzKezd == DateTime.MinValue) return;
    // Passing null as the error provider reads the sibling boxes without setting errors on them.
    // Only the box being validated gets a message.
    DateTime nySzVeg = DatumValidalas(nyugSzunVegTextBox, null, true, false);
    DateTime nyKezd = DatumValidalas(nyKezdTextBox, null, true, false);
    DateTime nyVeg = DatumValidalas(nyVegTextBox, null, true, false);
    if (nyKezd == DateTime.MinValue)
    {
      errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdetének érvényes dátumnak kell lennie!");
    }
    else if (nySzKezd <= nyKezd || (nySzKezd >= nyVeg && nyVeg != DateTime.MinValue))
    {
      errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdeténél későbbi és végénél korábbi dátumot adjon meg!");
    }
    else if (nySzVeg != DateTime.MinValue && nySzVeg <= nySzKezd)
    {
      errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak kezdete korábbi kell hogy legyen a végénél!");
    }
    else if (nySzKezd != DateTime.MinValue && nySzKezd.Day != 1)
    {
      errorProviderAll.SetError(nyugSzunKezdTextBox, "A nyugdíjas időszak csak hónap elején kezdődhet!");
    }
    else errorProviderAll.SetError(nyugSzunKezdTextBox, "");
  }

  private void nyugSzunVegTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    DateTime nySzVeg = DatumValidalas(nyugSzunVegTextBox, errorProviderAll, true, false);
    if (nySzVeg == DateTime.MinValue) return;
    DateTime nySzKezd = DatumValidalas(nyugSzunKezdTextBox, null, true, false);
    DateTime nyKezd = DatumValidalas(nyKezdTextBox, null, true, false);
    DateTime nyVeg = DatumValidalas(nyVegTextBox, null, true, false);
    // The end date has the same bounds as the start date: strictly after the main start and, when
    // a main end exists, strictly before it.
    if (nySzVeg <= nyKezd || (nySzVeg >= nyVeg && nyVeg != DateTime.MinValue))
    {
      errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak kezdeténél későbbi és végénél korábbi dátumot adjon meg!");
    }
    else if (nySzKezd == DateTime.MinValue || nySzVeg <= nySzKezd)
    {
      errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak kezdete dátum érvényes kell legyem és korábbi a végénél!");
    }
    else if (nySzVeg != DateTime.MinValue && nySzVeg.AddDays(1).Day != 1)
    {
      errorProviderAll.SetError(nyugSzunVegTextBox, "A nyugdíjas időszak csak hónap végén fejeződhet be!");
    }
    else errorProviderAll.SetError(nyugSzunVegTextBox, "");
  }

  private void eAdoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
  {
    DateTime szul = default(DateTime);
    // An empty tax ID is accepted. Otherwise AdoAzonositoEllenorzes decides validity and may set
    // szul through the ref argument.
    if (eAdoTextBox.Text != "" && !Segedeszkoz.AdoAzonositoEllenorzes(eAdoTextBox.Text, ref szul))
      errorProviderAll.SetError(eAdoTextBox, "Hibás azonosító" + Segedeszkoz.KotelezoSzoveg(eAdoTextBox));
    else
    {
      // Year > 1900 rules out the untouched default date (year 1). The birth date is filled only
      // when the masked box has no characters entered, so a user-typed date is never overwritten.
      if (szul.Year > 1900 && eSzulIdoTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
      { eSzulIdoTextBox.Text = szul.toStringSpecHu(); }
      errorProviderAll.SetError(eAdoTextBox, "");
    }
  }

  private void iskVegzListaControl_Validating(object sender, CancelEventArgs e)
  {
    Point ploc = adoTextBox.Location; int pmagassag = ploc.Y;
    Point plabel = vNevTextBox.Location; int plabmag = plabel.Y;
    Point pmal = label3.Location; int mti = pmal.Y;
    pmal = label1.Location; mti = pmal.Y;
  }


  private void cimIrszamTextBox_Validated(object sender, EventArgs e)
  {
    HelysegIrszambol(cimIrszamTextBox.Text, cimHelysegTextBox);
  }

  private void lCimIrszamTextBox_Validated(object sender, EventArgs e)
  {
    HelysegIrszambol(lCimIrszamTextBox.Text, lCimHelysegTextBox);
  }

  private void eIrszamTextBox_Validated(object sender, EventArgs e)
  {
    HelysegIrszambol(eIrszamTextBox.Text, eHelysegTextBox);
  }

  private void szulDatumTextBox_Validated(object sender, EventArgs e)
  {
    // Recalculation runs only when the birth date box has no error.
    if (errorProviderAll.GetError(szulDatumTextBox) == "")
    {
      // The predicate is true only when IALAPSZAB is true; null and false are both excluded.
      var ins = szemely.JOGVISZONY.Where(j => { bool? b = j.IALAPSZAB; return b.GetValueOrDefault() && b.HasValue; });
      foreach (var j in ins)
        j.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, j.FoglalkozasJellege);
    }
  }

  private void ekhoMaxLista_Validating(object sender, CancelEventArgs e)
  {
    // An empty selected ID hides and disables the carried-over EKHO amount and resets it to 0, so
    // no stale amount stays on the form.
    if (ekhoMaxLista.KivalasztottAzon != "")
    {
      HozottEKHOCalcBox.Enabled = true;
      HozottEKHOCalcBox.Visible = true;
      HozottEKHOLabel.Enabled = true;
      HozottEKHOLabel.Visible = true;
    }
    else
    {
      HozottEKHOCalcBox.Enabled = false;
      HozottEKHOCalcBox.Visible = false;
      HozottEKHOLabel.Enabled = false;
      HozottEKHOLabel.Visible = false;
      HozottEKHOCalcBox.ValueDecimal = 0;
    }
  }

  private void CimEsNevMasolasCegbol()
  {
    // Split() without arguments splits on whitespace. The first word goes to the first name box
    // and the second to the next one; any further words are dropped.
    string[] s = Adatbazis.DB.vallalat.VNEV.Split();
    if (s.Count() > 0) vNevTextBox.Text = s[0];
    if (s.Count() > 1) kNevTextBox.Text = s[1];
    cimIrszamTextBox.Text = Adatbazis.DB.vallalat.IRSZAM;
    cimHelysegTextBox.Text = Adatbazis.DB.vallalat.HELYSEG;
    cimKoztTextBox.Text = Adatbazis.DB.vallalat.UTCA;
    koztJellListaControl.KivalasztottElem = Adatbazis.DB.vallalat.KOZTER;
    cimHszTextBox.Text = Adatbazis.DB.vallalat.HAZSZAM;
    cimEpuletTextBox.Text = Adatbazis.DB.vallalat.EPULET;
    cimLepcsohazTextBox.Text = Adatbazis.DB.vallalat.LEPCSO;
    cimEmeletTextBox.Text = Adatbazis.DB.vallalat.EMELET;
    cimAjtoTextBox.Text = Adatbazis.DB.vallalat.AJTO;
  }

  private static IEnumerable<ELTARTOTT> SzemelyEltartottjai(SZEMELY sz)
  {
    return sz.ELTARTOTT;
  }

  private static IEnumerable<EMLEKEZ> SzemelyEmlekeztetoi(SZEMELY sz)
  {
    return sz.EMLEKEZ;
  }

}
}
