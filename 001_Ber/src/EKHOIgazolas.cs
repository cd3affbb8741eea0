/*
 * Builds the single report data source for the EKHO certificate report, one row per selected
 * person. AdatForras refreshes payroll data and reads each person's payroll records for the
 * selected legal relationships. It splits them into employee, contractor and other groups by
 * FOGJEL and sums EKHO income and contribution amounts over each record and its SZEJUT child
 * records. When K91Bevetel finds a nonzero personal K91 total, that total replaces the contractor
 * and other sections. The public properties serve as per-person scratch values that are copied
 * into each row.
 */
using static Ber.Adatbazis;
using ClassExtensions;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class EKHOIgazolas : RiportAlap
    {

        #region Public attributes
        /// <summary>
        /// These properties are overwritten for every person inside AdatForras, so after it returns
        /// they hold the values of the last person processed, not totals.
        /// </summary>
        public string Cegnev { get; set; }
        public string CegCim { get; set; }
        public string Adoszam { get; set; }
        public string SzemelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Cim { get; set; }
        public string FEORszam { get; set; }
        public string EKHOErtekhatar { get; set; }
        public int JogosultsagiHonapol { get; set; }
        public decimal Bevetel_3_1 { get; set; }
        public decimal EKHO15Szaz_3_1 { get; set; }
        public decimal EKHO11Szaz_3_1 { get; set; }
        public decimal EKHO9Szaz_3_1 { get; set; }
        public decimal Bevetel_3_2 { get; set; }
        public string X32 { get; set; }
        public decimal Bevetel_3_2_magan { get; set; }
        public decimal EKHO15Szaz_3_2 { get; set; }
        public decimal EKHO11Szaz_3_2 { get; set; }
        public decimal EKHO9Szaz_3_2 { get; set; }
        public decimal Bevetel_3_3 { get; set; }
        public string X33 { get; set; }
        public decimal Bevetel_3_3_magan { get; set; }
        public decimal EKHO15Szaz_3_3 { get; set; }
        public decimal EKHO11Szaz_3_3 { get; set; }
        public decimal EKHO9Szaz_3_3 { get; set; }
        public decimal Bevetel_4 { get; set; }
        public string Datum { get; set; }
        #endregion

        #region Private attributes
        /// <summary>
        /// Only payroll records and FEOR codes belonging to relationship IDs in this list are
        /// counted; persons are chosen by SzemelyLista.
        /// </summary>
        private List<int> JogviszonyLista;
        private List<int> SzemelyLista;
        private bool SZJAAdatszolgaltatashoz;
        /// <summary>
        /// Starts as true and is reassigned per person in AdatForras, so it reports on the last
        /// person only, and stays true if no person matched.
        /// </summary>
        private bool _vanEKHOs;
        #endregion

        #region Getters only
        public bool VanEKHOs { get { return _vanEKHOs; } }
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the selection and sets the report definition and data set names; AdatForras uses
        /// AdatForrasNev as the data source name.
        /// </summary>
        public EKHOIgazolas(List<int> jogviszonyLista, List<int> szemelyLista, bool sZJAAdatszolgaltatashoz)
        {
            JogviszonyLista = jogviszonyLista;
            SzemelyLista = szemelyLista;
            SZJAAdatszolgaltatashoz = sZJAAdatszolgaltatashoz;
            _vanEKHOs = true;
            DefinicioNev = "EKHOIgazolas.rdlc";
            AdatForrasNev = "DataSet";
        }
        #endregion

        /// <summary>
        /// Refreshes the base tables and payroll first so the sums below read current data, then
        /// returns a one-element list whose data source holds one anonymous row per matched person.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            DB.AlaptablakSzamfejtesekFrissitese();
            ReportDataSource reportDataSource = new ReportDataSource();
            reportDataSource.Name = AdatForrasNev;
            // Rows follow the order of DB.Szemelyek, not SzemelyLista, and a duplicated ID in the
            // list still yields only one row.
            var szemelyek = DB.Szemelyek(false).Where(sze => SzemelyLista.Contains(sze.SZEMELYAZ));
            var lista = new List<object>();
            foreach (var sz in szemelyek)
            {
                // True when any selected relationship of this person has EKHOValasztasa set to
                // true.
                _vanEKHOs = sz.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Any(jo => jo.EKHOValasztasa == true);
                // Materialized with ToList because the three group queries below, and each Sum
                // over them, enumerate it again.
                var szamfejtesek = (from sz1 in DB.AktualisSzamfejtesekSzemely(sz.SZEMELYAZ, 1, 12) where JogviszonyLista.Contains(sz1.JOGVISZONY.JOGAZON) select sz1).ToList();
                // A record whose FOGJEL is in none of the three sets (employee, contractor, other)
                // counts in no section.
                var szamf = from sz1 in szamfejtesek where Szamfejtes.AlkalmazottJellegek.Contains(sz1.FOGJEL) select sz1;
                var szejut1 = szamf.SelectMany(sz1 => sz1.SZEJUT).ToList();
                var szamf1 = from sz1 in szamfejtesek where Szamfejtes.VallakozoJellegek.Contains(sz1.FOGJEL) select sz1;
                var szejut2 = szamf1.SelectMany(sz1 => sz1.SZEJUT).ToList();
                var szamf2 = from sz1 in szamfejtesek where Szamfejtes.EgyebJellegek.Contains(sz1.FOGJEL) select sz1;
                var szejut3 = szamf2.SelectMany(sz1 => sz1.SZEJUT).ToList();
 
                var jogviszonyLista = "";
                // Uses FEORREGI unless it is the empty string, then FEORSZAM; Distinct keeps a
                // code shared by several relationships from repeating. Each code is appended as
                // "code - name " with a trailing space.
                foreach (var j in sz.JOGVISZONY.Where(j => JogviszonyLista.Contains(j.JOGAZON)).Select(j => j.FEORREGI == "" ? j.FEORSZAM : j.FEORREGI).Distinct())
                {
                    var fnev = "";
                    // Looks the code up in FEOR first and falls back to FEOR93; if neither has it,
                    // the entry reads "code - " with no name.
                    var fe = DB.DbGalnoDor.FEOR.FirstOrDefault(fe1 => fe1.FEORSZAM == j);
                    if (fe == null)
                    {
                        var fe1 = DB.DbGalnoDor.FEOR93.FirstOrDefault(fe2 => fe2.FEORSZAM == j);
                        if (fe1 != null)
                        {
                            fnev = fe1.FEORNEV;
                        }
                    }
                    else
                    {
                        fnev = fe.FEORNEV;
                    }
                    jogviszonyLista += j + " - " + fnev + " ";
                }

                var maxEKHO = "";
                // Only these two exact maximums get a label; any other value leaves the field
                // empty.
                if (sz.EKHOMaximum == 60000000)
                {
                    maxEKHO = "60 millió Ft";
                }
                else if (sz.EKHOMaximum == 125000000)
                {
                    maxEKHO = "125 millió Ft";
                }

                // Counts employee-group records that have EKHOSzerintAdozik set.
                JogosultsagiHonapol = szamf.Where(sz1 => sz1.EKHOSzerintAdozik) == null ? 0 : szamf.Where(sz1 => sz1.EKHOSzerintAdozik).Count();
                // Each amount adds the records' own values to their SZEJUT children's values, e.g.
                // 300,000 on the records and 50,000 on the children gives 350,000.
                Bevetel_3_1 = (szamf.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0) + (szejut1.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0);

                // The 15% column is the sum of the three private-person portions: SZJA, pension
                // contribution and health insurance contribution.
                EKHO15Szaz_3_1 = (szamf.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0) +
                    (szejut1.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0);
                
                EKHO11Szaz_3_1 = (szamf.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0) + (szejut1.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0);
                
                EKHO9Szaz_3_1 = (szamf.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0) + (szejut1.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0);

                // Default total of the SZJA portion across all three groups; it is cut back to the
                // employee part when K91 data exists.
                Bevetel_4 =
                    (szamf.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) + (szejut1.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) +
                    (szamf1.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) + (szejut2.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) +
                    (szamf2.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) + (szejut3.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0);

                // Employee-only SZJA portion, kept for the K91 branch, where contractor and other
                // payroll amounts are not reported.
                var bevetel4Alkalmazotti = (szamf.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0) + (szejut1.Sum(sz1 => (decimal?)sz1.EKHOSZJAMaganszemelyOszeg) ?? 0);
                
                // A null result means no SZJA data record or a zero K91 total, so the contractor
                // and other sections come from payroll.
                var K91 = K91Bevetel(sz);
                if (K91 == null)
                {
                    // Payroll-based contractor and other sections; both checkboxes are left blank
                    // and the K91 amounts are zero.
                    Bevetel_3_2 = (szamf1.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0) + (szejut2.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0);
                    X32 = "[ ]";
                    Bevetel_3_2_magan = 0;
                    EKHO15Szaz_3_2 = (szamf1.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0) +
                        (szejut2.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0);
                    EKHO11Szaz_3_2 = (szamf1.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0) + (szejut2.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0);
                    EKHO9Szaz_3_2 = (szamf1.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0) + (szejut2.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0);
                    Bevetel_3_3 = (szamf2.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0) + (szejut3.Sum(sz1 => (decimal?)sz1.EKHOsJovedelem) ?? 0);
                    X33 = "[ ]";
                    Bevetel_3_3_magan = 0;
                    EKHO15Szaz_3_3 = (szamf2.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0) +
                       (szejut3.Sum(sz1 => (decimal?)(sz1.EKHOSZJAMaganszemelyOszeg + sz1.EKHONyugdijjarulekMaganszemelyOsszeg + sz1.EKHOTermEgbiztJarulekMaganszemelyOsszeg)) ?? 0);
                    EKHO11Szaz_3_3 = (szamf2.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0) + (szejut3.Sum(sz1 => (decimal?)sz1.EKHONyugdijasOssszeg) ?? 0);
                    EKHO9Szaz_3_3 = (szamf2.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0) + (szejut3.Sum(sz1 => (decimal?)sz1.EKHOEGTOsszeg) ?? 0);
                }
                else
                {
                    // K91 data replaces both payroll sections: their amounts are zeroed and the
                    // K91 total goes to exactly one of the two personal fields.
                    Bevetel_3_2 = 0;
                    EKHO15Szaz_3_2 = 0;
                    EKHO11Szaz_3_2 = 0;
                    EKHO9Szaz_3_2 = 0;
                    Bevetel_3_3 = 0;
                    EKHO15Szaz_3_3 = 0;
                    EKHO11Szaz_3_3 = 0;
                    EKHO9Szaz_3_3 = 0;
                    Bevetel_4 = bevetel4Alkalmazotti;
                    // First finds a record here because K91Bevetel returns non-null only when
                    // FirstOrDefault found one.
                    var sz91 = sz.SzemelySZJAAdat.First();
                    // SZJAK91_Szemelyes_1 puts the total in section 3.2 and marks X32; any other
                    // value puts it in section 3.3 and marks X33.
                    if (sz91.K91Jogviszony == Allando.SZJAK91Jogviszony.SZJAK91_Szemelyes_1)
                    {
                        Bevetel_3_2_magan = K91 ?? 0;
                        X32 = "[X]";
                        Bevetel_3_3_magan = 0;
                        X33 = "[ ]";
                    }
                    else
                    {
                        Bevetel_3_2_magan = 0;
                        X32 = "[ ]";
                        Bevetel_3_3_magan = K91 ?? 0;
                        X33 = "[X]";
                    }
                }
                // The anonymous object copies the current values, so overwriting the properties
                // for the next person does not change this row. Its property names are the field
                // names the report reads.
                lista.Add(new
                {
                    Cegnev = DB.vallalat.VNEV,
                    CegCim = Segedeszkoz.TeljesCim(DB.vallalat),
                    Adoszam = Segedeszkoz.AdoszamFormazasa(DB.vallalat.ADOSZAM),
                    SzemelyNev = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani),
                    Adoazonosito = sz.ADOAZON,
                    Cim = Segedeszkoz.TeljesCim(sz),
                    FEORszam = jogviszonyLista,
                    EKHOErtekhatar = maxEKHO,
                    Jogosult_munkaviszonyok = JogosultsagiHonapol,
                    Szja_terhel_bruttot_mvi = Bevetel_3_1,
                    vall_15_ossz = EKHO15Szaz_3_1,
                    vall_11_ossz = EKHO11Szaz_3_1,
                    vall_9_ossz = EKHO9Szaz_3_1,

                    Szja_terhel_bruttot_vall = Bevetel_3_2,
                    X32 = X32,
                    Bevetel_3_2_magan = Bevetel_3_2_magan,
                    vall_15_magan = EKHO15Szaz_3_2,
                    vall_11_magan = EKHO11Szaz_3_2,
                    vall_9_magan = EKHO9Szaz_3_2,
                    Szja_terhel_bruttot_egyeb = Bevetel_3_3,
                    X33 = X33,
                    Bevetel_3_3_magan = Bevetel_3_3_magan,
                    vall_15_magan1 = EKHO15Szaz_3_3,
                    vall_11_magan1 = EKHO11Szaz_3_3,
                    vall_9_magan1 = EKHO9Szaz_3_3,
                    Kifizetett_jov = Bevetel_4,

                    Datum = DB.vallalat.HELYSEG + ", " + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu()
                });
            }

            // With no matched persons the data source holds an empty list.
            reportDataSource.Value = lista;
            return new List<ReportDataSource>() { reportDataSource };
        }

        #region Private methods
        /// <summary>
        /// Adds the four 60-million and four 125-million K91 fields of the person's first SZJA data
        /// record. For example, 200,000 in one field and zero in the rest gives 200,000. It returns
        /// null when there is no record or the total is zero, so AdatForras then falls back to
        /// payroll sums.
        /// </summary>
        private decimal? K91Bevetel(SZEMELY sz)
        {
            decimal? ertek = null;
            SzemelySZJAAdat k91 = sz.SzemelySZJAAdat.FirstOrDefault();
            if (k91 != null)
            {
                ertek = k91.K91Hatar60N1 + k91.K91Hatar60N2 + k91.K91Hatar60N3 + k91.K91Hatar60N4 + k91.K91Hatar125N1 + k91.K91Hatar125N2 + k91.K91Hatar125N3 + k91.K91Hatar125N4;
                if (ertek == 0)
                {
                    ertek = null;
                }
            }
            return ertek;
        }
        #endregion
    }
}
