/*
 * Builds a yearly summary from payroll runs and stored element values, then serves it back for
 * display, reports and export. Szamol clears and refills the shared ossz dictionary one month at a
 * time, so it has to run before the query methods see current data. AdatLekerdez and the report
 * methods read ossz back, and AdatLekerdez sets ossz.AktualisHonap to choose which month the
 * indexer returns. HasznaltKoltseghelyKodok lists the cost center codes that occur, using "" for
 * values with no cost center.
 */
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using ClassExtensions;
using log4net;

namespace Ber
{
  partial class OsszesitoSzamitas
  {
    /// <summary>
    /// With no argument the company comes from Adatbazis.DB.vallalat. The chosen company's
    /// KontirElemAdat list is what Szamol reads.
    /// </summary>
    public OsszesitoSzamitas(VALLAL Vallalat = null)
    {
      if (Vallalat == null)
        vallalat = Adatbazis.DB.vallalat;
      else
        vallalat = Vallalat;
    }

    /// <summary>
    /// Cleared at the start of every Szamol run.
    /// </summary>
    Dictionary<string, List<KerekitesAdat>> KerekitesGongyoleg = new Dictionary<string, List<KerekitesAdat>>();

    /// <summary>
    /// Shared result store: Szamol writes it and the query methods read it. Its AktualisHonap
    /// property selects the month that reads and writes apply to.
    /// </summary>
    OsszesitoSzamitas.OsszesitoAdatDictionary ossz = new OsszesitoSzamitas.OsszesitoAdatDictionary();

    ///<summary>Szűrés - amennyiben csak pár hónapot akarunk kiírni - nem a beolvasáskor történik, hanban lekérdezéskor</summary>
    public decimal? AdatLekerdez(string Azonosito, int honap = 0)
    {
      // 0 means the current month from Globalis.AktualisHonapInt. Any other value outside 1..12
      // (for example 13) returns null and leaves ossz untouched.
      if (honap == 0)
        honap = Globalis.AktualisHonapInt;
      else if (honap < 1 || honap > 12)
        return null;

      // AktualisHonap is not restored after the read, so later accesses to ossz keep using this
      // month.
      ossz.AktualisHonap = honap;
      return ossz[Azonosito];
    }

    ///<summary>Szűrés - amennyiben csak pár hónapot akarunk kiírni - nem a beolvasáskor történik, hanban lekérdezéskor</summary>
    public decimal? AdatLekerdez(KontirElemAdat Elem, int honap = 0)
    {
      if (honap == 0)
        honap = Globalis.AktualisHonapInt;
      else if (honap < 1 || honap > 12)
        return null;

      ossz.AktualisHonap = honap;
      // The key is KontirAzon followed directly by DinamukisAzon, the same key Szamol uses for
      // AltalanosTartalom.
      return ossz[Elem.KontirAzon + Elem.DinamukisAzon].Kerekit();
    }

    public string MegnevezesLekerdez(KontirElemAdat Elem)
    {
      // An unknown element gives an empty string instead of an exception.
      if (!ossz.Elements.ContainsKey(Elem.KontirAzon + Elem.DinamukisAzon))
        return "";
      return ossz.Elements[Elem.KontirAzon + Elem.DinamukisAzon].Megnevezes;
    }

