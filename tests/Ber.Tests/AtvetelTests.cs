/*
 * Drives the payroll program's import screens end to end against input files it builds itself.
 * Dbf, with DosTabla and DosMappa built on it, writes the ÉVZÁR and DOS tables; Lap writes '08
 * return XML; ElozoEviAdatbazis makes a previous-year SQL CE database and its settings file. Each
 * test writes its input, opens a screen from ber's main menu, fills fields and clicks buttons by
 * control name, then reads the saved rows back from Adatbazis.DB.DbGalnoDor. Each test uses its
 * own company ids and folders because all tests share one program and one database. Tests that set
 * Globalis's previous-year settings file clear it again in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Ber.Tests
{
    /// <summary>
    /// Imports from other programs' files: the ÉVZÁR dBASE table, the DOS programs' dBASE folders, the '08 return file
    /// and the previous-year database. Input is made here in each program's layout.
    /// </summary>
    [Collection("Ber")]
    public class AtvetelTests
    {
        /// <summary>
        /// The one BerProgram shared by the Ber collection. Every test drives the program, its
        /// forms and its database through it, so anything one test leaves behind is seen by the
        /// next.
        /// </summary>
        private readonly BerProgram ber;

        /// <summary>
        /// xUnit passes in the Ber collection's shared fixture. Tests in one collection run one at
        /// a time, so two tests never drive the program at once.
        /// </summary>
        public AtvetelTests(BerProgram ber)
        {
            this.ber = ber;
        }

        /// <summary>
        /// Test helper: writes a dBASE III table (code page 852). A field is "NAME:C20", "NAME:N10", "NAME:N10.2", "NAME:D8" or "NAME:L1";
        /// a value is a string, a number, a DateTime, a bool or null (blank).
        /// </summary>
        public static void Dbf(string mappa, string tabla, string[] mezok, params object[][] sorok)
        {
            // The folder is created first so a table can go into a company subfolder that does not
            // exist yet, which DosMappa relies on.
            Directory.CreateDirectory(mappa);
            // Code page 852 is single-byte, so each character takes one byte and a padded value's
            // length equals the field's width in the file.
            Encoding kod = Encoding.GetEncoding(852);
            // Each spec is split on ':' and then on '.'. "EVIADO08:N10" gives type N, width 10 and
            // 0 decimals; "X:N10.2" gives width 10 and 2 decimals. A spec with no ':' or no width
            // throws here.
            var leiras = mezok.Select(m =>
            {
                string[] r = m.Split(':');
                string[] h = r[1].Substring(1).Split('.');
                return new { Nev = r[0], Tipus = r[1][0], Hossz = int.Parse(h[0]), Tizedes = h.Length > 1 ? int.Parse(h[1]) : 0 };
            }).ToList();
            // The record length includes one byte for the deletion flag written before each row's
            // fields. For fields C4 and N10 it is 1 + 4 + 10 = 15.
            int sorHossz = 1 + leiras.Sum(l => l.Hossz);
            // File.Create overwrites an existing table of the same name, so a folder can be
            // rebuilt by writing it again.
            using (var w = new BinaryWriter(File.Create(Path.Combine(mappa, tabla + ".dbf"))))
            {
                // This is the dBASE III header: version byte 0x03, three last-update date bytes,
                // then the record count, header length and record length. With the 17, 1 and 2
                // bytes that follow, it fills exactly 32 bytes.
                w.Write((byte)0x03); w.Write((byte)115); w.Write((byte)1); w.Write((byte)1);
                // The header length counts the 32-byte header, 32 bytes per field descriptor and
                // the single 0x0D terminator. For 8 fields it is 32 + 256 + 1 = 289.
                w.Write(sorok.Length); w.Write((ushort)(32 + 32 * leiras.Count + 1)); w.Write((ushort)sorHossz);
                w.Write(new byte[17]); w.Write((byte)0x64); w.Write(new byte[2]);
                foreach (var l in leiras)
                {
                    // Each field descriptor is 32 bytes: an 11-byte zero-padded name, the type
                    // letter, 4 blank bytes, the width, the decimals and 14 blank bytes. A name
                    // longer than 11 ASCII bytes makes CopyTo throw.
                    byte[] nev = new byte[11];
                    Encoding.ASCII.GetBytes(l.Nev).CopyTo(nev, 0);
                    w.Write(nev); w.Write((byte)l.Tipus); w.Write(new byte[4]); w.Write((byte)l.Hossz); w.Write((byte)l.Tizedes); w.Write(new byte[14]);
                }
                // The 0x0D byte ends the field descriptors. The header length written above points
                // just past it, to the first record.
                w.Write((byte)0x0D);
                foreach (object[] sor in sorok)
                {
                    // A space marks the record as not deleted; this is the extra byte counted in
                    // sorHossz.
                    w.Write((byte)' ');
                    for (int i = 0; i < leiras.Count; i++)
                    {
                        var l = leiras[i];
                        // Values are matched to fields by position, so every row must have at
                        // least as many values as there are fields.
                        object v = sor[i];
                        string s;
                        // Null becomes an empty string, which is a field of spaces after padding.
                        // Dates are written as yyyyMMdd and bools as T or F. Numbers in N fields
                        // get exactly the field's decimals in invariant culture, so 250000 in N10
                        // is "250000" and 1.5 in N10.2 is "1.50". Anything else uses ToString.
                        if (v == null) s = "";
                        else if (v is DateTime) s = ((DateTime)v).ToString("yyyyMMdd");
                        else if (v is bool) s = (bool)v ? "T" : "F";
                        else if (l.Tipus == 'N') s = Convert.ToDecimal(v).ToString("F" + l.Tizedes, System.Globalization.CultureInfo.InvariantCulture);
                        else s = v.ToString();
                        // Numbers are right-aligned and everything else left-aligned, so 250000 in
                        // N10 becomes four spaces followed by 250000.
                        s = l.Tipus == 'N' ? s.PadLeft(l.Hossz) : s.PadRight(l.Hossz);
                        // Substring cuts a value longer than its field down to the field's width,
                        // so every field takes exactly Hossz bytes and the records stay aligned.
                        w.Write(kod.GetBytes(s.Substring(0, l.Hossz)));
                    }
                }
                // 0x1A is the dBASE end-of-file marker after the last record. A table with no rows
                // holds only the header, the terminator and this byte.
                w.Write((byte)0x1A);
            }
        }

        [Fact]
        public void EvzarImportSetsLastYearsTaxDataAndListsUnknownCompanies()
        {
            // Company 0240 exists and has Varga with tax id 8111111111, which the first ÉVZÁR row
            // matches. Company 1299, used by the second row, is never created.
            PeldaAdatok.Ceg(ber, "0240", "Évzáró Kft.");
            var j = PeldaAdatok.Szemely(ber, "0240", "Varga", "Zsófia", Allando.FoglalkoztatasJellege.Alkalmazott, (sz, jv) => sz.ADOAZON = "8111111111");
            // Substring(2) keeps the last two digits of the four-digit previous payroll year,
            // which end the table's name.
            string ev = ber.Ui(() => Globalis.ElozoSzamfejtesiEvInt.ToString().Substring(2));
            string mappa = Path.Combine(ber.Mappa, "evzar");
            // The fixed fields in row order are: company code, tax id, the two names, MADAM,
            // M29HO, and the previous year's tax and withheld tax.
            var mezok = new List<string> { "VKOD:C4", "SZEMSZAM:C10", "VEZNEV:C20", "UTONEV:C20", "MADAM:C1", "M29HO:N2", "EVIADO08:N10", "EVILEV08:N10" };
            // Range(2, 7) gives 2 to 8, so KOVLEV02 to KOVLEV08, and then APHAJT02 to APHAJT08,
            // follow the fixed fields.
            mezok.AddRange(Enumerable.Range(2, 7).Select(h => "KOVLEV0" + h + ":N10"));
            mezok.AddRange(Enumerable.Range(2, 7).Select(h => "APHAJT0" + h + ":N10"));
            // Rows differ only in company code and tax id. Among the KOVLEV values only month 5 is
            // 10000, and every APHAJT value is 0. That gives 8 + 7 + 7 = 22 values for the 22
            // fields.
            Func<string, string, object[]> sor = (vkod, adoazon) => new object[] { vkod, adoazon, "Varga", "Zsófia", "I", 5, 250000, 240000 }
                .Concat(Enumerable.Range(2, 7).Select(h => (object)(h == 5 ? 10000 : 0))).Concat(Enumerable.Range(2, 7).Select(h => (object)0)).ToArray();
            // The first row matches the existing 0240 person and the second names the unknown
            // company 1299, so one import yields both an update and an error.
            Dbf(mappa, "evzar" + ev, mezok.ToArray(), sor("0240", "8111111111"), sor("1299", "8222222222"));

            ber.Fomenu();
            ber.Menu("Átvétel az ÉVZÁR programból");
            var form = ber.Ablak<AtvetelEVZARbolForm>();
            ber.Ui(() =>
            {
                // The folder is typed into the path box before the click, so the import looks in
                // mappa for the evzar table written above.
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = mappa;
                BerProgram.Mezo<Button>(form, "atvetelButton").PerformClick();
            });
            ber.Varakozas(300);

            ber.Ui(() =>
            {
                SZEMELY sz = j.SZEMELY;
                // StoreWins reloads the person from the database, so the asserts see what the
                // import saved and not values cached in the shared context.
                Adatbazis.DB.DbGalnoDor.Refresh(System.Data.Objects.RefreshMode.StoreWins, sz);
                // Each expected value traces to the 0240 row: MADAM I, M29HO 5, EVIADO08 250000,
                // EVILEV08 240000 and KOVLEV05 10000.
                Assert.True(sz.MunkaltatoiAdomegallapitasValasztott);
                Assert.Equal(5, sz.ElozoEviAdomegallapitasHonapja);
                Assert.Equal(250000m, sz.ElozoEviSZJAOsszege);
                Assert.Equal(240000m, sz.ElozoEviLevontSZJAOsszege);
                Assert.Equal(10000m, sz.ElozoEviSZJALevontHaviOsszeg05);
                // Column 2 of the error grid holds the message. Only the 1299 row produces one, so
                // the 0240 row was matched without error.
                var hibak = BerProgram.Mezo<DataGridView>(form, "HibaGridView").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
                Assert.Equal(new[] { "Nem található a 1299 azonosítójú vállalat az adatbázisban!" }, hibak);
            });

            // A wrong folder (no evzarYY table) is reported and changes nothing.
            ber.Ui(() =>
            {
                // ber.Mappa is the test root, which holds no evzar table of its own, so this
                // second import must fail.
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = ber.Mappa;
                BerProgram.Mezo<Button>(form, "atvetelButton").PerformClick();
            });
            ber.Varakozas(300);
            Assert.Contains("Hiba, az ÉVZÁR adatok átvétele közben!", ber.Uzenetek.Last());
            // As in every test here, the import form is left through its own button before the
            // next test opens the main menu.
            ber.Ui(() => BerProgram.Mezo<Button>(form, "nincsAtvetelButton").PerformClick());
        }
            /// <summary> The field codes of the '08 return that the import asks for (a new database holds no form field map). </summary>
        private void Nyomtatvany08Mezok()
        {
            ber.Ui(() =>
            {
                // Each entry is a page id, an action id and a field code. Page 1508A carries
                // company fields and 1508M person fields, matching the ids Lap writes into each
                // page.
                var db = Adatbazis.DB.DbGalnoDor;
                // The four dynamic codes hold XXXX in the place where the employee pages below
                // carry 0001, as in 0B00010001D001A.
                var mezok = new[]
                {
                    new[] { "1508A", "vallalat_nev", "0A0001C001A" }, new[] { "1508A", "adoszam", "0A0001C002A" }, new[] { "1508A", "szekhely_varos", "0A0001C003A" },
                    new[] { "1508M", "csaladi_vnev", "0B0001C001A" }, new[] { "1508M", "csaladi_knev", "0B0001C002A" }, new[] { "1508M", "szemely_adoazon_jel", "0B0001C003A" },
                    new[] { "1508M", "tajszam", "0B0001C004A" }, new[] { "1508M", "szuletesi_ido", "0B0001C005A" },
                    new[] { "1508M", "alk_minosege_azonosito8", "0B0001XXXXD001A" }, new[] { "1508M", "jogviszony_tol_rovid_fejlec8", "0B0001XXXXD002A" },
                    new[] { "1508M", "nyugdijkod8", "0B0001XXXXD003A" }, new[] { "1508M", "heti_munkaido_teljes", "0B0001XXXXD004A" },
                };
                foreach (string[] m in mezok)
                {
                    string lap = m[0], eazon = m[2];
                    // A row is added only if its page and code are not stored yet, so calling this
                    // again in a later test leaves one row for each code.
                    if (!db.Nyomtatvany.Any(n => n.Nyomtatvany1 == lap && n.Kod == eazon))
                        db.Nyomtatvany.AddObject(new Nyomtatvany { Nyomtatvany1 = m[0], Kod = m[2], Adoazon = "", Adattipus = "A", MaxHossz = 50, Lap = m[0], Dinamikus = "", EAzon = m[2], AkcioAzon = m[1] });
                }
                // One SaveChanges stores all the new rows together.
                db.SaveChanges();
            });
        }

        private static string Lap(string azonosito, string nev, string mezok)
        {
            // The page wraps the given mezok XML with the form id, the company name, a fixed tax
            // number and a fixed one-month period. Nothing is escaped, so names and values must
            // not contain XML special characters.
            return "<nyomtatvany><nyomtatvanyinformacio><nyomtatvanyazonosito>" + azonosito + "</nyomtatvanyazonosito><nyomtatvanyverzio>1.0</nyomtatvanyverzio>"
                + "<adozo><nev>" + nev + "</nev><adoszam>12345678-2-41</adoszam></adozo><idoszak><tol>20150801</tol><ig>20150831</ig></idoszak></nyomtatvanyinformacio>"
                + "<mezok>" + mezok + "</mezok></nyomtatvany>";
        }

        [Fact]
        public void Import08ReturnMakesTheCompanyWithItsEmployees()
        {
            // Runs first so the field codes are in the database before the file is read.
            Nyomtatvany08Mezok();
            string fajl = Path.Combine(ber.Mappa, "bevallas1508.xml");
            // Builds one 1508M page for a person: names, tax id, TAJ, birth date, and the four
            // employment fields with 0001 where the stored codes hold XXXX.
            Func<string, string, string, string> dolgozo = (vnev, knev, adoazon) => Lap("1508M", "Bevalló Kft.",
                "<mezo eazon=\"0B0001C001A\">" + vnev + "</mezo><mezo eazon=\"0B0001C002A\">" + knev + "</mezo><mezo eazon=\"0B0001C003A\">" + adoazon + "</mezo>"
                + "<mezo eazon=\"0B0001C004A\">123456788</mezo><mezo eazon=\"0B0001C005A\">19800315</mezo>"
                + "<mezo eazon=\"0B00010001D001A\">20</mezo><mezo eazon=\"0B00010001D002A\">150201</mezo><mezo eazon=\"0B00010001D003A\">0</mezo><mezo eazon=\"0B00010001D004A\">40</mezo>");
            // The file holds the namespaced root, an abev block, one 1508A company page and two
            // 1508M person pages. It is written as UTF-8 so the accented letters are kept.
            File.WriteAllText(fajl, "<?xml version=\"1.0\" encoding=\"utf-8\"?><nyomtatvanyok xmlns=\"http://www.apeh.hu/abev/nyomtatvanyok/2005/01\">"
                + "<abev><hibakszama>0</hibakszama><hash>-</hash><programverzio>1</programverzio></abev>"
                + Lap("1508A", "Bevalló Kft.", "<mezo eazon=\"0A0001C001A\">Bevalló Kft.</mezo><mezo eazon=\"0A0001C002A\">12345678241</mezo><mezo eazon=\"0A0001C003A\">Győr</mezo>")
                + dolgozo("Lakatos", "Ödön", "8333333333") + dolgozo("Pintér", "Ágota", "8444444444") + "</nyomtatvanyok>", Encoding.UTF8);

            ber.Fomenu();
            ber.Menu("Átvétel '08-as nyomtatványból");
            var form = ber.Ablak<AdatokAtveteleFilebolForm>();

            // A missing file is reported and opens nothing.
            ber.Ui(() =>
            {
                // nincs.xml is never written, so loading it fails and the import button must stay
                // disabled.
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = Path.Combine(ber.Mappa, "nincs.xml");
                BerProgram.Mezo<Button>(form, "UtvonalMegnyitButton").PerformClick();
            });
            ber.Varakozas(200);
            Assert.Contains("Hiba a nyomtatvány betöltése közben!", ber.Uzenetek.Last());
            Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(form, "atvetelButton").Enabled));

            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = fajl;
                BerProgram.Mezo<Button>(form, "UtvonalMegnyitButton").PerformClick();
            });
            // Cells 1 and 2 hold the name and the tax id; joining them with / gives one comparable
            // string per row, in file order.
            var szemelyek = ber.Ui(() => BerProgram.Mezo<DataGridView>(form, "SzemelyGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "/" + r.Cells[2].Value).ToList());
            Assert.Equal(new[] { "Lakatos Ödön/8333333333", "Pintér Ágota/8444444444" }, szemelyek);
            // The new company's id is typed in its three-digit form (the program's mask), so this test's company is 0125.
            ber.Ui(() =>
            {
                var grid = BerProgram.Mezo<DataGridView>(form, "SzemelyGridView");
                // Unticking row 1 leaves only Lakatos to import, so the company should end up with
                // a single person.
                grid.Rows[1].Cells[0].Value = false;
                BerProgram.Mezo<MaskedTextBox>(form, "TesztUjVAzonTextBox").Text = "125";
                BerProgram.Mezo<Button>(form, "atvetelButton").PerformClick();
            });
            ber.Varakozas(300);

            ber.Ui(() =>
            {
                // First throws if 0125 was not created, which fails the test at this point.
                VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.First(c => c.VAzon == "0125");
                // The name and city come from the 1508A fields 0A0001C001A and 0A0001C003A.
                Assert.Equal("Bevalló Kft.", v.VNEV);
                Assert.Equal("Győr", v.HELYSEG);
                SZEMELY sz = v.SZEMELY.Single();
                Assert.Equal("Lakatos", sz.VEZNEV);
                // Birth date, entry date and weekly hours come from C005A, D002A and D004A; the
                // D001A value 20 gives Alkalmazott2.
                Assert.Equal(new DateTime(1980, 3, 15), sz.SZULIDO);
                JOGVISZONY j = sz.JOGVISZONY.Single();
                Assert.Equal(new DateTime(2015, 2, 1), j.BELEPES);
                Assert.Equal(Allando.FoglalkoztatasJellege.Alkalmazott2, j.FoglalkozasJellege);
                Assert.Equal(40m, j.HETIMIDO);
                // The import is also expected to create a NAPTAR row for the new company.
                Assert.True(Adatbazis.DB.DbGalnoDor.NAPTAR.Any(n => n.VAzon == "0125"));
            });
            ber.Ui(() => BerProgram.Mezo<Button>(form, "nincsAtvetelButton").PerformClick());
        }
            /// <summary> Copies the scalar properties of a this-year row into a previous-year entity of the same shape. </summary>
        private static T Masol<T>(object forras, T cel)
        {
            // Only writable properties carrying EdmScalarPropertyAttribute are set, so navigation
            // properties and collections on the target are left alone.
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite && p.GetCustomAttributes(typeof(System.Data.Objects.DataClasses.EdmScalarPropertyAttribute), true).Any()))
            {
                // A value is copied only when the source has a property of the same name and
                // exactly the same type; otherwise the target keeps its own value. For example, an
                // int? source is skipped for an int target.
                var q = forras.GetType().GetProperty(p.Name);
                if (q != null && q.PropertyType == p.PropertyType) p.SetValue(cel, q.GetValue(forras, null), null);
            }
            // Returns the target so the call can be nested inside AddObject.
            return cel;
        }

        /// <summary>
        /// A previous-year database (schema from its model, version 35) with the companies given (copies of this year's template
        /// company with their own id, name and one person each, employed as given in an optional fifth field), and the previous-year program's settings file naming it.
        /// </summary>
        private string ElozoEviAdatbazis(string mappa, short verzio, params string[] cegek)
        {
            // Each call gets its own folder, and the tests pass distinct ones, so every
            // previous-year database is a new GalnoDor.sdf.
            Directory.CreateDirectory(mappa);
            string sdf = Path.Combine(mappa, "GalnoDor.sdf");
            ber.Ui(() =>
            {
                // Points the previous-year model's csdl, ssdl and msl resources at the new .sdf
                // through the SQL CE 4.0 provider.
                var kapcsolat = new System.Data.EntityClient.EntityConnectionStringBuilder
                {
                    Provider = "System.Data.SqlServerCe.4.0",
                    ProviderConnectionString = "Data source =" + sdf,
                    Metadata = "res://*/ElozoEviDB.DBGalnoDorElozoEv.csdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.ssdl|res://*/ElozoEviDB.DBGalnoDorElozoEv.msl"
                };
                using (var db = new Ber.ElozoEviDB.DBGalnoDorElozoEvEntities(kapcsolat.ToString()))
                {
                    // CreateDatabase builds the file and its tables from the previous-year model,
                    // so the schema is exactly the one that model maps.
                    db.CreateDatabase();
                    // The VERZIO row carries the version under test; the tests below expect 35 to
                    // be accepted and 34 to be refused.
                    db.VERZIO.AddObject(PeldaAdatok.Kitolt(new Ber.ElozoEviDB.VERZIO { Verzio1 = verzio }));
                    // Every copied company starts from the current database's template company, so
                    // that company must exist there; First throws otherwise.
                    VALLAL minta = Adatbazis.DB.DbGalnoDor.VALLAL.First(v => v.VAzon == Adatbazis.DB.PeldaCegVAzon);
                    // The template company's MEP row is copied only once, because every company
                    // below is a copy of that same company.
                    db.MEP.AddObject(Masol(Adatbazis.DB.DbGalnoDor.MEP.First(m => m.MEPAZON == minta.MEP), new Ber.ElozoEviDB.MEP()));
                    foreach (string ceg in cegek)
                    {
                        // Each entry is id|name|surname|tax id, with an optional fifth part for
                        // the employment kind, for example "0261|Tavalyi Egy
                        // Kft.|Molnár|8555555555".
                        string[] r = ceg.Split('|');
                        // The copy takes the template's scalar values, and then the id and name
                        // are replaced before Kitolt is called.
                        var v = Masol(minta, new Ber.ElozoEviDB.VALLAL());
                        v.VAzon = r[0];
                        v.VNEV = r[1];
                        PeldaAdatok.Kitolt(v);
                        var sz = PeldaAdatok.Kitolt(new Ber.ElozoEviDB.SZEMELY { VAzon = r[0], VEZNEV = r[2], UTONEV = "Tavalyi", ADOAZON = r[3] });
                        // Without a fifth part the person is Alkalmazott. Every person gets the
                        // same main-job employment with 40 weekly hours.
                        sz.JOGVISZONY.Add(PeldaAdatok.Kitolt(new Ber.ElozoEviDB.JOGVISZONY { FoglalkozasJellege = r.Length > 4 ? r[4] : Allando.FoglalkoztatasJellege.Alkalmazott, FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1, BELEPES = new DateTime(2014, 1, 1), HETIMIDO = 40 }));
                        v.SZEMELY.Add(sz);
                        db.VALLAL.AddObject(v);
                    }
                    // One SaveChanges writes the version, the MEP row and every company with its
                    // person.
                    db.SaveChanges();
                }
            });
            string ini = Path.Combine(mappa, "beallitasok.ini");
            // The settings file names the .sdf under SQLCEDBEleresiUt with LokalisHasznalat=1. The
            // tests put its returned path into ElozoEviINIFile.
            File.WriteAllText(ini, "[Beallitasok]\nLokalisHasznalat=1\nSQLCEDBEleresiUt=" + sdf + "\n", Encoding.UTF8);
            return ini;
        }

        [Fact]
        public void PreviousYearImportTakesTheChosenCompaniesWithTheirPeople()
        {
            // Two version-35 companies are created for the main import; 0262 is unticked later.
            string ini = ElozoEviAdatbazis(Path.Combine(ber.Mappa, "elozo"), 35, "0261|Tavalyi Egy Kft.|Molnár|8555555555", "0262|Tavalyi Kettő Bt.|Balogh|8666666666");
            try
            {
                // A previous-year settings file that is not there: the screen says where to set it and offers nothing.
                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = Path.Combine(ber.Mappa, "nincs", "beallitasok.ini"));
                ber.Fomenu();
                ber.Menu("Átvétel az előző évi programból");
                var nincs = ber.Ablak<AdatokAtveteleElozoEvForm>();
                ber.Varakozas(300);
                Assert.Contains("A program nem találja az előző évi adatbázist", ber.Uzenetek.Last());
                // An empty grid shows that no company was offered.
                Assert.Equal(0, ber.Ui(() => BerProgram.Mezo<DataGridView>(nincs, "GridView").Rows.Count));
                ber.Ui(() => BerProgram.Mezo<Button>(nincs, "megseButton").PerformClick());

                // A previous-year program not updated to its last version (35): refused, nothing can be taken.
                string regi = ElozoEviAdatbazis(Path.Combine(ber.Mappa, "elozo34"), 34, "0263|Régi Kft.|Hajdu|8777777777");
                // The form opened next reads the version-34 database.
                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = regi);
                ber.Fomenu();
                ber.Menu("Átvétel az előző évi programból");
                var hibas = ber.Ablak<AdatokAtveteleElozoEvForm>();
                ber.Varakozas(300);
                Assert.Contains("Az előző évi program verziója nem az aktuális", ber.Uzenetek.Last());
                // A disabled OK button together with an empty grid means nothing can be taken from
                // version 34.
                Assert.False(ber.Ui(() => BerProgram.Mezo<Button>(hibas, "OKButton").Enabled));
                Assert.Equal(0, ber.Ui(() => BerProgram.Mezo<DataGridView>(hibas, "GridView").Rows.Count));
                ber.Ui(() => BerProgram.Mezo<Button>(hibas, "megseButton").PerformClick());

                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = ini);
                ber.Fomenu();
                ber.Menu("Átvétel az előző évi programból");
                var form = ber.Ablak<AdatokAtveteleElozoEvForm>();
                ber.Varakozas(300);
                ber.Ui(() =>
                {
                    var grid = BerProgram.Mezo<DataGridView>(form, "GridView");
                    // Row tags carry the company ids, in the order 0261, 0262.
                    Assert.Equal(new[] { "0261", "0262" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Tag).ToArray());
                    // Unticking row 1 leaves only 0261 selected.
                    grid.Rows[1].Cells["KIVALASZT"].Value = false;
                    // Only the company master data box stays ticked; every other option is off for
                    // this run.
                    BerProgram.Mezo<CheckBox>(form, "TorzsadatokChBox").Checked = false;
                    BerProgram.Mezo<CheckBox>(form, "TorzsadatokTolreseChBox").Checked = false;
                    BerProgram.Mezo<CheckBox>(form, "cegTorzsadatChBox").Checked = true;
                    BerProgram.Mezo<CheckBox>(form, "SzamfejtesAdatokChBox").Checked = false;
                    BerProgram.Mezo<CheckBox>(form, "EgyszFoglChBox").Checked = false;
                    BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
                });
                ber.Varakozas(300);

                ber.Ui(() =>
                {
                    var db = Adatbazis.DB.DbGalnoDor;
                    VALLAL v = db.VALLAL.FirstOrDefault(c => c.VAzon == "0261");
                    // On failure, the message joins all program messages to show why 0261 is
                    // missing.
                    Assert.True(v != null, string.Join(" | ", ber.Uzenetek));
                    Assert.Equal("Tavalyi Egy Kft.", v.VNEV);
                    Assert.Equal("Molnár", v.SZEMELY.Single().VEZNEV);
                    // The imported company also gets a NAPTAR row, while the unticked 0262 is
                    // never created.
                    Assert.True(db.NAPTAR.Any(n => n.VAzon == "0261"));
                    Assert.False(db.VALLAL.Any(c => c.VAzon == "0262"));
                });
                ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
            }
            finally
            {
                // ElozoEviINIFile is global program state. Clearing it in finally keeps this
                // test's settings file away from later tests, even when an assert fails.
                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = "");
            }
        }
        [Fact]
        public void PreviousYearSimplifiedEmploymentIsTakenOnceIntoTheCompanyTakenBeforeEvenWhenRepeated()
        {
            // 0266 is an ordinary company. 0267's only person is employed as
            // EgyszerusitettFoglalkoztats through the fifth part of its entry.
            string ini = ElozoEviAdatbazis(Path.Combine(ber.Mappa, "elozoEgysz"), 35, "0266|Tavalyi Három Kft.|Tóth|8111111119",
                "0267|Alkalmi Kft.|Szabó|8999999999|" + Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats);
            try
            {
                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = ini);
                // First the company alone, then its simplified employment, twice.
                foreach (bool egyszFogl in new[] { false, true, true })
                {
                    // The passes run false, true, true. The first takes 0267 with company master
                    // data only; the next two take only the simplified employment data.
                    ber.Fomenu();
                    ber.Menu("Átvétel az előző évi programból");
                    var form = ber.Ablak<AdatokAtveteleElozoEvForm>();
                    ber.Varakozas(300);
                    ber.Ui(() =>
                    {
                        // Row 0, which is 0266 since rows come in id order as in the test above,
                        // is unticked on every pass, leaving 0267 as the only company chosen.
                        BerProgram.Mezo<DataGridView>(form, "GridView").Rows[0].Cells["KIVALASZT"].Value = false;
                        BerProgram.Mezo<CheckBox>(form, "TorzsadatokChBox").Checked = false;
                        BerProgram.Mezo<CheckBox>(form, "TorzsadatokTolreseChBox").Checked = false;
                        BerProgram.Mezo<CheckBox>(form, "SzamfejtesAdatokChBox").Checked = false;
                        // The two boxes are always set to opposite values, so each pass asks for
                        // exactly one of the two kinds of data.
                        BerProgram.Mezo<CheckBox>(form, "EgyszFoglChBox").Checked = egyszFogl;
                        BerProgram.Mezo<CheckBox>(form, "cegTorzsadatChBox").Checked = !egyszFogl;
                        BerProgram.Mezo<Button>(form, "OKButton").PerformClick();
                    });
                    ber.Varakozas(300);
                    // The form is closed after each pass, so the next pass opens a new one from
                    // the main menu.
                    ber.Ui(() => BerProgram.Mezo<Button>(form, "megseButton").PerformClick());
                }

                ber.Ui(() =>
                {
                    VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(c => c.VAzon == "0267");
                    Assert.True(v != null, string.Join(" | ", ber.Uzenetek));
                    // Exactly one person after two simplified-employment passes shows that the
                    // repeat did not add Szabó a second time.
                    Assert.True(v.SZEMELY.Count() == 1, string.Join(" | ", ber.Uzenetek));
                    SZEMELY sz = v.SZEMELY.Single();
                    Assert.Equal("Szabó", sz.VEZNEV);
                    Assert.Equal(Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats, sz.JOGVISZONY.Single().FoglalkozasJellege);
                    // 0266 was unticked on every pass, so it was never created.
                    Assert.False(Adatbazis.DB.DbGalnoDor.VALLAL.Any(c => c.VAzon == "0266"));
                });
            }
            finally
            {
                ber.Ui(() => Globalis.kozoasApplikaciosAdatok.ElozoEviINIFile = "");
            }
        }
            /// <summary> Column names of the DOS program's tables as the import reads them (all character fields unless a value says otherwise). </summary>
        private const string DosVallal = "VKOD,VNEV,SZVNEV,VTIPUS,ADOSZAM,IRSZAM,HELYSEG,UTCA,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,VANLEVCIM,IRSZAM2,HELYSEG2,UTCA2,KOZTER2,HAZSZAM2,EPULET2,LEPCSO2,EMELET2,AJTO2,ALLAM2,"
            + "ADOFIZMOD,BANKSZ95,BETSZABSZ,CEGJEGYZ,CEGVEGE,EBNYILV,ELLJAZON,ELLJBIZ,ELLJEGYZ,ELLJNEV,EMAIL,FELSZKOD,FELVEG,FOREIGNID,KELLKTG,KSHSZAM,MAXTORA,NAPTARKUL,TBFOLYO,TBIG,TBJ56A,TBKIFHELY,TBSZAM8,TELEFON,UGYINT,VKEPV,ALAKUL";
        /// <summary>
        /// Same form as DosVallal; for tagalk, the repeated groups from DosTagalkCsoportok are
        /// appended after this list.
        /// </summary>
        private const string DosTagalk = "NEV,SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,"
            + "TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,"
            + "FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,"
            + "EVATBALAP,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,"
            + "MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,GYEREK,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,KEDVGYER,GYERKORR,JARFOGYAT,FOGYATJK,FOGYATJV,KORKMD,KORKMENT,VESZMKOR,KORKMH,"
            + "KEDV55,MINJARAL,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,AKERTAM,AKERMAX,HALLGMSZ,KTGHELY,BEDOLG,SZOCSZOV,SZOCSZOVD,"
            + "NOLENDBER,SZABAREGY,CSJKNEM,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,SZABVEZ";

        /// <summary> The tagalk columns of the twelve deduction, nine supplement, nine benefit and six social-security groups. </summary>
        private static IEnumerable<string> DosTagalkCsoportok()
        {
            // Yields 12 × 11 + 9 × 6 + 6 × 4 = 210 names, grouped by index: LEVKOD1 through
            // LETILT1, then LEVKOD2, and so on. The longest, such as LEVKCIM12, still fit the
            // 11-byte name field.
            foreach (int i in Enumerable.Range(1, 12))
                foreach (string m in new[] { "LEVKOD", "LEVFT", "LEVSZAZ", "LEVSZMI", "LEVMAX", "LEVBANK", "LEVKEDV", "LEVKCIM", "LEVKOZL", "LEVHAT", "LETILT" })
                    yield return m + i;
            // The POT and KTG columns share the same nine indexes.
            foreach (int i in Enumerable.Range(1, 9))
                foreach (string m in new[] { "POTKOD", "POTMERT", "KTGKOD", "KTGOSSZ", "KTGALAP", "KTGSZAZ" })
                    yield return m + i;
            foreach (int i in Enumerable.Range(1, 6))
                foreach (string m in new[] { "ELLKOD", "ELLATAS", "ELLTAJ", "ELLIDO" })
                    yield return m + i;
        }

        /// <summary> A table whose rows give values by column name; a column is D for dates, N for numbers, else C. </summary>
        private static void DosTabla(string mappa, string tabla, IEnumerable<string> oszlopok, params Dictionary<string, object>[] sorok)
        {
            // Distinct keeps only the first place of a repeated name, so each column appears once
            // in the header.
            List<string> nevek = oszlopok.Distinct().ToList();
            string[] mezok = nevek.Select(n =>
            {
                // A column's type comes from the first row that gives it a non-null value; later
                // rows are not checked.
                object v = sorok.Select(r => r.ContainsKey(n) ? r[n] : null).FirstOrDefault(x => x != null);
                // DateTime gives D8, int or decimal gives N12 with no decimals, and anything else,
                // or no value at all, gives C40. So HONAP 3 becomes N12, and a column no row fills
                // is a blank C40.
                return n + (v is DateTime ? ":D8" : v is int || v is decimal ? ":N12" : ":C40");
            }).ToArray();
            // Each row is laid out in the same column order, with null for any name it lacks. A
            // table given no rows has only its header.
            Dbf(mappa, tabla, mezok, sorok.Select(r => nevek.Select(n => r.ContainsKey(n) ? r[n] : null).ToArray()).ToArray());
        }

        /// <summary> The DOS program's data folder: vallal and BIZTOSIT, and the company's VKOD.yy and VKOD.yy-1 folders with two employees. </summary>
        private static void DosMappa(string mappa, string vkod, string ev, string elozoEv)
        {
            // The root vallal table holds the one company under vkod, with its name, tax number,
            // address and a few codes.
            DosTabla(mappa, "vallal", DosVallal.Split(','), new Dictionary<string, object> { { "VKOD", vkod }, { "VNEV", "DOS Kft." }, { "ADOSZAM", "11223344241" }, { "IRSZAM", "9700" }, { "HELYSEG", "Szombathely" }, { "UTCA", "Fő" }, { "KOZTER", "utca" }, { "HAZSZAM", "1" }, { "VTIPUS", "1" }, { "TBIG", "01" } });
            // BIZTOSIT is written with its columns but no rows.
            DosTabla(mappa, "BIZTOSIT", new[] { "BIZTOSKOD", "BIZTOSNEV", "BIRSZAM", "BHELYSEG", "BUTCA", "BKOZTER", "BHAZSZAM", "BEPULET", "BLEPCSO", "BEMELET", "BAJTO" });
            // Company folders are named VKOD.yy. The 2015 test gets 0271.15 and 0271.14; the 2014
            // test gets 0272.14 and 0272.13.
            string ceg = Path.Combine(mappa, vkod + "." + ev), tavaly = Path.Combine(mappa, vkod + "." + elozoEv);
            DosTabla(ceg, "KONSTANS", new[] { "VALT", "ERTEK" }, new Dictionary<string, object> { { "VALT", "Kszakkar" }, { "ERTEK", "1" } });
            // Both employees differ only in tax id, names and entry date. HAVIBER 250000 and
            // HETIMIDO 40 become N12 columns, and SZULIDO and BELEPES become D8.
            Func<string, string, string, DateTime, Dictionary<string, object>> dolgozo = (adoazon, vnev, knev, belepes) => new Dictionary<string, object>
            {
                { "NEV", vnev + " " + knev }, { "SZEMSZAM", adoazon }, { "VEZNEV", vnev }, { "UTONEV", knev }, { "SZULIDO", new DateTime(1975, 6, 1) }, { "NEME", "2" },
                { "TAJ", "111222333" }, { "FOGJEL", "2" }, { "FOMENY", "1" }, { "BELEPES", belepes }, { "HAVIBER", 250000 }, { "HETIMIDO", 40 }, { "TELJ_RESZ", "T" }, { "BERFORM", "1" }, { "MUNKAKOR", "titkár" }
            };
            // tagalk holds Szűcs before Bodnár; the form lists them the other way round, as
            // DosAtvetel checks.
            DosTabla(ceg, "tagalk", DosTagalk.Split(',').Concat(DosTagalkCsoportok()), dolgozo("8123123123", "Szűcs", "Anikó", new DateTime(2012, 5, 2)), dolgozo("8321321321", "Bodnár", "Géza", new DateTime(2015, 2, 1)));
            // The remaining person tables exist with only SZEMSZAM and TAJ columns and no rows.
            foreach (string t in new[] { "levonas", "nemrend", "potlek", "ktgter", "TBELL", "KTGHELY", "EKARTYA", "TAVDIJ", "WTAVDIJ" })
                DosTabla(ceg, t, new[] { "SZEMSZAM", "TAJ" });
            // The 2014 program keeps last year's monthly tables in its own folder.
            var havi = new[] { "SZEMSZAM", "HONAP", "SZABNAP", "EBALAP", "NEMREND1", "NEMREND2", "NEMREND3", "NEMREND4", "NEMREND5", "NEMREND6", "EUJARP", "EUJARM", "TAVOL", "LEVONAS", "KIFIZ", "KATA", "EZREGI" }
                .Concat(Enumerable.Range(1, 12).SelectMany(i => new[] { "LEVKOD" + i, "LEVFT" + i, "LEVSZ" + i }));
            // Szűcs was paid twice in last year's March: two monthly rows of the same month.
            var marcius = new[] { new Dictionary<string, object> { { "SZEMSZAM", "8123123123" }, { "HONAP", 3 }, { "LEVONAS", 10000 }, { "KIFIZ", 150000 } },
                new Dictionary<string, object> { { "SZEMSZAM", "8123123123" }, { "HONAP", 3 }, { "LEVONAS", 0 }, { "KIFIZ", 20000 } } };
            // ALKTB14 and TAGTB14 go into the company folder in both tests. havi has 17 columns
            // plus LEVKOD, LEVFT and LEVSZ for 1 to 12, 53 in all.
            DosTabla(ceg, "ALKTB14", havi, marcius);
            DosTabla(ceg, "TAGTB14", havi);
            // The previous-year folder gets ALKTB and TAGTB named after elozoEv, with fewer
            // columns. ALKTB holds the same two March rows, so the rows are there whichever folder
            // the import reads.
            DosTabla(tavaly, "ALKTB" + elozoEv, new[] { "SZEMSZAM", "HONAP", "EBALAP", "NEMREND1", "NEMREND2", "NEMREND3", "NEMREND4", "NEMREND5", "NEMREND6", "EUJARP", "EUJARM", "TAVOL", "LEVONAS", "KIFIZ", "EZREGI" }, marcius);
            DosTabla(tavaly, "TAGTB" + elozoEv, new[] { "SZEMSZAM", "HONAP", "EBALAP", "EUJARP", "KATA", "EZREGI" });
        }

        [Fact]
        public void Dos2014ImportMakesTheCompanyWithTheChosenEmployees()
        {
            // The 2014 run writes 0272.14 and 0272.13, so the March rows are in ALKTB14 of the
            // company folder and in ALKTB13 of the previous-year folder.
            DosAtvetel<UgyfelekAtveteleDosbol2014Form>("Átvétel 2014-es DOS-os programból", "0272", "14", "13");
        }

        [Fact]
        public void Dos2015ImportMakesTheCompanyWithTheChosenEmployees()
        {
            // The 2015 run writes 0271.15 and 0271.14, with ALKTB14 in both.
            DosAtvetel<UgyfelekAtveteleDosbol2015Form>("Átvétel 2015-es DOS-os programból", "0271", "15", "14");
        }

        /// <summary> A DOS program's folder for the year (one company, two people) imported through the menu's form: a wrong
        /// folder is reported, then the company is taken with the one person left ticked. </summary>
        private void DosAtvetel<T>(string menu, string vazon, string ev, string elozoEv) where T : Form
        {
            // Each year gets its own dosYY folder under ber.Mappa, so the two tests never
            // overwrite each other's tables.
            string mappa = Path.Combine(ber.Mappa, "dos" + ev);
            DosMappa(mappa, vazon, ev, elozoEv);
            ber.Fomenu();
            ber.Menu(menu);
            var form = ber.Ablak<T>();

            // A wrong folder (no vallal table) is reported and lists nothing.
            ber.Ui(() =>
            {
                // ber.Mappa holds no vallal table of its own, so opening it must fail.
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = ber.Mappa;
                BerProgram.Mezo<Button>(form, "UtvonalMegnyitButton").PerformClick();
            });
            ber.Varakozas(200);
            Assert.Contains("nem sikerült megnyitni a vállalat adatbázist", ber.Uzenetek.Last());

            ber.Ui(() =>
            {
                BerProgram.Mezo<TextBox>(form, "eleresiUtTextBox").Text = mappa;
                BerProgram.Mezo<Button>(form, "UtvonalMegnyitButton").PerformClick();
                var cegek = BerProgram.Mezo<DataGridView>(form, "VallalatGridView");
                Assert.Equal(1, cegek.Rows.Count);
                // The single company row is made current before MegnyitButton, which fills the
                // person grid for it.
                cegek.CurrentCell = cegek.Rows[0].Cells[0];
                BerProgram.Mezo<Button>(form, "MegnyitButton").PerformClick();
                var szemelyek = BerProgram.Mezo<DataGridView>(form, "SzemelyGridView");
                // SZNEV lists Bodnár before Szűcs, so unticking row 0 leaves only Szűcs to import.
                Assert.Equal(new[] { "Bodnár Géza", "Szűcs Anikó" }, szemelyek.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SZNEV"].Value)).ToArray());
                szemelyek.Rows[0].Cells["KELL"].Value = false;
                BerProgram.Mezo<Button>(form, "atvetelButton").PerformClick();
            });
            ber.Varakozas(300);

            ber.Ui(() =>
            {
                VALLAL v = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(c => c.VAzon == vazon);
                Assert.True(v != null, string.Join(" | ", ber.Uzenetek));
                Assert.Equal("DOS Kft.", v.VNEV);
                SZEMELY sz = v.SZEMELY.Single();
                Assert.Equal("Szűcs", sz.VEZNEV);
                JOGVISZONY j = sz.JOGVISZONY.Single();
                Assert.Equal(new DateTime(2012, 5, 2), j.BELEPES);
                // BELEPES and HAVIBER come from Szűcs's tagalk row, not from the monthly tables.
                Assert.Equal(250000m, j.HAVIBER);
                // Her March net wage is the sum of both rows: 150 000 + 10 000 + 20 000.
                Assert.Equal(180000m, j.TavolletAdatok.Single(t => t.Idoszak == new DateTime(Globalis.SzamfejtesiEvInt - 1, 3, 1)).NettoBerOsszeg);
                // The new company is also expected to get a NAPTAR row.
                Assert.True(Adatbazis.DB.DbGalnoDor.NAPTAR.Any(n => n.VAzon == vazon));
            });
            ber.Ui(() => BerProgram.Mezo<Button>(form, "nincsAtvetelButton").PerformClick());
        }
    }
}
