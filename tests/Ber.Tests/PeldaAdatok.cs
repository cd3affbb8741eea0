using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber.Tests
{
    /// <summary>
    /// Test helper: sample data on the UI thread: a company made through the client list as a DEMO user makes it, and
    /// people with employment relationships written through the program's own EF context (Adatbazis.DB).
    /// Required text and date columns that a test does not set get plain values.
    /// </summary>
    public static class PeldaAdatok
    {
        public static readonly DateTime EvEleje = new DateTime(2015, 1, 1);

        /// <summary> Fills every non-nullable string (with "") and DateTime (with 2015-01-01) property left empty. </summary>
        public static T Kitolt<T>(T entitas) where T : EntityObject
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                var attr = p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), true).Cast<EdmScalarPropertyAttribute>().FirstOrDefault();
                if (attr == null || attr.IsNullable || !p.CanWrite)
                    continue;
                if (p.PropertyType == typeof(string) && p.GetValue(entitas, null) == null)
                    p.SetValue(entitas, "", null);
                else if (p.PropertyType == typeof(DateTime) && (DateTime)p.GetValue(entitas, null) == DateTime.MinValue)
                    p.SetValue(entitas, EvEleje, null);
            }
            return entitas;
        }

        /// <summary>
        /// A new company made as a DEMO user makes it, in Ügyféltörzs: the live companies are deleted first (Törlés, Igen,
        /// Igen: the single-company DEMO opens Felvitel only on a list with none), then the company is added (Felvitel) with
        /// its code, name, type and health fund; the company screen copies the template company's calendar.
        /// </summary>
        public static VALLAL Ceg(BerProgram ber, string vazon, string nev)
        {
            return ber.Ui(() =>
            {
                UgyfelListaForm lista = UgyfelLista();
                var grid = BerProgram.Mezo<DataGridView>(lista, "GridView");
                if (grid.Rows.Count > 0)
                {
                    for (int i = grid.Rows.Count; i > 0; i--)
                    {
                        grid.CurrentCell = grid.Rows[0].Cells[0];
                        ber.Valaszok.Enqueue("Igen");
                        ber.Valaszok.Enqueue("Igen");
                        BerProgram.Mezo<Button>(lista, "torlesButton").PerformClick();
                    }
                    lista = UgyfelLista();
                }
                BerProgram.Mezo<Button>(lista, "felvitelButton").PerformClick();
                CegTorzsForm torzs = Application.OpenForms.OfType<CegTorzsForm>().Last(f => f.Visible);
                var mezok = BerProgram.Mezo<Dictionary<string, Control>>(torzs, "mezoVezerlok");
                BerProgram.Mezo<TextBox>(torzs, "vazonTextBox").Text = Segedeszkoz.VAzonMegjelenitFormara(vazon);
                mezok["VNEV"].Text = nev;
                ((ListaUserControl)mezok["VTIPUS"]).KivalasztottAzon = Allando.VallalkozasTipusa.Tarsas;
                ((ListaUserControl)mezok["MEP"]).KivalasztottAzon = "01";
                BerProgram.Mezo<Button>(torzs, "okButton").PerformClick();
                BerProgram.Mezo<Button>(lista, "MegseButton").PerformClick();
                return Adatbazis.DB.DbGalnoDor.VALLAL.Single(v => v.VAzon == vazon);
            });
        }

        private static UgyfelListaForm UgyfelLista()
        {
            Program.foForm.MenuKivalasztas("Ügyféltörzs", 0);
            return Application.OpenForms.OfType<UgyfelListaForm>().Last(f => f.Visible);
        }

        /// <summary> Whether the company is live (the client list shows it): not deleted by a company made since. </summary>
        public static bool Elo(BerProgram ber, string vazon)
        {
            return ber.Ui(() => Adatbazis.DB.Vallalatok().Any(v => v.VAzon == vazon));
        }

        /// <summary>
        /// A company made beside the live ones, as DEMO lets a user have more: the live companies are saved (Mentés
        /// készítése), the new company is made in their place (Ceg), and the saved ones are restored beside it under their
        /// own codes (Mentés visszatöltése; for a single company its code is taken by clicking its row, as the user does).
        /// </summary>
        public static VALLAL CegMelle(BerProgram ber, string vazon, string nev)
        {
            string mappa = Path.Combine(ber.Mappa, "mentes-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(mappa);
            using (new SablonAProgramMellett())
                ber.Ui(() =>
                {
                    Program.foForm.MenuKivalasztas("Mentés készítése", 0);
                    var mentes = Application.OpenForms.OfType<AdatokArchivalasaForm>().Last(f => f.Visible);
                    BerProgram.Mezo<TextBox>(mentes, "dirPathTextBox").Text = mappa;
                    BerProgram.Mezo<Button>(mentes, "kivalasztButton").PerformClick();
                });
            string zip = Directory.GetFiles(mappa, "*.zip").Single();
            VALLAL ceg = Ceg(ber, vazon, nev);
            ber.Ui(() =>
            {
                Program.foForm.MenuKivalasztas("Mentés visszatöltése", 0);
                var vissza = Application.OpenForms.OfType<AdatokArchivalasaForm>().Last(f => f.Visible);
                BerProgram.Mezo<TextBox>(vissza, "dirPathTextBox").Text = zip;
                BerProgram.Mezo<Button>(vissza, "BetoltButton").PerformClick();
                if (BerProgram.Mezo<DataGridView>(vissza, "GridView").Rows.Count == 1)
                    typeof(AdatokArchivalasaForm).GetMethod("GridView_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(vissza, new object[] { BerProgram.Mezo<DataGridView>(vissza, "GridView"), new DataGridViewCellEventArgs(0, 0) });
                BerProgram.Mezo<Button>(vissza, "kivalasztButton").PerformClick();
            });
            return ceg;
        }

        /// <summary>
        /// The program reads files it ships from Application.StartupPath (Mentes the empty template backup.sdf, ValtozasokForm
        /// valtozasok.txt), which in this test process is the test host's folder, not the folder of Ber.exe: the file is put
        /// there while it is needed, as the installer puts it next to Ber.exe.
        /// </summary>
        public sealed class SablonAProgramMellett : IDisposable
        {
            private readonly string cel;
            private readonly bool masolt;

            public SablonAProgramMellett(string fajlNev = "backup.sdf")
            {
                cel = Path.Combine(Application.StartupPath, fajlNev);
                string bin = Path.GetDirectoryName(new Uri(typeof(PeldaAdatok).Assembly.CodeBase).LocalPath);
                if (!File.Exists(cel))
                {
                    File.Copy(Path.Combine(bin, fajlNev), cel);
                    masolt = true;
                }
            }

            public void Dispose()
            {
                if (masolt)
                    File.Delete(cel);
            }
        }

        /// <summary> A person of the company with one employment relationship of the given kind (Allando.FoglalkoztatasJellege) from 2015-01-01. </summary>
        public static JOGVISZONY Szemely(BerProgram ber, string vazon, string vezeteknev, string utonev, string jelleg, Action<SZEMELY, JOGVISZONY> beallitas = null)
        {
            return ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                var sz = new SZEMELY { VAzon = vazon, VEZNEV = vezeteknev, UTONEV = utonev };
                var j = new JOGVISZONY { FoglalkozasJellege = jelleg, SZEMELY = sz };
                if (beallitas != null)
                    beallitas(sz, j);
                Kitolt(sz);
                Kitolt(j);
                db.SZEMELY.AddObject(sz);
                db.SaveChanges();
                return j;
            });
        }

        /// <summary> A full-time monthly-paid employment with the defaults of the relationship screens (JogviszonyTorzsForm,
        /// EgyszTablazatosRogzitesForm), for a relationship written straight into the database. </summary>
        public static void Alkalmazott(JOGVISZONY j, decimal haviBer)
        {
            j.BELEPES = PeldaAdatok.EvEleje;
            j.FOGMOD = Allando.FoglalkoztatasModja.FoFoglalkozas1;
            j.MUNKATR = Allando.MunkaidoTipus.TeljesT;
            j.HETIMIDO = 40;
            j.KERETHO = 1;
            j.BERFORM = Allando.BerezesiForma.Ido1;
            j.HAVIBER = haviBer;
            j.ORABER = 0;
            j.KTGELSZ = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
            j.ELLEVONMOD = Allando.SZJAFizetesModja.IgenI;
            j.TavolletiDijSzamitasiMod = Allando.TavolletiDijSzamMod.TModszerT;
            j.ALKMINAZON = "1";
            j.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
            j.SZAKMTEBE = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
            j.EltartottKedvMegosztasMod = (short)Segedeszkoz.toDecimal(Allando.EltartottMegosztasMod.Nincs1);
            j.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            j.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
            j.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
            j.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM;
            // The relationship form wants a FEOR code for an employee (fEORListaControl.LehetUres); an office job, not group 9.
            j.FEORSZAM = "4111";
        }
    }
}