    public List<OsszesitoKimutatasRiport.OsszesitoSor> RiportAdatok(int honapTol, int honapIg)
    {
      List<OsszesitoKimutatasRiport.OsszesitoSor> Adatok = new List<OsszesitoKimutatasRiport.OsszesitoSor>();

      // Sorting by Sorrend, with the key as tie-breaker, gives elements that share a Sorrend a
      // fixed order.
      var rendezett = from e in ossz.Elements orderby e.Value.Sorrend, e.Key select e;
      foreach (var elem in rendezett)
      {
        OsszesitoKimutatasRiport.OsszesitoSor s = new OsszesitoKimutatasRiport.OsszesitoSor();
        s.Megnevezes = elem.Value.Megnevezes;
        s.Konyveles = elem.Value.Konyveles;

        // Header rows (Fejlecsor true) get no month values and no total. A null kontirElem counts
        // as a non-header row.
        if (elem.Value.kontirElem?.Fejlecsor != true)
        {
          // A month column is filled only when it falls inside honapTol..honapIg. For a range of
          // 3..5, only Ho03, Ho04 and Ho05 are set.
          if (honapTol <= 1 && honapIg >= 1) s.Ho01 = elem.Value.ErtekLekerdezRiport(1);
          if (honapTol <= 2 && honapIg >= 2) s.Ho02 = elem.Value.ErtekLekerdezRiport(2);
          if (honapTol <= 3 && honapIg >= 3) s.Ho03 = elem.Value.ErtekLekerdezRiport(3);
          if (honapTol <= 4 && honapIg >= 4) s.Ho04 = elem.Value.ErtekLekerdezRiport(4);
          if (honapTol <= 5 && honapIg >= 5) s.Ho05 = elem.Value.ErtekLekerdezRiport(5);
          if (honapTol <= 6 && honapIg >= 6) s.Ho06 = elem.Value.ErtekLekerdezRiport(6);
          if (honapTol <= 7 && honapIg >= 7) s.Ho07 = elem.Value.ErtekLekerdezRiport(7);
          if (honapTol <= 8 && honapIg >= 8) s.Ho08 = elem.Value.ErtekLekerdezRiport(8);
          if (honapTol <= 9 && honapIg >= 9) s.Ho09 = elem.Value.ErtekLekerdezRiport(9);
          if (honapTol <= 10 && honapIg >= 10) s.Ho10 = elem.Value.ErtekLekerdezRiport(10);
          if (honapTol <= 11 && honapIg >= 11) s.Ho11 = elem.Value.ErtekLekerdezRiport(11);
          if (honapTol <= 12 && honapIg >= 12) s.Ho12 = elem.Value.ErtekLekerdezRiport(12);
          s.Osszes = elem.Value.OsszegLekerdez(honapTol, honapIg);
        }

        // A row with no non-null value in the range is dropped, unless MindigLatszik is 1, or
        // MindigLatszik is 2 and FeltetellelLatszik_mostLatszik is true.
        if (!elem.Value.VanNemNullErtek(honapTol, honapIg))
        {
          if (elem.Value.kontirElem?.MindigLatszik != 1)
          {
            if (elem.Value.kontirElem?.MindigLatszik != 2 || !elem.Value.FeltetellelLatszik_mostLatszik)
              continue;
          }        
        }       

        // A blank-named row that directly follows another blank-named row is skipped, so runs of
        // blank lines collapse to one. A blank first row is kept.
        if (s.Megnevezes == null || s.Megnevezes.Trim() == "")
          if (Adatok.Count() > 0)
          {
            OsszesitoKimutatasRiport.OsszesitoSor ut = Adatok.Last();
            if (ut.Megnevezes == null || ut.Megnevezes.Trim() == "") continue;
          }

        Adatok.Add(s);
      }

      return Adatok;
    }

    public List<OsszesitoKimutatasRiport.OsszesitoExportSor> ExportAdatok(int honap)
    {
      List<OsszesitoKimutatasRiport.OsszesitoExportSor> Adatok = new List<OsszesitoKimutatasRiport.OsszesitoExportSor>();
      // Sorted by Sorrend only, with no visibility filtering, so every element becomes an export
      // row. Missing Tartozik and Kovetel values become "".
      var rendezett = from e in ossz.Elements orderby e.Value.Sorrend select e;
      foreach (var elem in rendezett)
      {
        OsszesitoKimutatasRiport.OsszesitoExportSor s = new OsszesitoKimutatasRiport.OsszesitoExportSor();
        s.Megnevezes = elem.Value.Megnevezes;
        s.Tartozik = elem.Value.Tartozik ?? "";
        s.Kovetel = elem.Value.Kovetel ?? "";

        if (elem.Value.kontirElem?.Fejlecsor != true)
          s.Osszeg = elem.Value.ErtekLekerdez(honap);


        Adatok.Add(s);
      }

      return Adatok;
    }

    public List<string> HasznaltKoltseghelyKodok()
    {
      List<string> ret = new List<string>();
      // Collects the codes used by the payroll runs of months 1..12 and adds "" if any run has no
      // cost center. It then does the same for the element values of Adatbazis.DB.vallalat, not
      // the vallalat field.
      ret = (from sz in Adatbazis.DB.AktualisSzamfejtesek(1, 12) where sz.KTGHELY != null select sz.KTGHELY.Kod).Distinct().ToList();
      if ((from sz in Adatbazis.DB.AktualisSzamfejtesek(1, 12) where sz.KTGHELY == null select sz).Count() > 0)
        ret.Add("");

      ret = ret.Concat((from k in Adatbazis.DB.vallalat.KontirElemAdat from e in k.KontirElemAdatErtek where e.KTGHELY != null select e.KTGHELY.Kod).Distinct().ToList()).ToList();
      if ((from k in Adatbazis.DB.vallalat.KontirElemAdat from e in k.KontirElemAdatErtek where e.KTGHELY == null select k).Count() > 0)
        ret.Add("");

      // Sorting before Distinct removes the duplicates coming from the two sources and keeps the
      // result in sorted order, with "" first.
      ret.Sort();

      ret = (from r in ret select r).Distinct().ToList();

      return ret;
    }

