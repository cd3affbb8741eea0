/*
 * Builds the field values for an employee's master record card, which is rendered from the
 * "torzskarton.rtf" template through the RTFRiportAlap base class. The constructor takes an
 * employment record and takes the person from it. Letrehoz then reads both objects, plus lookup
 * tables in Adatbazis.DB.DbGalnoDor, and registers one value per template key through MezoHozzaad.
 * Most optional sections build a string that starts with "\n", so that section adds a line only
 * when it has data. Otherwise the key gets an empty string. SorDatummal formats the single-line
 * entries of the special-cases block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    using ClassExtensions;

    public class TorzsKarton : RTFRiportAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stores the employment record and, only when it is non-null, copies its SZEMELY into
        /// szemely. Letrehoz reads members of both jogviszony and szemely, so they are meant to be
        /// set before it runs.
        /// </summary>
        public TorzsKarton(JOGVISZONY jogv)
        {
            this.jogviszony = jogv;
            if (this.jogviszony != null)
            {
                szemely = jogviszony.SZEMELY;
            }
            RiportFileNev = "torzskarton.rtf";
        }

        /// <summary>
        /// Rebuilds every field value from scratch and registers each under its template key. Keys
        /// such as MUNKAIDO, SZABADSAGOK and MINJARALAP are set to "" in the branches that have
        /// nothing to show, so the key is still registered. The exceptions are noted where they
        /// occur.
        /// </summary>
        public override void Letrehoz()
        {
            // Clearing the field dictionary first keeps values from an earlier Letrehoz call off
            // this card. This matters most for keys that are only added conditionally, such as
            // ALLAMPOLG and TavolletiDij.
            MezoErtekek.dict.Clear();
            string elozonev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Elozo);
            // The previous name, and its change date when known, are shown only when TeljesNev
            // returns a non-empty string. Otherwise ELOZONEV is registered empty.
            if (elozonev != "")
            {
                elozonev = "Előző név: " + elozonev;
                if (szemely.NEVVALTDATUM != null)
                {
                    elozonev += " (" + szemely.NEVVALTDATUM.toStringSpecHu() + ")";
                }
            }
            MezoHozzaad("ELOZONEV", elozonev);

            // Looks up the citizenship country by code. When no row matches, ALLAMPOLG is not
            // added at all, unlike most other keys, which get an empty string.
            ORSZAG allampolg = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == szemely.ALLAMPOLG);
            if (allampolg != null)
            {
                MezoHozzaad("ALLAMPOLG", allampolg.ALLAMMEGN + " " + allampolg.ORSZAGAZON + " " + allampolg.ISO3166);
            }

            string levcim = "";
            // The mailing address line is produced only when LEVVAN is exactly true. A false or
            // null flag leaves LEVELEZESICIM empty.
            if (szemely.LEVVAN == true)
            {
                levcim = "Levelezési cím: " + Segedeszkoz.TeljesLevCim(szemely);
            }
            MezoHozzaad("LEVELEZESICIM", levcim);

            Allando.IskolaiVegzettseg isk = new Allando.IskolaiVegzettseg();

            // KeresSzoveg turns the stored education code into its display text from the
            // Allando.IskolaiVegzettseg lookup.
            MezoHozzaad("ISKVEGZ", isk.KeresSzoveg(szemely.ISKVEGZ));

            string banksz = "";
            if (szemely.BANKSZ != "")
            {
                banksz = "\nBankszámla: " + Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ);
            }
            MezoHozzaad("BANKSZAMLA", banksz);

            // The phone value is padded with 15 spaces and then cut back with Left(15), so the
            // "E-mail:" label starts at the same column whatever the phone length. For example, a
            // 9-character number gets 6 trailing spaces, and a 20-character one is cut to 15.
            if (szemely.TELEFON.Length > 0 || szemely.EMAIL.Length > 0)
            {
                MezoHozzaad("TELEFON_EMAIL", "\nTelefon: " +
                    (szemely.TELEFON + "               ").Left(15) + "   E-mail: " + szemely.EMAIL);
            }
            else
            {
                MezoHozzaad("TELEFON_EMAIL", "");
            }

            string nyugd = "";
            // The whole pension block is built only when the person's '08 code differs from
            // Allando.NyugdijKod08.NemReszesul0. Inside it, the period, the registry number and
            // the suspension are each added only when present.
            if (szemely.NYUGDKOD != Allando.NyugdijKod08.NemReszesul0)
            {
                nyugd = "\nNyugdíjra vonatkozó adatok:\n";
                nyugd += "’08-as kód: " + szemely.NYUGDKOD + " ";
                if ((szemely.NyugdijasIdoszakKezdet != null) ||
                    (szemely.NyugdijasIdoszakVeg != null))
                {
                    nyugd += "Nyugdíjas időszak: " +
                       (szemely.NyugdijasIdoszakKezdet).toStringSpecHu() + "-" + (szemely.NyugdijasIdoszakVeg).toStringSpecHu() + " ";
                }
                // A line break is inserted before the second pension line only if the registry
                // number or the suspension will actually be written on it. This avoids a blank
                // line.
                if (szemely.NYUGTSZ != "" || szemely.NyugdijasIdoszakSzuneteltetes == true)
                {
                    nyugd += "\n";
                }
                if (szemely.NYUGTSZ != "")
                {
                    nyugd += "Nyugdíjas törzsszám: " + szemely.NYUGTSZ + " ";
                }
                if (szemely.NyugdijasIdoszakSzuneteltetes == true)
                {
                    nyugd += "Szüneteltetés: " + (szemely.NyugdijasIdoszakSzunetKezdet).toStringSpecHu() +
                        "-" + (szemely.NyugdijasIdoszakSzunetVeg).toStringSpecHu();
                }
            }
            MezoHozzaad("NYUGDIJAS_ADATOK", nyugd);

            string emlkezt = "";
            if (szemely.EMLEKEZ.Count > 0)
            {
                emlkezt += "\nEmlékeztető";
                int n = 0;
                // Reminders are taken newest first by EMLEKD, and the counter stops the loop after
                // two. At most the two latest reminders appear, however many the person has.
                foreach (EMLEKEZ db in szemely.EMLEKEZ.OrderByDescending(em => em.EMLEKD))
                {
                    n++;
                    emlkezt += "\n" + (db.EMLEKD).toStringSpecHu() + "  " + db.EMLEKSZ;
                    if (n >= 2) break;
                }
            }
            MezoHozzaad("EMLKEZTETOK", emlkezt);

            string feor93_1 = "";
            if (jogviszony.FEORREGI != "")
            {
                feor93_1 = "FEOR-93: " + jogviszony.FEORREGI;
            }
            MezoHozzaad("FEOR93", feor93_1);

            string sz = "";

            // Working hours are shown for every employment kind except Ostermelo_Vallakozo1 and
            // Egyeb5. The [!#...] markers in the text are left in the string as written; this
            // method does not fill them.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                sz += "\nHeti munkaidő: [!#TELJES_RESZ] [!#HETI_MUNKAIDO] óra     Napimunkaidő: ";
                string napkezd = jogviszony.NAPKEZD;
                if (napkezd != null && napkezd.Trim() != "")
                {
                    // Inserts a dot after the first two characters of the time value; for example,
                    // "0730" becomes "07.30". A null or blank value skips the reformatting and is
                    // concatenated as it is.
                    napkezd = napkezd.Left(2) + "." + Segedeszkoz.Right(napkezd, 2);
                }
                string napveg = jogviszony.NAPVEG;
                if (napveg != null && napveg.Trim() != "")
                {
                    napveg = napveg.Left(2) + "." + Segedeszkoz.Right(napveg, 2);
                }
                sz += napkezd + "-" + napveg;
            }
            MezoHozzaad("MUNKAIDO", sz);

            string httav = "";
            if (jogviszony.HuzamosTavollet.Count > 0)
            {
                // Long absences are listed in DATUMTOL order. The absence type's name comes from
                // the TAVOK table through the record's TAVOKAZ code.
                foreach (var htavol in jogviszony.HuzamosTavollet.OrderBy(ht => ht.DATUMTOL))
                {
                    var o = Adatbazis.DB.DbGalnoDor.TAVOK.FirstOrDefault(t => t.TAVOKAZ == htavol.TAVOKAZ);
                    // Only the first row carries the "Huzamos távollét:" label. Later rows start
                    // with a run of spaces in its place, so they stack under the first row.
                    if (httav == "")
                    {
                        httav += "\nHuzamos távollét: " + o.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() +
                            "-" + (htavol.DATUMIG).toStringSpecHu();
                    }
                    else
                    {
                        httav += "\n                  " + o.NEV.FixHossz(30) + " " + htavol.DATUMTOL.toStringSpecHu() +
                            "-" + (htavol.DATUMIG).toStringSpecHu();
                    }
                }
            }
            MezoHozzaad("HUZAMOSTAV", httav);

            string eltererercsat = "";
            if (jogviszony.ELTERO == true)
            {
                // The period start is cut to its first eight characters with Left(8). When
                // MunkKeretKezdete is null, the value from Segedeszkoz.HonapEleje(1) is used in
                // its place.
                eltererercsat += "\n" +
                    "Eltérő munkarend: -keret:" + jogviszony.KERETHO + "-hó,–kezdete: " +
                    (jogviszony.MunkKeretKezdete == null ? (Segedeszkoz.HonapEleje(1).toStringSpecHu().Left(8)) :
                    (jogviszony.MunkKeretKezdete).toStringSpecHu().Left(8)) +
                    " Beosztás nélküli órák: " + (jogviszony.BeosztasNelkOrakKezelese ? "I" : "N");
            }
            MezoHozzaad("ELTEROMUNKAREND", eltererercsat);

            // Yes/no flags are written as the single letters "I" or "N". Comparisons with "==
            // true" make a null nullable flag print "N".
            MezoHozzaad("ELLEVONMOD", (jogviszony.EVSZJAMOD == Allando.SZJAFizetesModja.IgenI ? "I" : "N"));

            MezoHozzaad("SZEMKEDV", (jogviszony.JarSzemelyiKedv == true ? "I" : "N"));
            MezoHozzaad("HOZOTTEHO", (jogviszony.HozottEHO == true ? "I" : "N"));

            MezoHozzaad("EKHO", szemely.HozottEKHO.toStringHu());

            // A null dependant count is printed as 0 rather than left blank.
            MezoHozzaad("ELTARTOTT", ((decimal)(jogviszony.EltartottakSzama ?? 0)).toStringHu());
            MezoHozzaad("KELTARTOTT", ((decimal)(jogviszony.KedvezEltartottakSzama ?? 0)).toStringHu());

            string megos = "nincs";
            // The sharing mode is compared through its ToString() text against the
            // Allando.EltartottMegosztasMod constants. Any mode other than Osszeg2 or
            // GyerekekSzama3 keeps the default "nincs".
            if (jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Osszeg2)
            {
                megos = "összeg -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
            }
            else if (jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.GyerekekSzama3)
            {
                megos = "gyermekek száma -" + jogviszony.EltartottKedvMegosztasErteke.toStringHu();
            }
            MezoHozzaad("CSKEDVMEG", megos);

            MezoHozzaad("CSKEDVJAR", (jogviszony.CsaladiKedvJarulekokbol ? "I" : "N"));
            MezoHozzaad("ELSOHAZASKEDV", (jogviszony.JarHazasKedvezmeny ? "I" : "N"));

            MezoHozzaad("KORKEDVEZMENY", "");

            // Minimum contribution base, membership in another enterprise and the 36-hour flag are
            // shown only for Ostermelo_Vallakozo1. All other kinds register the three keys as
            // empty.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                MezoHozzaad("MINJARALAP", "\nMinimum járulékalap: " + jogviszony.MinimumJarulekAlap);
                MezoHozzaad("TAGMASIKVALL", "\nTagság másik vállalkozásban: " +
                    (jogviszony.MASHOLTAG == true ? "I (" + jogviszony.MASHOLNEV + "," + Segedeszkoz.AdoszamFormazasa(jogviszony.MASHOLASZ) + ")" : "N"));
                MezoHozzaad("MASHOL36ORAS", "\n36 órát elérő más jogviszony: " + (jogviszony.MASHOL36 == true ? "I" : "N"));
            }
            else
            {
                MezoHozzaad("MINJARALAP", "");
                MezoHozzaad("TAGMASIKVALL", "");
                MezoHozzaad("MASHOL36ORAS", "");
            }

            string gyedmellett = "";
            // The GYED and GYES work periods below are each printed only when their flag is set,
            // as a "from-to" pair of dates.
            if (jogviszony.GYEDMelletiMunkavegzes)
            {
                gyedmellett = "\nGYED melletti munkavégzés: " + (jogviszony.GYEDMelletiMunkavegzesDatumTol).toStringSpecHu() +
                  "-" + (jogviszony.GYEDMelletiMunkavegzesDatumIg).toStringSpecHu();
            }
            MezoHozzaad("GYEDMUNK", gyedmellett);

            string gyesmellett = "";
            if (jogviszony.GYESMelletiMunkavegzes)
            {
                gyesmellett = "\nGYES melletti munkavégzés: " + (jogviszony.GYESMelletiMunkavegzesDatumTol).toStringSpecHu() +
                  "-" + (jogviszony.GYESMelletiMunkavegzesDatumIg).toStringSpecHu();
            }
            MezoHozzaad("GYESMUNK", gyesmellett);

            Allando.KoltsegelszamoloasiNyilatkozat ktgnyil = new Allando.KoltsegelszamoloasiNyilatkozat();

            string koltnyil = ktgnyil.KeresSzoveg(jogviszony.KTGELSZ);
            // An empty lookup result for the KTGELSZ code is shown as "nincs kitöltve" instead of
            // an empty field.
            MezoHozzaad("KOLTSNYIL", (koltnyil == "") ? "nincs kitöltve" : koltnyil);

            string onallszaz = "";
            // The cost-share percentage is printed only when it has a value and that value is
            // non-zero, formatted with toStringHu(0, 2).
            if (jogviszony.ONALLSZAZ != null)
            {
                if (jogviszony.ONALLSZAZ != 0 || jogviszony.ONALLSZAZ == null)
                {
                    onallszaz = "   Önálló tev. ktghányad: " + jogviszony.ONALLSZAZ.toStringHu(0, 2) + " %";
                }
            }
            MezoHozzaad("ONTEVKTH", onallszaz);

            string munkk = "";
            // The reduced work capacity line appears only for a percentage greater than zero.
            // Null, zero or negative values leave MUNKKEPCSOKK empty.
            if (jogviszony.MunkakepessegCsokkenesSzazalek != null)
            {
                if (jogviszony.MunkakepessegCsokkenesSzazalek > 0 || jogviszony.MunkakepessegCsokkenesSzazalek == null)
                {
                    munkk = "\nMunkaképesség-csökkenés: " + jogviszony.MunkakepessegCsokkenesSzazalek.toStringHu() + " %";
                }
            }
            MezoHozzaad("MUNKKEPCSOKK", munkk);

            string spec = "";
            // Each active special case adds one "\n"-prefixed line from SorDatummal. Where the
            // record has dates for the case, they are passed along so the line carries them.
            if (jogviszony.ISKSZOVTAG == true)
            {
                spec += "\n" + SorDatummal("Iskolaszövetkezeti tag");
            }
            if (jogviszony.KULFDOLG == true)
            {
                spec += "\n" + SorDatummal("Külföldön dolgozik", "", jogviszony.KULFDOLGTOL, jogviszony.KULFDOLGIG);
            }
            if (jogviszony.EGYHAZISZEM == true)
            {
                spec += "\n" + SorDatummal("Egyházi személy");
            }
            if (jogviszony.OSZTONDIJAS == true)
            {
                spec += "\n" + SorDatummal("Ösztöndíjas foglalkoztatás");
            }
            if (jogviszony.HallgatoiMunkaszerzodes)
            {
                spec += "\n" + SorDatummal("Hallgatói munkaszerződés");
            }
            if (jogviszony.SzocSzovetkezetTagja == true)
            {
                spec += "\n" + SorDatummal("Szociális szövetkezet", "", jogviszony.SzocSzovetkezetTagjaDatumtol);
            }
            if (jogviszony.Alatt25PalyakezdoKedv == true)
            {
                spec += "\n" + SorDatummal("25 év alatti pályakezdő munkavállaló", "", jogviszony.Alatt25PalyakezdoKedvDatumtol);
            }
            if (jogviszony.TartosAllaskeresoKedv == true)
            {
                spec += "\n" + SorDatummal("Tartós álláskereső alkalmazása", "", jogviszony.TartosAllaskeresoKedvDatumtol);
            }
            if (jogviszony.SzabadValZonaKedv == true)
            {
                spec += "\n" + SorDatummal("Szabad vállalkozási zóna", "", jogviszony.SzabadValZonaKedvDatumtol);
            }
            if (jogviszony.KutatokUtaniKedv == true)
            {
                spec += "\n" + SorDatummal("Kutatók utáni kedvezmény", "", jogviszony.KutatokUtaniKedvDatumtol);
            }
            if (jogviszony.KOZCELUFOGL == true)
            {
                spec += "\n" + SorDatummal("Közfoglalkoztatási kedvezmény");
            }
            if (jogviszony.RESZMUNKKEDV == true)
            {
                spec += "\n" + SorDatummal("Részmunkaidős kedvezmény", "", jogviszony.RESZMUNKDATE);
            }
            if (jogviszony.DoktorjeloltUtaniKedv == true)
            {
                spec += "\n" + SorDatummal("Doktorjelöltek utáni kedvezmény", "", jogviszony.DoktorjeloltUtaniKedvDatumtol);
            }
            if (jogviszony.GyedetKovetoKedv == true)
            {
                spec += "\n" + SorDatummal("Gyed folyósítást követően", "", jogviszony.GyedetKovetoKedvDatumtol, jogviszony.GyedetKovetoKedvDatumig);
            }
            if (jogviszony.GyedetKoveto3GYKedv == true)
            {
                spec += "\n" + SorDatummal("Gyed foly.köv., min.3 gyer.", "", jogviszony.GyedetKoveto3GYKedvDatumtol, jogviszony.GyedetKoveto3GYKedvDatumig);
            }
            if (jogviszony.REHAB == true)
            {
                spec += "\n" + SorDatummal("Rehabilitációs kártya", "", jogviszony.REHABTOL, jogviszony.REHABIG);
            }
            if (jogviszony.MegvaltozottMunkakepesseg == true)
            {
                spec += "\n" + SorDatummal("Megváltozott munkaképesség", "", jogviszony.MegvaltozottMunkakepessegDatumtol, jogviszony.MegvaltozottMunkakepessegDatumig);
            }
            // The "Speciális esetek" heading is added only when at least one case was collected.
            // With no flags set, the key stays empty.
            if (spec != "")
            {
                spec = "\nSpeciális esetek" + spec;
            }
            MezoHozzaad("SPECIALISESETEK", spec);

            // Leave entitlements use the same exclusion as the working-hours block above:
            // Ostermelo_Vallakozo1 and Egyeb5 get an empty SZABADSAGOK.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                MezoHozzaad("SZABADSAGOK", "\nSzabadság\n- alap:" + jogviszony.ALAPSZAB + " –előző évi:" + jogviszony.SZABELEV +
                    " -gyermek után:" + jogviszony.SZABGYER + " -egyéb arányosítandó:" + jogviszony.SzabadsagEgyebAranyositando +
                    " -időarányos:" + jogviszony.SZABTENYL + " -egyéb:" + jogviszony.SZABEGY);
            }
            else
            {
                MezoHozzaad("SZABADSAGOK", "");
            }

            // For kinds other than Egyeb5, TavolletiDij is set only when the calculation method is
            // TModszerT or AModszerA. Any other method leaves the key out of the dictionary for
            // this run. Only the A variant adds the TAVDIJORA amount per day.
            if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.TModszerT)
                {
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: T");
                }
                if (jogviszony.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.AModszerA)
                {
                    MezoHozzaad("TavolletiDij", "\nTávolléti díj: A " + jogviszony.TAVDIJORA.toStringHu(0, 0, true) + "/nap");
                }
            }
            else
            {
                MezoHozzaad("TavolletiDij", "");
            }

            string egyebjutt = "";
            // The benefits table is emitted only when the record has entries. It consists of a
            // heading, a column header row, and one row per entry in JOGEJUTAZ order. Each row
            // gives the code, the name, the amount and the calculation-method text from
            // Allando.EgyebjutSzamitasiMod.
            if (jogviszony.JOGEJUT.Count > 0)
            {
                Allando.EgyebjutSzamitasiMod ejszm = new Allando.EgyebjutSzamitasiMod();
                egyebjutt = "\nEgyéb juttatások";
                egyebjutt += "\nKód  Megnevezés                             Összeg Számítási mód";
                foreach (JOGEJUT db in jogviszony.JOGEJUT.OrderBy(j => j.JOGEJUTAZ))
                {
                    egyebjutt += "\n" + ((decimal)db.EGYEBAZ).toStringHu(3) + "  " + db.EGYEBJUT.EGYEBNEV.FixHossz(35) +
                        " " + db.OSSZEG.toStringHu(9) + " " + ejszm.KeresSzoveg(db.EGYEBJUT.SzamitasiMod);
                }
            }
            MezoHozzaad("EGYEBJUTTATASOK", egyebjutt);

            string berpot = "";
            if (jogviszony.JOGPOTLEK.Count > 0)
            {
                berpot = "\nBérpótlékok";
                berpot += "\nKód  Megnevezés                            Mértéke";
                // Wage supplements follow the same table layout as the benefits above: code, name
                // and rate, in JOGPOTAZ order.
                foreach (JOGPOTLEK db in jogviszony.JOGPOTLEK.OrderBy(j => j.JOGPOTAZ))
                {
                    berpot += "\n" + ((decimal)db.POTAZON).toStringHu(3) + "  " + db.POTLEK.POTNEV.FixHossz(35) +
                        " " + db.POTMERT.toStringHu(9);
                }
            }
            MezoHozzaad("BERPOTLEKOK", berpot);

            string levonasok = "";
            if (jogviszony.JOGLEVON.Count > 0)
            {
                levonasok = "\nLevonások";
                levonasok += "\nKód  Megnevezés                  --Ft--     --%--      Min.      Max.     Összes  Max.n.%";
                // Deductions are listed by their Sorrend field rather than by identifier. Each row
                // fills the seven columns named in the header row above.
                foreach (JOGLEVON db in jogviszony.JOGLEVON.OrderBy(j => j.Sorrend))
                {
                    levonasok += "\n" + ((decimal)db.LEVAZON).toStringHu(3) + "  " + db.Levonas.LEVNEV.FixHossz(24) + " " + db.LEVFT.toStringHu(9) + " " +
                        db.LEVSZAZ.toStringHu(9) + " " + db.LEVSZMIN.toStringHu(9) + " " + db.SZAZMAX.toStringHu(9) +
                        " " + db.LEVMAX.toStringHu(9) + " " + db.LEVTILTMER.toStringHu(9);
                }
            }
            MezoHozzaad("LEVONASOK", levonasok);

            string ell = "";
            if (jogviszony.JOGTBELL.Count > 0)
            {
                ell = "\nTB-ellátások";
                ell += "\nKód  Megnevezés                          Eltartott              Mértéke ";
                foreach (JOGTBELL ellatas in jogviszony.JOGTBELL.OrderBy(j => j.JOGTBELLAZ))
                {
                    string eltnev = "";
                    // Looks up the dependant linked to the benefit. When no ELTARTOTT row matches
                    // the ELTARTAZ code, the dependant column is left blank.
                    var eltartottasz = Adatbazis.DB.DbGalnoDor.ELTARTOTT.FirstOrDefault(el => el.ELTARTAZ == ellatas.ELTARTAZ);
                    if (eltartottasz != null)
                    {
                        eltnev = eltartottasz.VNEV + " " + eltartottasz.KNEV;
                    }
                    ell += "\n" + ((decimal)ellatas.ELLAZON).toStringHu(3) + "  " +
                        ellatas.TBELLATAS.ELLNEV.FixHossz(35) + " " + eltnev.FixHossz(20) + " " + (ellatas.ELLATAS).toStringHu(9);
                }
            }
            MezoHozzaad("TBELLATASOK", ell);
        }

        /// <summary>
        /// Mezőértékeket képez
        /// </summary>
        private string SorDatummal(string nev, string parameter = null, DateTime? tol = null, DateTime? ig = null)
        {
            // Builds "name", then the parameter, the start date with "-tól" and the end date with
            // "-ig", each followed by trailing spaces. For example, ("Külföldön dolgozik", "",
            // from, to) yields the name, two spaces, "from-tól " and "to-ig ". An empty parameter
            // skips the parameter part, and a null date skips its part.
            string res = nev + "  ";
            if (parameter != "")
            {
                res += parameter + "  ";
            }
            if (tol != null)
            {
                res += tol.toStringSpecHu() + "-tól ";
            }
            if (ig != null)
            {
                res += ig.toStringSpecHu() + "-ig ";
            }
            return res;
        }
    }
}
