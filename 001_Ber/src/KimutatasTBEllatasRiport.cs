/*
 * Builds the data source for a social-insurance benefit report from the current payroll rows of
 * the selected benefit codes. The constructor fixes the month, the code list and whether to split
 * by cost centre. AdatForras refreshes the base tables, filters the benefit rows to the current
 * employer and month, and pairs each row with a linked absence to get a period text. It then sums
 * amounts over rows that share the same display fields and hands the result, ordered by person
 * name, to the report as one data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Adatbazis;
using Microsoft.Reporting.WinForms;
using DataTable = System.Data.DataTable;
using System.Data;
using ClassExtensions;

namespace Ber
{
    public class KimutatasTBEllatasRiport : RiportAlap
    {
        /// <summary>
        /// One report line; rows with equal fields other than Osszeg are later merged and their
        /// amounts summed.
        /// </summary>
        public class TBRiportElem
        {
            public string SzemelyNev { get; set; }
            public string KoltseghelyKod { get; set; }
            public string KoltseghelyNev {get; set;}
            public string EltartottTAJ { get; set; }
            public string TAJ { get; set; }
            public string Idoszak { get; set; }
            public string Nap { get; set; }
            public decimal Osszeg { get; set; }
            // TB ellátás
            public int Kod { get; set; }
            public string Megnevezes { get; set; }
            // tábla paraméterként
            public bool koltseghelyenkent_ { get; set; }
        }

        /// <summary>
        /// Payroll period number; it is compared to SZAMFEJT.IDOSZAK only when the report period is
        /// not Eves.
        /// </summary>
        private int Honap;
        /// <summary>
        /// Benefit codes to include, matched against SZTBEL.ELLAZON.
        /// </summary>
        private List<int> KodLista;
        /// <summary>
        /// When true, the cost centre is part of the grouping key; when false, cost-centre fields
        /// are blanked.
        /// </summary>
        private bool Koltseghelyenkent;

        public KimutatasTBEllatasRiport(int honap, List<int> kodLista, bool koltseghelyenkent)
        {
            Honap = honap;
            KodLista = kodLista;
            Koltseghelyenkent = koltseghelyenkent;

            // Must match the report definition file and the dataset name it expects, or the report
            // finds no data.
            DefinicioNev = "KimutatasTBEllatasReport.rdlc";
            AdatForrasNev = "DataSet";
        }

        public override List<ReportDataSource> AdatForras()
        {
            // Refreshes the base payroll tables first so the query below sees current data.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

             ReportDataSource rd = new ReportDataSource();
             rd.Name = AdatForrasNev;

             // Only current payroll records (AKTUALIS) are kept; ToList loads them so the next
             // filter runs in memory.
             List<SZTBEL> vanTaviGondoskodasaSzerintiCsoport = DB.DbGalnoDor.SZTBEL
                                                                .Where(p => KodLista.Contains(p.ELLAZON)
                                                                            && p.SZAMFEJT.AKTUALIS == true).ToList();

             // In a yearly report every month of the current employer passes; otherwise only the
             // chosen month.
             var forras = vanTaviGondoskodasaSzerintiCsoport.Where(p =>
                                                                   p.SZAMFEJT.JOGVISZONY.SZEMELY.VALLAL.VAzon == Globalis.AktualisVAzon &&
                                                                   (_riportIdoszak == RiportIdoszak.Eves ||
                                                                    p.SZAMFEJT.IDOSZAK == Honap));

            List<TBRiportElem> ki = new List<TBRiportElem>();
                // IDs of absences already paired, shared across all rows, so two benefit rows with
                // the same linked code take different absences: IDs 10 then 11, not 10 twice.
                List<int> marHasznaltNemFizTavolletIDk = new List<int>();

                    foreach (var adat in forras)
                {
                    string idoszak = "";
                    
                    // megnézzük, hogy a táppénz miatt nem fizetett távollétnek van-e kapcsolódó id-ja, ez alapján az időszakot
                    SZTAVOL sztavol= adat.SZAMFEJT.SZTAVOL.FirstOrDefault(szt => (szt.TAVOKAZ.ToString() == adat.KapcsolodoTavolletKod) && !marHasznaltNemFizTavolletIDk.Contains(szt.ID));

                    // With no matching absence, Idoszak stays empty.
                    if (sztavol!=null)
                    {
                        // The period uses the payroll year and the absence's own month; a missing
                        // TOL or IG day becomes day 1.
                        DateTime tol = new DateTime(Globalis.SzamfejtesiEvInt,sztavol.SZAMFEJT.IDOSZAK,sztavol.TOL??1);
                        DateTime ig = new DateTime(Globalis.SzamfejtesiEvInt, sztavol.SZAMFEJT.IDOSZAK, sztavol.IG ?? 1); 
                        idoszak = tol.toStringSpecHu() + "-" +  ig.toStringSpecHu();
                        marHasznaltNemFizTavolletIDk.Add(sztavol.ID);
                    }

                    ki.Add(new TBRiportElem
                             {
                                 SzemelyNev = Segedeszkoz.TeljesNev(adat.SZAMFEJT),
                                 KoltseghelyKod = adat.SZAMFEJT.KTGHELY == null ? null : adat.SZAMFEJT.KTGHELY.Kod,
                                 KoltseghelyNev = adat.SZAMFEJT.KTGHELY == null ? null : adat.SZAMFEJT.KTGHELY.KTGNEV,
                                 
                                 TAJ = adat.SZAMFEJT.JOGVISZONY.SZEMELY.TAJ,
                                 EltartottTAJ = adat.ELTARTOTT == null ? null : adat.ELTARTOTT.TAJ,
                                 Idoszak = idoszak,
                                 Osszeg = adat.ELLATAS,
                                 Kod = adat.TBELLATAS.ELLAZON,
                                 Megnevezes = adat.TBELLATAS.ELLNEV,
                                 koltseghelyenkent_ = Koltseghelyenkent
                             });
                }
            if (Koltseghelyenkent)
            {
                // Example: two rows for one person, code and period in the same cost centre, 1000
                // and 500, become one line of 1500.
                var csoport = ki.GroupBy(
                                        g=>new { g.SzemelyNev, g.KoltseghelyKod,g.KoltseghelyNev,
                                                 g.TAJ, g.EltartottTAJ, g.Idoszak, g.Kod, g.Megnevezes, g.koltseghelyenkent_ , },
                                        (key,group)=>new 
                                              {   key.SzemelyNev,  key.KoltseghelyKod,key.KoltseghelyNev,key.TAJ, key.EltartottTAJ, key.Idoszak, Osszeg=group.Sum(g=>g.Osszeg), key.Kod, key.Megnevezes, key.koltseghelyenkent_});

                rd.Value =  csoport.OrderBy(a=>a.SzemelyNev);
            }
            else
            {
                // Without the cost centre in the key, the same person's rows from different cost
                // centres merge; the cost-centre fields are set to empty strings.
                var csoport = ki.GroupBy(
                                        g => new {
                                                   g.SzemelyNev,
                                                   g.TAJ, g.EltartottTAJ, g.Idoszak, g.Kod, g.Megnevezes, g.koltseghelyenkent_, },
                                        (key, group) => new
                                        { key.SzemelyNev, KoltseghelyKod="", KoltseghelyNev="",key.TAJ, key.EltartottTAJ, key.Idoszak, Osszeg = group.Sum(g => g.Osszeg), key.Kod, key.Megnevezes, key.koltseghelyenkent_ });
                rd.Value = csoport.OrderBy(a => a.SzemelyNev);
            }

            // A single data source, named by AdatForrasNev.
            return new List<ReportDataSource> { rd };
        }

    }
}
