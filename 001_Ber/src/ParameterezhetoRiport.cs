/*
 * Builds the data for a configurable report. It runs a stored SQL text with the report's field
 * conditions bound as parameters, then turns every cell of every result row into a (row number,
 * column name, value) record in one flat list that the RDLC definition reads. Column names are
 * swapped for the names configured on the report's fields. A set of known column names gets
 * looked-up or computed values instead: sex, employment kind and mode, the current long absence
 * and absence pay rates. The remaining cells are converted by their Edm type name. AdatForras
 * drives all of this, and the Hozzaad overloads tag each record with the row number held in
 * AktualisAzonosito, so that field must be set before a row's cells are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ClassExtensions;

namespace Ber
{
    
    
    
    // 2015.11.19.
    public class ParameterezhetoRiport : RiportAlap
    {
        /// <summary>
        /// Used only in the catch of AdatForras to record a failed report run.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Five-digit number of the row being read, e.g. "00001" for the first row; every Hozzaad
        /// overload copies it into the record it creates.
        /// </summary>
        private string AktualisAzonosito;
        private string SQL;        
        private int RiportAzonosito;
        /// <summary>
        /// Collected cell records; AdatForras clears it at the start and hands this same list
        /// object to the data source, so a later call empties the list a previous data source still
        /// points to.
        /// </summary>
        private List<ParameterezhetoRiportAdat> Elemek = new List<ParameterezhetoRiportAdat>();
        
        

        public ParameterezhetoRiport(string sQL, string riportNev, int riportAzonosito)
        {
            SQL = sQL;
            RiportAzonosito = riportAzonosito;

            // AdatForrasNev becomes the ReportDataSource name in AdatForras, which the report
            // viewer matches against the dataset name inside the definition.
            DefinicioNev = "ParameterezhetoReport.rdlc";
            AdatForrasNev = "DataSet";
            FileNev = riportNev + "_" + Segedeszkoz.CegDatumosString(null);
        }


        /// <summary>
        /// Turns a condition's text into the typed value bound to its SQL parameter, trying int,
        /// then decimal, then DateTime, then the words IGEN/NEM in any letter case as true/false,
        /// and otherwise keeping the text; "12" gives int 12, "igen" gives true, and "" fails every
        /// test and stays "". For LIKE the text is kept as typed, so "123" stays the string "123".
        /// </summary>
        private static object ParameterErtek(string relacio, string ertek)
        {
            int egesz;
            decimal szam;
            DateTime datum;
            if (relacio == "LIKE") return ertek;
            if (int.TryParse(ertek, out egesz)) return egesz;
            // Reached only when int parsing failed, and parsing follows the current culture, so
            // the decimal separator is the culture's own.
            if (decimal.TryParse(ertek, out szam)) return szam;
            if (DateTime.TryParse(ertek, out datum)) return datum;
            if (ertek.ToUpper() == "IGEN" || ertek.ToUpper() == "NEM") return ertek.ToUpper() == "IGEN";
            return ertek;
        }

        public override List<Microsoft.Reporting.WinForms.ReportDataSource> AdatForras()
        {
            var adatForras = new Microsoft.Reporting.WinForms.ReportDataSource();
            adatForras.Name = AdatForrasNev;
            // Starts as an empty list so that, if anything below throws, the returned data source
            // carries no rows rather than a missing value.
            adatForras.Value = new List<object>();


            // Field types are loaded once into memory because they are searched again for every
            // column of every row.
            var riportTipusok = Adatbazis.DB.DbGalnoDor.ParamRiportMezoTipus.ToList();
            var riportMezok = Adatbazis.DB.DbGalnoDor.ParamRiportMezo.Where(p => p.RiportAzonosito == RiportAzonosito);            
            List<JOGVISZONY> jogviszonyok = null;
            // Employment records are loaded only when some field of this report has type "Y"; the
            // JOGVISZONY_TAV* and TAVDIJ_* columns look rows up in this list.
            if (riportMezok.Any(p => p.ParamRiportMezoTipus.Tipus == "Y"))
            {
                jogviszonyok = Adatbazis.DB.Jogviszonyok(false).ToList();
            }


            try
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
                Elemek.Clear();

                int sorszam = 1;
                var reader = Adatbazis.DB.DbGalnoDor.Connection.CreateCommand();
                reader.CommandText = SQL;
                // The condition values of the report's fields go in as the parameters @p0, @p1 …
                // in field order, as ParameterezhetoRiportSzerkeszto.SQLSzkript names them.
                int p = 0;
                // Only fields with a relation take part, and ordering by Sorszam keeps parameter
                // numbering in step with the order the conditions were written into the SQL.
                foreach (var mezo in riportMezok.Where(m => m.RelacioAzonosito != null && m.RelacioAzonosito != "").ToList().OrderBy(m => m.Sorszam))
                {
                    var parameter = reader.CreateParameter();
                    parameter.ParameterName = "p" + p++;
                    // A missing condition value is passed as "", which ParameterErtek returns
                    // unchanged.
                    parameter.Value = ParameterErtek(mezo.RelacioAzonosito, mezo.RelacioErtek ?? "");
                    reader.Parameters.Add(parameter);
                }
                // Sequential access means columns must be read left to right; the column loop
                // below visits each column once, in ascending order.
                using (var dr = reader.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {


                    JOGVISZONY jogviszony = null;

                    while (dr.Read())
                    {
                        // Row numbers are zero-padded so that they sort as text in the right
                        // order: 1 becomes "00001" and 12 becomes "00012".
                        AktualisAzonosito = sorszam.ToString("D5");

                        for (int col = 0; col < dr.FieldCount; ++col)
                        {
                            string nev = dr.GetName(col);
                            
                            // A column whose name matches a field type's ASNev is shown under the
                            // NevRiporton of the first report field of that type; with no such
                            // field the raw column name is kept.
                            var csereNev = riportTipusok.FirstOrDefault(n => n.ASNev == nev);
                            if (csereNev != null)
                            {
                                // ellenõrzés itt kellemetlen lehet
                                // lehet, hogy nem a riportból jött
                                // és lehet, hogy mégsem szerepel
                                if (riportMezok != null)
                                {
                                    var aktualisRiportMezo = riportMezok.FirstOrDefault(n => n.MezoTipusAzonosito == csereNev.Azonosito);
                                    if (aktualisRiportMezo != null)
                                    {
                                        nev = aktualisRiportMezo.NevRiporton;
                                    }
                                }
                                else
                                {
                                    nev = csereNev.MegjelenitettNev;
                                }
                            }

                            if (dr.IsDBNull(col))
                            {
                                Hozzaad(nev, "-");
                                continue;
                            }

                            // The special cases below test the raw column name from the reader,
                            // not the renamed nev, so renaming a field does not switch off its
                            // special handling.
                            if (dr.GetName(col) == "SZEMELY_NEME")
                            {
                                Hozzaad(nev, dr.GetBoolean(col) ? "FÉRFI" : "NŐ");
                                continue;
                            }

                            if ((dr.GetName(col) == "JOGVISZONY_FoglalkozasJellege"))
                            {
                                var fogJelleg = new Allando.FoglalkoztatasJellege();
                                string elem = dr.GetString(col);
                                Hozzaad(nev, fogJelleg.KeresSzoveg(elem));
                                continue;
                            }

                            if (dr.GetName(col) == "JOGVISZONY_FOGMOD")
                            {
                                var f = new Allando.FoglalkoztatasModja();
                                string elem = dr.GetString(col);
                                Hozzaad(nev, f.KeresSzoveg(elem));
                                continue;
                            }

                            if (dr.GetName(col) == "JOGVISZONY_TAVOK")
                            {
                                // These absence columns carry the employment's JOGAZON; the shown
                                // value is taken from the long absence that covers the current
                                // payroll date, or "" when none does.
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                var htavol = AktualisHuzamosTavollet(jogviszony);
                                if (htavol != null)
                                {
                                    Hozzaad(nev, htavol.TAVOKAZ);
                                }
                                else
                                {
                                    Hozzaad(nev, "");
                                }
                                continue;
                            }

                            if (dr.GetName(col) == "JOGVISZONY_TAVNEV")
                            {
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                var htavol = AktualisHuzamosTavollet(jogviszony);
                                if (htavol != null)
                                {
                                    var u = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == htavol.TAVOKAZ);
                                    if (u != null)
                                    {
                                        Hozzaad(nev, u.NEV);
                                    }
                                    else
                                    {
                                        Hozzaad(nev, "");
                                    }
                                }
                                else
                                {
                                    Hozzaad(nev, "");
                                }
                                continue;
                            }

                            if (dr.GetName(col) == "JOGVISZONY_TAVTOL")
                            {
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                var htavol = AktualisHuzamosTavollet(jogviszony);
                                if (htavol != null)
                                {
                                    Hozzaad(nev, htavol.DATUMTOL);
                                }
                                else
                                {
                                    Hozzaad(nev, "");
                                }
                                continue;
                            }

                            if (dr.GetName(col) == "JOGVISZONY_TAVIG")
                            {
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                var htavol = AktualisHuzamosTavollet(jogviszony);
                                if (htavol != null)
                                {
                                    // A long absence without an end date is shown as "".
                                    if (htavol.DATUMIG != null)
                                    {
                                        Hozzaad(nev, (System.DateTime)htavol.DATUMIG);
                                        continue;
                                    }
                                }
                                    
                                Hozzaad(nev, "");
                                continue;
                            }

                            if (dr.GetName(col) == "TAVDIJ_SZAMIT_MOD")
                            {
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);
                                Hozzaad(nev, jogviszony.TavolletiDijSzamitasiMod);
                                continue;
                            }

                            if (dr.GetName(col) == "TAVDIJ_ORARA" || dr.GetName(col) == "TAVDIJ_NAPRA")
                            {
                                var jogazon = dr.GetInt32(col);
                                jogviszony = jogviszonyok.FirstOrDefault(j => j.JOGAZON == jogazon);


                                decimal? orara = null;
                                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.AModszerA)
                                {
                                    // Under this method the stored hourly rate is used, and a
                                    // missing rate counts as 0.
                                    orara = jogviszony.TAVDIJORA ?? 0;
                                }
                                else
                                {
                                    // atlagpotlek számolása
                                    var q = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogazon, 1, 12)
                                        .SelectMany(s => s.SZTAVOL).Where(sz => sz.TAVOKAZ != 18 && sz.TAVOKAZ != 16 && sz.OrakSzama != null && sz.OrakSzama != 0);
                                    // Otherwise the rate comes from the absence entry of the
                                    // latest period (by SZAMFEJT.IDOSZAK) among the employment's
                                    // recent payroll runs, skipping TAVOKAZ 16 and 18 and entries
                                    // with no hours or zero hours; OSSZEG 24000 over 8 hours gives
                                    // 3000 per hour. If no entry qualifies, orara stays null.
                                    var szt = q.OrderByDescending(sz => sz.SZAMFEJT.IDOSZAK).FirstOrDefault();
                                    if (szt != null)
                                    {
                                        orara = (szt.OSSZEG ?? 0) / szt.OrakSzama.Value;
                                    }
                                }

                                if (dr.GetName(col) == "TAVDIJ_NAPRA")
                                {
                                    // The day rate is the hour rate times HETIMIDO divided by 5,
                                    // e.g. 3000 * 40 / 5 = 24000; a null hour rate stays null.
                                    orara = orara * jogviszony.HETIMIDO / 5;
                                    Hozzaad(nev, orara.toStringHu(0, 0));
                                    continue;
                                }

                                Hozzaad(nev, orara.toStringHu(0, 3));
                                continue;
                            }
                            

                            // Other cells are converted by the provider's Edm type name; Int32 and
                            // Int16 values widen implicitly and go to the decimal overload.
                            var tipus = dr.GetDataTypeName(col);
                            if (tipus == "Edm.String")
                            {
                                Hozzaad(nev, dr.GetString(col));
                                continue;
                            }

                            if (tipus == "Edm.Int32")
                            {
                                Hozzaad(nev, dr.GetInt32(col));
                                continue;
                            }

                            if (tipus == "Edm.Int16")
                            {
                                Hozzaad(nev, dr.GetInt16(col));
                                continue;
                            }

                            if (tipus == "Edm.Decimal")
                            {
                                Hozzaad(nev, dr.GetDecimal(col));
                                continue;
                            }

                            if (tipus == "Edm.DateTime")
                            {
                                Hozzaad(nev, dr.GetDateTime(col));
                                continue;
                            }

                            if (tipus == "Edm.Boolean")
                            {
                                // Booleans are written as the same IGEN/NEM words that
                                // ParameterErtek reads back as true/false in conditions.
                                Hozzaad(nev, dr.GetBoolean(col) ? "IGEN" : "NEM");
                                continue;
                            }


                            if (tipus == "Edm.Double")
                            {
                                // Double, Float and Int64 values pass through decimal and then the
                                // decimal overload, which keeps only the whole-number part; a
                                // value beyond the int range throws OverflowException, which the
                                // catch below handles.
                                Hozzaad(nev, (decimal)dr.GetDouble(col));
                                continue;
                            }

                            if (tipus == "Edm.Float")
                            {
                                Hozzaad(nev, (decimal)dr.GetFloat(col));
                                continue;
                            }
                            
                            if (tipus == "Edm.Int64")
                            {
                                Hozzaad(nev, (decimal)dr.GetInt64(col));
                                continue;
                            }
                            
                            // Any other type name is written as the text "HIBA" instead of a
                            // value.
                            Hozzaad(nev, "HIBA");
                        }
                        ++sorszam;
                    }
                }

                // An empty result only warns; the empty list is still handed to the data source.
                if (Elemek.Count == 0)
                {
                    MsgBox.Figyelmeztetes("Nincs a feltételnek megfelelő eredmény!", "Figyelem");
                }

                adatForras.Value = Elemek;

            }
            catch (Exception e)
            {
                // Any failure, whether in the query, a conversion or a lookup, ends here; the user
                // gets a message and the returned data source keeps the empty list set at its
                // creation.
                MsgBox.Hiba("A riport nem jeleníthető meg! Ellenőrizze, hogy megadott-e legalább egy nem rejtett mezőt, illetve hogy nem szerepel-e egy mező vagy feltétel többször.", "Hiba!");
                log.Error("Hibás riport definíció!", e);
            }

            return new List<Microsoft.Reporting.WinForms.ReportDataSource>() { adatForras };

        }

        private void Hozzaad(string oszlopNev, string ertek)
        {
            // Text records leave Ertek null and carry the text in SErtek.
            var adat = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek);
            Elemek.Add(adat);
        }


        private void Hozzaad(string oszlopNev, DateTime ertek)
        {
            // Dates are formatted to text and stored through the same path as text records.
            var adat = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek.toStringSpecHu());
            Elemek.Add(adat);
        }

        private void Hozzaad(string oszlopNev, decimal ertek)
        {
            // The decimal is cut to an int toward zero: 3.9 gives 3 and -3.9 gives -3.
            var adat = new ParameterezhetoRiportAdat(AktualisAzonosito, oszlopNev, ertek);
            Elemek.Add(adat);
        }


        /// <summary>
        /// Returns the first of the employment's long absences whose DATUMTOL to DATUMIG period
        /// overlaps the single day Globalis.AktualisSzamfejtesiDatum, or null when none does.
        /// </summary>
        private HuzamosTavollet AktualisHuzamosTavollet(JOGVISZONY jogviszony)
        {
            HuzamosTavollet htavol = null;
            
            foreach (var ht in jogviszony.HuzamosTavollet)
            {
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Globalis.AktualisSzamfejtesiDatum, Globalis.AktualisSzamfejtesiDatum, ht.DATUMTOL, ht.DATUMIG))
                {
                    htavol = ht;
                    break;
                }
            }
            return htavol;
        }

        /// <summary>
        /// One report cell: the row number, the column name, and either a whole number in Ertek or
        /// text in SErtek.
        /// </summary>
        public class ParameterezhetoRiportAdat
        {
            public ParameterezhetoRiportAdat(string azonosito, string oszlopNev, string ertek)
            {
                Sorszam = azonosito;
                OszlopNev = oszlopNev;
                Ertek = null;
                SErtek = ertek;
            }

            public ParameterezhetoRiportAdat(string azonosito, string oszlopNev, decimal ertek)
            {
                Sorszam = azonosito;
                OszlopNev = oszlopNev;
                // SErtek is left null here, so numeric records carry their value only in Ertek.
                Ertek = (int)ertek;
            }

            public string Sorszam { get; set; }
            public string OszlopNev { get; set; }
            public int? Ertek { get; set; }
            public string SErtek { get; set; }
        }
    }

}
