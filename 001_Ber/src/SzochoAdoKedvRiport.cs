/*
 * Supplies the rows of the SzochoAdoKedvRiport.rdlc report, one per payroll record of the current
 * month, ordered by NevVezeteknev. AdatForras reads each record's tax base and five discounted
 * bases. It derives 27 percent of the base and the part not covered by any discount. It asks
 * SzochoKedvSzamfejtesbol for a single discount name and amount per record. The rows are anonymous
 * objects returned under the data source name set in the constructor.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;


namespace Ber
{
    public class SzochoAdoKedvRiport : RiportAlap
    {
        /// <summary>
        /// Copied unchanged into every report row as the Koltseghelyenkent column.
        /// </summary>
        private bool Koltseghelyenkent;

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public decimal Adoalap { get; set; }
        public decimal Szazalek27 { get; set; }
        public decimal KedvNemErintettAlap { get; set; }
        public string KedvTipusa { get; set; }
        public decimal KedvAdoAlap { get; set; }
        public decimal KedvOsszege { get; set; }
        public decimal FizetendoAdo { get; set; }
        public decimal SzakkepzeseiKedvAlap { get; set; }



        /// <summary>
        /// Sets the report definition file and the data source name that AdatForras attaches to its
        /// rows.
        /// </summary>
        public SzochoAdoKedvRiport(bool koltseghelyenkent)
        {
            Koltseghelyenkent = koltseghelyenkent;
            DefinicioNev = "SzochoAdoKedvRiport.rdlc";
            AdatForrasNev = "DataSet";
        }

        /// <summary>
        /// AdatForras
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            ReportDataSource rds = new ReportDataSource();
            rds.Name = AdatForrasNev;

            List<object> lista = new List<object>();

            // The current month number is passed as both of the first two arguments, so only that
            // month's payroll records are listed.
            foreach (var item in Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt,
                                                                    (short)Globalis.AktualisHonapInt,
                                                                    false,
                                                                    false).OrderBy(sz => sz.NevVezeteknev))
            {
                // Adds the five discounted bases, with a missing one counting as 0. The total is
                // the row's discounted base.
                var SzochoKedvAlaptabbol = (item.SzochoKedv000SzazAlap ?? 0)
                                         + (item.SzochoKedv100SzazAlap ?? 0)
                                         + (item.SzochoKedv125SzazAlap ?? 0)
                                         + (item.SzochoKedv135SzazAlap ?? 0)
                                         + (item.SzochoKedv200SzazAlap ?? 0);

                decimal KedvezmenyOsszeg = 0;
                bool SzakkepzesiKedvezmeny;
                string KedvezmenyNev;

                // Fills the discount name and amount. The flag is set when
                // SzakkepzesiJarulekKedvAlap is non-zero.
                SzochoKedvSzamfejtesbol(item, out KedvezmenyNev, out KedvezmenyOsszeg, out SzakkepzesiKedvezmeny);


                // The report reads these property names as its field names, so renaming one
                // changes what the report finds. For example, a base of 200000 gives Ado27szazalek
                // 54000, and with a discounted base of 150000, KedvNemErintettAlap is 50000. When
                // the flag is set, KedvezmenyTipusa gets " *" and KedvAzemelyiado repeats the
                // discounted base; otherwise KedvAzemelyiado is 0.
                var kb = new { 
                    Nev = item.TeljesNev(), 
                    KoltseghelyKod = item.KTGHELY == null ? "" : item.KTGHELY.Kod, 
                    KoltseghelyNev = item.KTGHELY == null ? "" : item.KTGHELY.KTGNEV, 
                    Adoazonosito = item.Adoazonosito, 
                    Adoalap = item.SzocHoAdoAlap,
                    Ado27szazalek = item.SzocHoAdoAlap * 27 / 100,
                    KedvNemErintettAlap = item.SzocHoAdoAlap - SzochoKedvAlaptabbol,
                    KedvezmenyTipusa = KedvezmenyNev + (SzakkepzesiKedvezmeny ? " *" : ""),
                    KedvAdoAlap = SzochoKedvAlaptabbol,
                    KedvOsszege = KedvezmenyOsszeg,
                    KedvAzemelyiado = SzakkepzesiKedvezmeny ? SzochoKedvAlaptabbol : 0,
                    FizetendoAdo = item.SzocHoOsszeg,
                    Koltseghelyenkent 
                };


                lista.Add(kb);
            }

            // All rows go into a single data source.
            rds.Value = lista;
            return new List<ReportDataSource>() { rds };
        }



        /// <summary>
        /// Each check below overwrites the name and amount when its field is not null, so the last
        /// non-null category in this order wins. With both the FEOR-9 amount and
        /// SzochoKedv_KozfoglalkoztatasiKedvOsszeg present, the result is "közfoglalkoztatatás". A
        /// non-null zero still selects its category. When none is present, the name stays empty and
        /// the amount stays 0.
        /// </summary>
        private void SzochoKedvSzamfejtesbol(SZAMFEJT sz, out string KedvezmenyNev, out decimal KedvezmenyOsszeg, out bool SzakkepzesiKedvezmeny)
        {
            KedvezmenyNev = "";
            KedvezmenyOsszeg = 0;
            // Set from its own field, independently of which category is chosen below.
            SzakkepzesiKedvezmeny = (sz.SzakkepzesiJarulekKedvAlap ?? 0) != 0;

            if (sz.MGazdasagbanFoglKedvOsszeg != null)
            {
                KedvezmenyNev = "Mg.munk.fogl.";
                KedvezmenyOsszeg = sz.MGazdasagbanFoglKedvOsszeg ?? 0;
            }
            if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
            {
                KedvezmenyNev = "FEOR-9";
                KedvezmenyOsszeg = sz.SzakkepzNemIgenyloMunkKedvOsszeg ?? 0;
            }
            // The two age-based amounts share one category and are added, with null counting as 0.
            // For example, 10000 and 5000 give 15000.
            if (sz.SzocHoAlatt25KedvOsszeg != null || sz.SzocHoFelett55KedvOsszeg!=null)
            {
                KedvezmenyNev = "25 alatti/55 feletti";
                KedvezmenyOsszeg = (sz.SzocHoAlatt25KedvOsszeg ?? 0)
                                    + (sz.SzocHoFelett55KedvOsszeg ?? 0);
            }

            if (sz.TartosAllaskeresoKedvOsszeg != null)
            {
                KedvezmenyNev = "tartósan álláskereső";
                KedvezmenyOsszeg = sz.TartosAllaskeresoKedvOsszeg ?? 0;
            }
            if (sz.GyedetKovetoKedvOsszeg != null)
            {
                KedvezmenyNev = "GYED foly. köv.";
                KedvezmenyOsszeg = sz.GyedetKovetoKedvOsszeg ?? 0;
            }
            if (sz.GyedetKoveto3GYKedvOsszeg != null)
            {
                KedvezmenyNev = "GYED,min.3.gy.foly. köv.";
                KedvezmenyOsszeg = sz.GyedetKoveto3GYKedvOsszeg ?? 0;
            }
            if (sz.SzabadValZonaKedvOsszeg != null)
            {
                KedvezmenyNev = "szabad váll. zóna";
                KedvezmenyOsszeg = sz.SzabadValZonaKedvOsszeg ?? 0;
            }
            if (sz.KutatokUtaniKedvOsszeg != null)
            {
                KedvezmenyNev = "kutatók fogl.";
                KedvezmenyOsszeg = sz.KutatokUtaniKedvOsszeg ?? 0;
            }
            if (sz.DoktorjeloltUtaniKedvOsszeg != null)
            {
                KedvezmenyNev = "doktorjel.fogl.";
                KedvezmenyOsszeg = sz.DoktorjeloltUtaniKedvOsszeg ?? 0;
            }
            if (sz.ReszmunkaidosKedvOsszeg != null)
            {
                KedvezmenyNev = "részmunkaidős fogl.";
                KedvezmenyOsszeg = sz.ReszmunkaidosKedvOsszeg ?? 0;
            }
            if (sz.RehabilitaciosKartyaKedvOsszeg != null)
            {
                KedvezmenyNev = " rehabilitációs kártya";
                KedvezmenyOsszeg = sz.RehabilitaciosKartyaKedvOsszeg ?? 0;
            }
            if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
            {
                KedvezmenyNev = "megvált. munkakép. váll.";
                KedvezmenyOsszeg = sz.MegvaltozottMunkakepessegKedvOsszeg ?? 0;
            }
            if (sz.Alatt25PalyakezdoKedvOsszeg != null)
            {
                KedvezmenyNev = "25 év alatti pályakezdő";
                KedvezmenyOsszeg = sz.Alatt25PalyakezdoKedvOsszeg ?? 0;
            }
            // This is the final check, so this category replaces every earlier one whenever its
            // amount is not null.
            if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
            {
                KedvezmenyNev = "közfoglalkoztatatás";
                KedvezmenyOsszeg = sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg ?? 0;
            }

        }

    }//class
}