    public bool Szamol(bool Koltseghelyenkent, string KoltseghelyKod, List<SZEMELY> szemelyek = null)
    {
      // Results of the previous run are discarded before anything is recalculated.
      ossz.Clear();

      List<SZAMFEJT> AktualisSzamfejtesekSzemelyek = new List<SZAMFEJT>();
      if (szemelyek == null)
        AktualisSzamfejtesekSzemelyek = Adatbazis.DB.AktualisSzamfejtesek(1, 12).ToList();
      else AktualisSzamfejtesekSzemelyek = Adatbazis.DB.AktualisSzamfejtesekSzemelyek(szemelyek, 1, 12).ToList();

      // Same cost-center rule as the element values below: "" keeps only runs without a cost
      // center, and any other code keeps only runs with that code.
      if (Koltseghelyenkent)
        if (KoltseghelyKod == "")
          AktualisSzamfejtesekSzemelyek = AktualisSzamfejtesekSzemelyek.Where(s => s.KTGHELY == null).ToList();
        else AktualisSzamfejtesekSzemelyek = AktualisSzamfejtesekSzemelyek.Where(s => s.KTGHELY?.Kod == KoltseghelyKod).ToList();

      KerekitesGongyoleg.Clear();

      Dictionary<string, decimal[]> AltalanosTartalom = new Dictionary<string, decimal[]>();

      foreach (KontirElemAdat kontirElemAdat in vallalat.KontirElemAdat)// kimutatási adatdefiníció
      {
        decimal[] Hoszlopok = new decimal[12];
        // With Koltseghelyenkent set, an empty KoltseghelyKod counts only values without a cost
        // center, any other only the values of that cost center. Index m - 1 holds the sum of the
        // values whose Honap is m; a month with no matching value gets 0, not null.
        if (Koltseghelyenkent)
          if (KoltseghelyKod == "")
            for (int i = 0; i < 12; i++) Hoszlopok[i] = kontirElemAdat.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && e.KTGHELY == null).Sum(e => (decimal?)e.Ertek) ?? 0;
          else for (int i = 0; i < 12; i++) Hoszlopok[i] = kontirElemAdat.KontirElemAdatErtek.Where(e => e.Honap == i + 1 && e.KTGHELY?.Kod == KoltseghelyKod).Sum(e => (decimal?)e.Ertek) ?? 0;
        else for (int i = 0; i < 12; i++) Hoszlopok[i] = kontirElemAdat.KontirElemAdatErtek.Where(e => e.Honap == i + 1).Sum(e => (decimal?)e.Ertek) ?? 0;

        // Each element's twelve monthly sums are stored under the same KontirAzon + DinamukisAzon
        // key used for ossz.
        AltalanosTartalom[kontirElemAdat.KontirAzon + kontirElemAdat.DinamukisAzon] = Hoszlopok;
      }

      #region futtatás
      {
        // Every header row from DbGalnoDor.KontirElem is given a 0 entry in ossz before the months
        // are calculated.
        IQueryable<KontirElem> fejlecsorok = Adatbazis.DB.DbGalnoDor.KontirElem.Where(e => e.Fejlecsor == true);
        foreach (KontirElem fejlecsor in fejlecsorok)
          ossz[fejlecsor.Azonosito] = new decimal(0);

        bool HibakatDobtunk = false;
        for (short i = 1; i <= 12; i++)
        {
          // Setting the month first makes SzamolHonap's writes to ossz land in month i.
          ossz.AktualisHonap = i;
          try
          {
            // Month i is calculated from the payroll runs of period i (IDOSZAK == i) only.
            SzamolHonap(i, AktualisSzamfejtesekSzemelyek.Where(s => s.IDOSZAK == i).ToList(), AltalanosTartalom);
          }
          catch (System.Exception ex)
          {
            // Only the first failing month shows the message box and is logged. Later failures are
            // caught without either, and the remaining months still run.
            if (!HibakatDobtunk)
            {
              MsgBox.Hiba("Hiba a kimutatás definiciójában!", "Hiba!");
              log.Error(ex);
              HibakatDobtunk = true;
            }
          }
        }
        // Returns true whether or not any month failed.
        return true;
      }
      #endregion
    }

  }
}
