/*
 * Collects per-month amounts for ledger items in a summary calculation, keyed by item identifier,
 * along with each item's name and booking accounts loaded from the database.
 * OsszesitoAdatDictionary creates one OsszesitoAdat per key on its first write and stores values
 * for the month last set through AktualisHonap. It can re-key an item under its identifier plus a
 * dynamic sub-identifier, which gives the item a more specific name and booking. OsszesitoAdat
 * turns values into display strings and returns "0" or an empty string for zero totals, depending
 * on the item's MindigLatszik setting. EzerreKerekit rounds amounts to thousands and carries the
 * accumulated rounding difference per identifier into the next call.
 */
using ClassExtensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.Data.Objects;

namespace Ber
{
    partial class OsszesitoSzamitas
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        class OsszesitoAdat {
            /// <summary>
            /// The values match the integer stored in KontirElem.MindigLatszik: Nem hides zero
            /// totals, Igen always shows "0", and Feltetellel shows "0" only while
            /// FeltetellelLatszik_mostLatszik is true.
            /// </summary>
            public enum MindigLatszik {Nem=0, Igen=1, Feltetellel=2};

            /// <summary>
            /// Placed before names read from the detail tables in DinamikusAzonositoBeallit, so
            /// dynamic sub-items appear indented under their parent.
            /// </summary>
            const string Bekezdes = " -";

            /// <summary>
            /// Consulted only for items whose MindigLatszik is Feltetellel. Both the constructor
            /// and EzerreKerekit reset it to false.
            /// </summary>
            public bool FeltetellelLatszik_mostLatszik
            {
                get;set;
            }
            
            #region static properties

            /// <summary>
            /// Shared by all instances. ListakFrissitese must fill it before any OsszesitoAdat is
            /// constructed, because the constructor searches it directly.
            /// </summary>
            static private List<KontirElem> elemek;
            static private List<KontirElemAdat> adatok;

            /// <summary>
            /// Reloads both lookup lists from the database. The OsszesitoAdatDictionary constructor
            /// calls it, so each new dictionary works from current data.
            /// </summary>
            static public void ListakFrissitese()
            {
                elemek = Adatbazis.DB.DbGalnoDor.KontirElem.ToList();
                adatok = Adatbazis.DB.vallalat.KontirElemAdat.ToList();
            }
            #endregion

            public KontirElem kontirElem;
            public string Megnevezes;
            /// <summary>
            /// Returns an empty string for an identifier that was not found among the cached items.
            /// </summary>
            public string Sorrend {
                get {
                    if (kontirElem == null) return "";
                    return kontirElem.KepernyoSorrend;
                }
            }
            public string Konyveles;
            public string Tartozik;
            public string Kovetel;

            string DinamikusAzonosito;

            /// <summary>
            /// Resolves the identifier against the cached items. An unknown identifier keeps a null
            /// kontirElem and gets an error text as its name.
            /// </summary>
            public OsszesitoAdat(string KontirAzonosito)
            {
                kontirElem = elemek.FirstOrDefault(e => e.Azonosito == KontirAzonosito);
                if (kontirElem != null)
                {
                    Megnevezes = kontirElem.Megnevezes;
                }
                else
                {
                    Megnevezes = "Hiba! Nincs kitöltve!";
                }

                // For a non-dynamic item, where a null Dinamikus counts as false, the first
                // matching booking row fills Konyveles, Tartozik and Kovetel. This happens only
                // when both account numbers are non-empty; otherwise the three fields stay null.
                if (kontirElem != null && (kontirElem.Dinamikus ?? false) == false)
                {
                    var k = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito);

                    if (k != null
                        && k.TartozikSzamla != ""
                        && k.KovetelSzamla != ""
                        )
                    {
                        //nem dinamikus tétel, kell, hogy legyen teljes könyvelési adat ...
                        Konyveles = k.KonyvNaplo + " T:" + k.TartozikSzamla + "/K:" + k.KovetelSzamla;
                        Tartozik = k.TartozikSzamla;
                        Kovetel = k.KovetelSzamla;
                    }
                }
                //alapból nem látszik
                FeltetellelLatszik_mostLatszik = false;
            }

            /// <summary>
            /// Index 0 holds month 1 and index 11 holds month 12. Null means no value was set for
            /// that month.
            /// </summary>
            private decimal?[] Ertek = new decimal?[12];


            /// <summary>
            /// Months outside 1..12 are silently ignored, including month 0 when AktualisHonap was
            /// never set.
            /// </summary>
            public void ErtekBeallit(int honap, decimal? ertek)
            {
                if (honap < 1 || honap > 12) return;
                Ertek[honap - 1] = ertek;
            }

            public decimal? ErtekLekerdez(int honap)
            {
                if (honap < 1 || honap > 12) return null;
                return Ertek[honap - 1];
            }

