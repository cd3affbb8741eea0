/*
 * Compares the Nyomtatvany rows of two form names, matching them by Kod, and writes a text report
 * to nyomtatvany_.txt. The first pass takes old rows with a non-empty AkcioAzon. It records a Kod
 * that is missing or duplicated in the new form, and any Adoazon, Adattipus or Dinamikus mismatch.
 * When atir is set, it copies AkcioAzon and Kotelezo to the matching new row if Adattipus agrees.
 * The second pass lists new rows whose Kod is absent from the old form. Changes are saved only
 * when atir is true.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;

namespace Ber
{
  class NyomtatvanyHasonlit
  {
    public const string FileNev = "nyomtatvany_.txt";

    public static void Hasonlit(string regiNev, string ujNev, bool atir)
    {
      // The false append flag overwrites the report on every call.
      StreamWriter sw = new StreamWriter(FileNev, false);

      // These are deferred queries, so each foreach and Count below evaluates them again.
      var regik = from n in Adatbazis.DB.DbGalnoDor.Nyomtatvany
                  where n.Nyomtatvany1 == regiNev
                  select n;
      var uji = from n in Adatbazis.DB.DbGalnoDor.Nyomtatvany
                where n.Nyomtatvany1 == ujNev
                select n;


      sw.WriteLine(regiNev + " kereses");
      // hiba collects missing or duplicate Kod lines and adatEdhiba collects mismatch details; the
      // two are written to the report in that order, each followed by a separator.
      string hiba = "";
      string adatEdhiba = "";
      foreach (var regi in regik)
      {
        // Rows without an AkcioAzon have nothing to transfer, so they are neither checked nor
        // reported.
        if (regi.AkcioAzon != null && regi.AkcioAzon != "")
        {

          var talaltUj = from n in uji
                         where n.Kod == regi.Kod
                         select n;
          // Two or more matches are reported as a duplicate, and nothing is copied for that Kod.
          if (talaltUj.Count() > 1)
          {
            hiba += "tobb " + regi.Kod + " kod van a " + ujNev + "-ban\r\n";
          }
          else if (talaltUj.Count() == 0)
          {
            hiba += "nincs " + regi.Kod + " kod a " + ujNev + "-ban akcioAzon: " + regi.AkcioAzon + "\r\n";
          }
          else
          {
            var ujNyomt = talaltUj.First();
            bool atirhato = true;
            // An Adoazon mismatch is only reported, with a detail line for each row: E for the old
            // row and S for the new one. It does not block copying.
            if (ujNyomt.Adoazon != regi.Adoazon)
            {
              string s = "nem egyezik az adoazon " + regi.Kod + " kod , " + ujNyomt.Adoazon + "/" + ujNev + "   " + regi.Adoazon + "/" + regiNev + "\r\n";
              s += string.Format("E: {0,30}, {1,2}, {3,5}, {4,15} {5,5} {6,5} {7,20}-{8,30}\r\n", regi.Adoazon, regi.Adattipus, regi.MaxHossz, regi.Lap, regi.Sor, regi.Oszlop, regi.Dinamikus, regi.EAzon, regi.AkcioAzon);
              s += string.Format("S: {0,30}, {1,2}, {3,5}, {4,15} {5,5} {6,5} {7,20}-{8,30}\r\n", ujNyomt.Adoazon, ujNyomt.Adattipus, ujNyomt.MaxHossz, ujNyomt.Lap, ujNyomt.Sor, ujNyomt.Oszlop, ujNyomt.Dinamikus, ujNyomt.EAzon, ujNyomt.AkcioAzon);
              adatEdhiba += s;
            }

            if (ujNyomt.Adattipus != regi.Adattipus)
            {
              adatEdhiba += "nem egyezik az adattipus " + regi.Kod + " kod , " + ujNyomt.Adattipus + "/" + ujNev + "   " + regi.Adattipus + "/" + regiNev + "\r\n";
              // Only an Adattipus mismatch prevents copying; a Dinamikus mismatch below is
              // reported but still allows it.
              atirhato = false;
            }

            if (ujNyomt.Dinamikus != regi.Dinamikus)
            {
              adatEdhiba += "nem egyezik az dinamikus " + regi.Kod + " kod , " + ujNyomt.Dinamikus + "/" + ujNev + "   " + regi.Dinamikus + "/" + regiNev + "\r\n";
            }

            if (atir)
            {
              if (atirhato)
              {
                // The changed values reach the database only through the SaveDB call at the end.
                ujNyomt.AkcioAzon = regi.AkcioAzon;
                ujNyomt.Kotelezo = regi.Kotelezo;
              }
            }
          }
        }
      }
      sw.Write(hiba);
      sw.WriteLine("==================================================\r\n\r\n");
      sw.Write(adatEdhiba);
      sw.WriteLine("==================================================\r\n\r\n");

      sw.WriteLine();
      sw.WriteLine();
      sw.WriteLine(ujNev + " kereses");

      // Every new row is checked here, whatever its AkcioAzon, but only a Kod missing from the old
      // form is reported.
      foreach (var uj in uji)
      {
        var talaltRegi = from n in regik
                         where n.Kod == uj.Kod
                         select n;
        if (talaltRegi.Count() == 0)
        {
          sw.WriteLine("nincs " + uj.Kod + " kod a " + regiNev + "-ban, adoAzon: " + uj.Adoazon);
        }
      }

      sw.Close();
      // With atir false the run only writes the report and saves nothing.
      if (atir)
      {
        Adatbazis.DB.SaveDB(true, true);
      }
    }

    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

  }
}
