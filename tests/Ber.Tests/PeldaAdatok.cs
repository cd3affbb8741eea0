using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber.Tests
{
    /// <summary>
    /// Test helper: sample data written through the program's own EF context (Adatbazis.DB), on the UI thread:
    /// a company copied from the template company 1000 (with its calendar) and people with employment relationships.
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

        /// <summary> A new company (VAzon, name) with the template company's settings and calendar. </summary>
        public static VALLAL Ceg(BerProgram ber, string vazon, string nev)
        {
            return ber.Ui(() =>
            {
                var db = Adatbazis.DB.DbGalnoDor;
                VALLAL minta = db.VALLAL.First(v => v.VAzon == Adatbazis.DB.PeldaCegVAzon);
                var ceg = new VALLAL();
                foreach (PropertyInfo p in typeof(VALLAL).GetProperties().Where(p => p.CanWrite && p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), true).Any()))
                    p.SetValue(ceg, p.GetValue(minta, null), null);
                ceg.VAzon = vazon;
                ceg.VNEV = nev;
                db.VALLAL.AddObject(ceg);
                foreach (NAPTAR n in db.NAPTAR.Where(n => n.VAzon == Adatbazis.DB.PeldaCegVAzon).ToList())
                {
                    var uj = new NAPTAR();
                    foreach (PropertyInfo p in typeof(NAPTAR).GetProperties().Where(p => p.CanWrite && p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), true).Any()))
                        p.SetValue(uj, p.GetValue(n, null), null);
                    uj.VAzon = vazon;
                    db.NAPTAR.AddObject(uj);
                }
                db.SaveChanges();
                return ceg;
            });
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