            /// <summary>
            /// Csak olyannal tér vissza, amelyik 0-nál nagyobb, vagy éppen 0 és kötelező a 0 kiírása
            /// </summary>
            public string OsszegLekerdez(int tol, int ig)
            {
                // Sums months tol through ig inclusive, passing each value through Kerekit and
                // counting null as 0; for example, tol=1 and ig=3 reads indices 0, 1 and 2. A
                // nonzero sum is formatted, while a zero sum falls back to the visibility rule
                // below.
                decimal _ertek = 0;
                for (int i = tol - 1; i < ig; i++)
                {
                    _ertek += (Ertek[i] ?? 0).Kerekit();
                }
                if (_ertek != 0)
                {
                    return _ertek.toStringHu(0, 0);
                }
                // A null kontirElem, or a MindigLatszik of Nem or any unlisted value, yields an
                // empty string.
                switch (kontirElem?.MindigLatszik)
                {
                    case (int)MindigLatszik.Igen:
                        return "0";

                    case (int)MindigLatszik.Feltetellel:
                        if (FeltetellelLatszik_mostLatszik)
                            return "0";
                        break;
                }
                return "";

            }

            /// <summary>
            /// A range starting below 1 or ending above 12 is reported as having a value without
            /// being checked. Zero and null both count as empty.
            /// </summary>
            public bool VanNemNullErtek(int honapTol, int honapIg)
            {
                if (honapTol < 1 || honapIg > 12) return true;

                for (int i = honapTol - 1; i <= honapIg - 1; i++)
                {
                    if (Ertek[i] != null && Ertek[i] != 0) return true;
                }
                return false;
            }

            /// <summary>
            /// Applies the same display rule as OsszegLekerdez to a single, unrounded month. An
            /// out-of-range month yields the text "Hiba!".
            /// </summary>
            public string ErtekLekerdezRiport(int honap)
            {
                if (honap < 1 || honap > 12) return "Hiba!";

                if (Ertek[honap - 1] != null && Ertek[honap - 1] != 0)
                {
                    return Ertek[honap - 1].toStringHu(0, 0);
                }

                switch (kontirElem?.MindigLatszik)
                {
                    case (int)MindigLatszik.Igen:
                        return "0";

                    case (int)MindigLatszik.Feltetellel:
                        if (FeltetellelLatszik_mostLatszik)
                            return "0";
                        break;
                }
                return "";

            }

            /// <summary>
            /// Does nothing for items not found in the database. Otherwise it finds the booking row
            /// matching both the item and the sub-identifier as text, and overwrites Konyveles from
            /// it; Tartozik and Kovetel are left unchanged.
            /// </summary>
            public void DinamikusAzonositoBeallit(int Azonosito)
            {
                if (kontirElem == null) return;
                DinamikusAzonosito = Azonosito.ToString();

                var v = adatok.FirstOrDefault(a => a.KontirAzon == kontirElem.Azonosito && a.DinamukisAzon == DinamikusAzonosito);
                if (v != null)
                {
                    Konyveles = v.KonyvNaplo + " T:" + v.TartozikSzamla + "/K:" + v.KovetelSzamla;
                }

                //akkor meg kell nézni, hogy mik ezek a tételek a név miatt
                if (kontirElem.Azonosito == "alk_berpot" || kontirElem.Azonosito == "kozf_berpot" || kontirElem.Azonosito == "egysz_berpot")
                {
                    var p = Adatbazis.DB.DbGalnoDor.POTLEK.FirstOrDefault(e => e.POTAZON == Azonosito);
                    Megnevezes = Bekezdes + p.POTNEV;
                }
                else
                    if (kontirElem.Azonosito == "alk_nemrendsz" || kontirElem.Azonosito == "kozf_nemrendsz")
                    {
                        var p = Adatbazis.DB.DbGalnoDor.NemRend.FirstOrDefault(e => e.NEMRAZ == Azonosito);
                        Megnevezes = Bekezdes + p.NEMRNEV;
                    }
                    else
                        if (kontirElem.Azonosito == "egyeb_egyebjut" || kontirElem.Azonosito == "alkval_egyebjut")
                        {
                            var p = Adatbazis.DB.DbGalnoDor.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == Azonosito);
                            Megnevezes = Bekezdes + p.EGYEBNEV;
                        }
                        else
                            if (kontirElem.Azonosito == "tb")
                            {
                                var p = Adatbazis.DB.DbGalnoDor.TBELLATAS.FirstOrDefault(e => e.ELLAZON == Azonosito);
                                Megnevezes = Megnevezes = Bekezdes + p.ELLNEV;
                            }
                            else
                                if (kontirElem.Azonosito == "levon")
                                {
                                    var p = Adatbazis.DB.DbGalnoDor.Levonas.FirstOrDefault(e => e.LEVAZON == Azonosito);
                                    Megnevezes = Megnevezes = Bekezdes + p.LEVNEV;
                                }

            }
        }

        /// <summary>
        /// Az első use alapján visszatérési értékként int-et várt, ezért az int<->string megoldást választottam utána
        /// </summary>
        class OsszesitoAdatDictionary
        {
            /// <summary>
            /// Exposes the underlying map so callers can reach the OsszesitoAdat objects, for
            /// example to set FeltetellelLatszik_mostLatszik.
            /// </summary>
            public Dictionary<string, OsszesitoAdat> Elements
            {
                get
                {
                    return dict;
                }
            }
            
            Dictionary<string,OsszesitoAdat> dict = new Dictionary<string,OsszesitoAdat>();
            /// <summary>
            /// The month used by the indexer. It stays 0 until AktualisHonap is set; with 0 the
            /// getter returns null and the setter stores no value, although it still creates the
            /// entry.
            /// </summary>
            int _AktualisHonap;

            public OsszesitoAdatDictionary()
            {
                OsszesitoAdat.ListakFrissitese();
            }
            /// <summary>
            /// Reads or writes the current month's value for the item under the given key. The
            /// getter returns null for unknown keys, and the setter creates the item on its first
            /// write.
            /// </summary>
            public decimal? this[string FixAzonosito]
            {
                get
                {
                    if (!dict.ContainsKey(FixAzonosito)) return null;
                    return dict[FixAzonosito].ErtekLekerdez(_AktualisHonap);
                }
                set
                {
                    if (!dict.ContainsKey(FixAzonosito))
                    {
                        OsszesitoAdat o = new OsszesitoAdat(FixAzonosito);
                        o.ErtekBeallit(_AktualisHonap, value);
                        dict[FixAzonosito] = o;
                    }
                    else
                        dict[FixAzonosito].ErtekBeallit(_AktualisHonap, value);     
                    
                }
            }

            /// <summary>
            /// Returns false if the fixed key is absent; otherwise the item moves to the key formed
            /// by appending the number, so "tb" with 5 becomes "tb5".
            /// </summary>
            public bool DinamikusAzonositoBealit(string FixAzonosito, int DinamikusAzonosito)
            {
                if (!dict.ContainsKey(FixAzonosito))
                    return false;
                else
                {
                    string key = FixAzonosito + DinamikusAzonosito.ToString();
                    // If the combined key already exists, only the current month's value is copied
                    // into it. If it does not, the same object is stored under the new key and
                    // renamed through DinamikusAzonositoBeallit. In both cases the fixed key is
                    // then removed, so the next write under it starts a fresh item.
                    if (dict.ContainsKey(key))
                    {
                        dict[FixAzonosito + DinamikusAzonosito.ToString()].ErtekBeallit(_AktualisHonap, dict[FixAzonosito].ErtekLekerdez(_AktualisHonap));
                    }
                    else
                    {
                        dict[FixAzonosito + DinamikusAzonosito.ToString()] = dict[FixAzonosito];
                        dict[FixAzonosito + DinamikusAzonosito.ToString()].DinamikusAzonositoBeallit(DinamikusAzonosito); ;
                    }
                    dict.Remove(FixAzonosito);

                    return true;
                }
 
            }

            public int AktualisHonap
            {
                set
                {
                    _AktualisHonap = value;
                }
            }

            public void Clear()
            {
                dict.Clear();
            }

        }

        /// <summary>
        /// Records one rounding step: the exact amount received and the thousand-rounded amount
        /// stored for it.
        /// </summary>
        private struct KerekitesAdat
        {
            public decimal PontosErtek;
            public decimal KerekitettErtek;
        }

        /// <summary>
        /// Rounds to the nearest thousand, with halves going away from zero, after adding the
        /// difference between all earlier exact and rounded amounts for the same identifier. This
        /// keeps the running rounded total close to the running exact total. For example, 1400
        /// gives 1000 and records (1400, 1000); the next 1400 becomes 1400+1400−1000 = 1800, which
        /// rounds to 2000, so 3000 is stored in total against an exact 2800.
        /// </summary>
        private void EzerreKerekit(decimal? ertek, ref OsszesitoAdatDictionary ossz, string Azonosito)
        {
            // A null or zero amount stores 0 and records no step, so it leaves the carried
            // difference unchanged.
            if (ertek == null || ertek == 0)
            {
                ossz[Azonosito] = 0;
                ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;//NINCS FELTÉTEL
                return;
            }
            if (!KerekitesGongyoleg.ContainsKey(Azonosito)) KerekitesGongyoleg[Azonosito] = new List<KerekitesAdat>();

            decimal Pontos = KerekitesGongyoleg[Azonosito].Sum(k => k.PontosErtek);
            decimal Kerekitett = KerekitesGongyoleg[Azonosito].Sum(k => k.KerekitettErtek);

            ossz[Azonosito] = (Math.Round(((decimal)ertek + Pontos - Kerekitett) / 1000, MidpointRounding.AwayFromZero) * 1000);
            ossz.Elements[Azonosito].FeltetellelLatszik_mostLatszik = false;//NINCS FELTÉTEL
            KerekitesAdat a = new KerekitesAdat {PontosErtek=(decimal)ertek, KerekitettErtek=(decimal)ossz[Azonosito]};
            KerekitesGongyoleg[Azonosito].Add(a);
            
            
        }

    }
}
