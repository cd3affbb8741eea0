/*
 * Fills the fields of an RTF report for a chosen set of JOGVISZONY records: text cells go into
 * Mezok and amounts into MezoErtekek, both inherited from RTFRiportAlap and keyed by row and
 * column such as "13-B". Szamol does all the work. It loads the records and their current SZAMFEJT
 * rows, blanks stale text cells, and builds wage sums. It then runs the helpers for carried-over
 * data, non-regular incomes, other benefits, deductions and TB benefits, which add into the same
 * keys, and finally derives difference columns, totals and text overrides. Letrehoz only writes
 * out what Szamol left in the two dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Besides JogviszonyAzonositok, Szamol sets the inherited vallalat, szemely and jogviszony
    /// members, and the filters and text fields read them.
    /// </summary>
    public class KilepoAdatlapRiport : RTFRiportAlap
    {
        /// <summary>
        /// Ids of the records the sheet covers; an empty list makes Szamol stop right after
        /// clearing the numeric cells.
        /// </summary>
        List<int> JogviszonyAzonositok;

        /// <summary>
        /// Takes the id list and sets the template file name used for the report.
        /// </summary>
        public KilepoAdatlapRiport(List<int> jogviszonyAzonositok)
        {
            JogviszonyAzonositok = jogviszonyAzonositok;
            this.RiportFileNev = "Adatlap 2015.rtf";
        }

        /// <summary>
        /// Groups every KilepoAdatlapAdat entry of all the records by Cimke and sums SzamErtek per
        /// label. Labels 2, 3, 6 and 7 become text codes: the sum is formatted with no decimals and
        /// passed to KoltsegelszNyilatkozatKod. Labels n and h become one of two texts, depending
        /// on whether that formatted sum equals Nincs1. Every other label is added to the numeric
        /// cell of the same key; for example, two records each carrying "1-D" 100000 add 200000.
        /// </summary>
        private void HozottKilepoAdatokatHozzaad(List<JOGVISZONY> jogviszonyok, ref decimal hozottTagdij)
        {
            var hozottKadatok = jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat).GroupBy(hk => new { hk.Cimke }, hk => new { Cimke = hk.Cimke, SzamErtek = hk.SzamErtek }, (key, group) => new
            {
                Cimke = key.Cimke,
                Osszeg = group.Sum(hk => hk.SzamErtek)
            }).ToList();
            // Runs before the benefit helper, so carried-over "175-A" texts reach Mezo175ABeallit
            // first; Szamol has already emptied that field.
            var k175 = jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat).Where(k => k.Cimke == "175-A" && k.StringErtek != null && k.StringErtek != "");
            foreach (var k in k175)
            {
                Mezo175ABeallit(k.StringErtek);
            }
            foreach (var hk in hozottKadatok)
            {
                if (hk.Cimke == "2" || hk.Cimke == "3" || hk.Cimke == "6" || hk.Cimke == "7")
                {
                    // The summed number itself is treated as the database code here, not a code
                    // read from a record.
                    Mezok[hk.Cimke] = KoltsegelszNyilatkozatKod(hk.Osszeg.toStringHu(0, 0, false));
                }
                else if (hk.Cimke == "n")
                {
                    Mezok[hk.Cimke] = hk.Osszeg.toStringHu(0, 0, false) == Allando.EltartottMegosztasMod.Nincs1 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
                }
                else if (hk.Cimke == "h")
                {
                    Mezok[hk.Cimke] = hk.Osszeg.toStringHu(0, 0, false) == Allando.EltartottMegosztasMod.Nincs1 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
                }
                else
                {
                    // Labels not matched above, "48-B" included, are added as amounts to the
                    // existing cell.
                    MezoErtekek[hk.Cimke] += hk.Osszeg ?? 0;
                }
                // The carried "48-B" amount is also handed back through hozottTagdij, so Szamol
                // can restore it to 1-D after subtracting the whole 48-B cell.
                if (hk.Cimke == "48-B")
                {
                    hozottTagdij += hk.Osszeg ?? 0;
                }
            }
        }

        /// <summary>
        /// Computes nothing itself; it writes the cells Szamol prepared, so Szamol must have run
        /// first for the output to hold data.
        /// </summary>
        public override void Letrehoz()
        {
            OsszegekDokumentumba(0, true, true);
        }

        /// <summary>
        /// Order matters: wage cells and blanks first, then the helper sums, then the C differences
        /// and totals, then the zero-to-text and code overrides, which read the final values.
        /// </summary>
        public void Szamol(bool Ujratoltessel)
        {
            if (Ujratoltessel)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            }

            // vallalat must be set before the filters below read VTIPUS.
            this.vallalat = Adatbazis.DB.vallalat;
            // Only the numeric cells are cleared; text cells in Mezok survive from an earlier run
            // unless reset further down.
            this.MezoErtekek.dict.Clear();

            // Returning here leaves every text field as the previous run set it.
            if (this.JogviszonyAzonositok.Count == 0) { return; }

            var jogviszonyok = Adatbazis.DB.DbGalnoDor.JOGVISZONY.Where(j => this.JogviszonyAzonositok.Contains(j.JOGAZON)).ToList();

            // Only current rows (AKTUALIS true) that are not HOKOZI feed any sum below.
            var szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.AKTUALIS == true && sz.HOKOZI == false).ToList();

            JOGVISZONY jogviszony = null;
            // Prefers the first record whose FoglalkozasJellege is one of AlkalmazottJellegek,
            // else any first record; if no id matched, nothing more is filled.
            jogviszony = jogviszonyok.FirstOrDefault(j => Szamfejtes.AlkalmazottJellegek.Contains(j.FoglalkozasJellege));
            if (jogviszony == null)
            {
                jogviszony = jogviszonyok.FirstOrDefault();
                if (jogviszony == null) { return; }
            }

            this.szemely = jogviszony.SZEMELY;
            this.jogviszony = jogviszony;

            // Exit date, pension number and KTGELSZ codes all come from this one chosen record,
            // although amounts are summed over all records.
            this.Mezok["MUNKAVISZONY_MEGSZUN_DATUM"] = jogviszony.KILEPES.toStringSpecHu();
            this.Mezok["MAGANNYUG_AZON"] = "";
            this.Mezok["KORABBI_JOV"] = "";
            if (jogviszony.KilepoAdatlapAdat != null && jogviszony.KilepoAdatlapAdat.Count > 0)
            {
                // Only the chosen record's carried-over data decides this mark.
                this.Mezok["KORABBI_JOV"] = "X";
            }
            this.Mezok["NYUGD_TORZSSZ"] = jogviszony.SZEMELY.NYUGTSZ;

            // 010412: nem osztondíjas szakmunkástanulókat, őstermelő vállalkozókat szűr ki
            this.MezoErtekek["1-D"] += szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA - (sz.KulfoldonDolgozikAdomentesOsszeg ?? 0) - sz.OsztondijasAdomentesOsszeg);
            // The clamp covers only the wage sum built so far; TB benefits, carried-over values
            // and the 48-B adjustment are applied to 1-D after it. Rows excluded above
            // (scholarship, apprentice, Ostermelo_Vallakozo1 in a Tarsas1 company) are counted in
            // 13-B and 5-D instead.
            this.MezoErtekek["1-D"] = this.MezoErtekek["1-D"].HaNegativLegyenNulla();

            //022303: mezők ürítése
            //1-es blokk
            Mezok["2"] = Mezok["2-B"] = Mezok["2-C"] = Mezok["2-D"] = "";
            // These resets keep text from an earlier run out of the cells; codes for "2", "3", "6"
            // and "7" are written back at the end only when the matching B amount is nonzero.
            Mezok["3"] = Mezok["3-B"] = Mezok["3-C"] = Mezok["3-D"] = "";
            Mezok["4-D"] = ""; Mezok["6"] = Mezok["6-B"] = Mezok["6-C"] = Mezok["6-D"] = "";
            Mezok["7"] = Mezok["7-B"] = Mezok["7-C"] = Mezok["7-D"] = "";
            Mezok["13-C"] = Mezok["13-D"] = "";
            // Takes the same rows that the 1-D sum leaves out, using only their base wage.
            this.MezoErtekek["5-D"] += szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1).Sum(sz => sz.KeziAlapBer ?? sz.AlapBer);

            // A manual base wage (KeziAlapBer) replaces only the base wage here, and the other
            // wage items are added to it, as in the apprentice line below.
            this.MezoErtekek["13-B"] += szamfejtesek.Where(sz => sz.OsztonDijas).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem);
            // Apprentice rows also subtract SzakmunkasTanuloAdomentesOsszegSZJA, which the
            // scholarship line does not.
            this.MezoErtekek["13-B"] += szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.SzakmunkasTanuloAdomentesOsszegSZJA);
            // Setting D equal to B here means 13-C later shows only what the helpers add to one
            // column and not the other, such as a benefit's amount minus its tax base.
            MezoErtekek["13-D"] = MezoErtekek["13-B"];

            Mezok["15-B"] = Mezok["15-C"] = Mezok["15-D"] = "";
            Mezok["16-B"] = Mezok["16-C"] = Mezok["16-D"] = "";

            //2-es blokk
            this.MezoErtekek["610-B"] = szamfejtesek.Sum(sz => sz.EltartottKedvezmenyErteke);
            // Assigned rather than added; a nonzero 610-B or 611-B later decides whether "n" and
            // "h" are filled from the record.
            this.MezoErtekek["611-B"] = szamfejtesek.Sum(sz => sz.HazasKedvezmenyErteke);
            this.Mezok["612-B"] = "";
            this.MezoErtekek["43-B"] = szamfejtesek.Sum(sz => sz.SzemelyiKedvMerteke);
            // The start and end dates are shown only when the allowance sum is nonzero, and are
            // otherwise blanked.
            if (MezoErtekek["43-B"] != 0)
            {
                this.Mezok["43_JOG_KEZD_DATUM"] = jogviszony.SzemelyiKedvKezdete.toStringSpecHu();
                this.Mezok["43_JOG_VEGE_DATUM"] = jogviszony.SzemelyiKedvVege.toStringSpecHu();
            }
            else
            {
                this.Mezok["43_JOG_KEZD_DATUM"] = this.Mezok["43_JOG_VEGE_DATUM"] = "";
            }

            //148292: SZJA tábla módosítások
            this.MezoErtekek["55-D"] = szamfejtesek.Sum(sz => sz.SZJAMerteke);
            // Text cells of rows 165 to 175 are blanked; their amounts come from the helpers and
            // are totalled into row 176.
            this.Mezok["165-B"] = ""; this.Mezok["165-C"] = ""; this.Mezok["165-D"] = ""; this.Mezok["165-E"] = "";
            this.Mezok["167-B"] = ""; this.Mezok["167-C"] = ""; this.Mezok["167-D"] = ""; this.Mezok["167-E"] = "";
            this.Mezok["168-B"] = ""; this.Mezok["168-C"] = ""; this.Mezok["168-D"] = ""; this.Mezok["168-E"] = "";
            this.Mezok["173-B"] = ""; this.Mezok["173-C"] = ""; this.Mezok["173-D"] = ""; this.Mezok["173-E"] = "";
            // "175-A" must be empty before the helpers run, because Mezo175ABeallit only stores a
            // name into an empty field.
            this.Mezok["175-A"] = ""; this.Mezok["175-B"] = ""; this.Mezok["175-C"] = ""; this.Mezok["175-D"] = ""; this.Mezok["175-E"] = "";

            this.Mezok["48-B"] = "";
            this.MezoErtekek["49-A"] += szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegSZJA);
            this.MezoErtekek["49-B"] += szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegOsszeg);

            // Uses the same row filter as 1-D, so the foreign tax-free amounts that 1-D subtracted
            // appear here; a null sum counts as 0.
            this.MezoErtekek["50-B"] += szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz => sz.KulfoldonDolgozikAdomentesOsszeg) ?? 0;

            //024262 
            if (szamfejtesek.Any(sz => sz.CsaladiKedvJarulekokbol))
            {
                // IV_13 is zeroed because it receives the sum of months 1 to 12 after the helpers.
                this.MezoErtekek["IV_13-A"] = 0; this.MezoErtekek["IV_13-B"] = 0;
                this.MezoErtekek["IV_13-C"] = 0; this.MezoErtekek["IV_13-D"] = 0;
                for (int honap = 1; honap <= 12; honap++)
                {
                    // Payroll rows are matched by IDOSZAK 1 to 12; rows with any other IDOSZAK are
                    // not counted in the table.
                    this.MezoErtekek["IV_" + honap + "-A"] = szamfejtesek.Where(sz => sz.IDOSZAK == honap).Sum(sz => sz.NyugdijJarulekAlap);
                    // For example, an A of 200000 gives a B of 34000; with a C of 10000, D becomes
                    // 24000.
                    this.MezoErtekek["IV_" + honap + "-B"] = this.MezoErtekek["IV_" + honap + "-A"] * 0.17M;
                    this.MezoErtekek["IV_" + honap + "-C"] = szamfejtesek.Where(sz => sz.IDOSZAK == honap).Sum(sz => sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg + sz.CsaladiKedvNyugdijjarOsszeg);
                    this.MezoErtekek["IV_" + honap + "-D"] = this.MezoErtekek["IV_" + honap + "-B"] - this.MezoErtekek["IV_" + honap + "-C"];
                }
            }
            else
            {
                // Without any CsaladiKedvJarulekokbol row, every text cell of the table is
                // blanked, the total row 13 included.
                for (int honap = 1; honap <= 13; honap++)
                {
                    Mezok["IV_" + honap + "-A"] = "";
                    Mezok["IV_" + honap + "-B"] = "";
                    Mezok["IV_" + honap + "-C"] = "";
                    Mezok["IV_" + honap + "-D"] = "";
                }
            }
            //24262--

            Mezok["h"] = "";
            // Left empty unless the carried-over data or the allowance checks at the end fill
            // them.
            Mezok["n"] = "";

            // Carried-over data runs first, so its "175-A" text and amounts are in place before
            // the benefit helper adds its own.
            decimal hozottTagdij = 0;
            this.HozottKilepoAdatokatHozzaad(jogviszonyok, ref hozottTagdij);
            this.NemRendszeresJovedelmekHozzaadasa(szamfejtesek);
            this.EgyebJuttatasokHozzaadasa(szamfejtesek);
            this.LevonasokHozzaadasa(szamfejtesek);
            this.TBEllatasokHozzaadasa(szamfejtesek);

            // For example, with 1-D 300000, a 48-B of 7000 of which 2000 was carried over, 1-D
            // becomes 300000 - 7000 + 2000 = 295000. Only the 48-B from current payrolls reduces
            // 1-D.
            MezoErtekek["1-D"] = MezoErtekek["1-D"] - MezoErtekek["48-B"] + hozottTagdij;

            // The C column is B minus D for each row; rows whose helpers add the same amount to B
            // and D end up with 0.
            MezoErtekek["2-C"] = MezoErtekek["2-B"] - MezoErtekek["2-D"];
            MezoErtekek["3-C"] = MezoErtekek["3-B"] - MezoErtekek["3-D"];
            MezoErtekek["6-C"] = MezoErtekek["6-B"] - MezoErtekek["6-D"];
            MezoErtekek["7-C"] = MezoErtekek["7-B"] - MezoErtekek["7-D"];
            MezoErtekek["13-C"] = MezoErtekek["13-B"] - MezoErtekek["13-D"];
            MezoErtekek["15-C"] = MezoErtekek["15-B"] - MezoErtekek["15-D"];
            MezoErtekek["16-C"] = MezoErtekek["16-B"] - MezoErtekek["16-D"];

            // Totals the D column of rows 1 to 7, 13, 15 and 16 into 17-D.
            MezoErtekek["17-D"] = MezoErtekek["1-D"] + MezoErtekek["2-D"] + MezoErtekek["3-D"] + MezoErtekek["4-D"] + MezoErtekek["5-D"] + MezoErtekek["6-D"] + MezoErtekek["7-D"] + MezoErtekek["13-D"] + MezoErtekek["15-D"] + MezoErtekek["16-D"];

            // Row 176 sums rows 165, 167, 168, 173 and 175 for each of the columns B to E.
            MezoErtekek["176-B"] = MezoErtekek["165-B"] + MezoErtekek["167-B"] + MezoErtekek["173-B"] + MezoErtekek["168-B"] + MezoErtekek["175-B"];
            MezoErtekek["176-C"] = MezoErtekek["165-C"] + MezoErtekek["167-C"] + MezoErtekek["173-C"] + MezoErtekek["168-C"] + MezoErtekek["175-C"];
            MezoErtekek["176-D"] = MezoErtekek["165-D"] + MezoErtekek["167-D"] + MezoErtekek["173-D"] + MezoErtekek["168-D"] + MezoErtekek["175-D"];
            MezoErtekek["176-E"] = MezoErtekek["165-E"] + MezoErtekek["167-E"] + MezoErtekek["173-E"] + MezoErtekek["168-E"] + MezoErtekek["175-E"];

            // 57-E takes the same value as the E total.
            MezoErtekek["57-E"] = MezoErtekek["176-E"];

            // Runs in both branches; when the table was blanked, the month cells were never set in
            // this run.
            for (int h = 1; h <= 12; h++)
            {
                MezoErtekek["IV_13-A"] += MezoErtekek["IV_" + h + "-A"];
                MezoErtekek["IV_13-B"] += MezoErtekek["IV_" + h + "-B"];
                MezoErtekek["IV_13-C"] += MezoErtekek["IV_" + h + "-C"];
                MezoErtekek["IV_13-D"] += MezoErtekek["IV_" + h + "-D"];
            }

            // 24392
            Mezok["FELJEGYZESEK"] = "";
            // Collects NemPenzbeni3 benefits with a nonzero amount (the manual amount is used when
            // set) and sums them per EGYEBNEV for the notes field.
            var eszlist = szamfejtesek.SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3 && (ej.KeziOsszeg ?? ej.OSSZEG) != 0).GroupBy(g => new { EGYEBNEV = g.EGYEBJUT.EGYEBNEV }, (key, group) => new
             {
                 Jogcim = key.EGYEBNEV,
                 Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
             });
            // The heading line is added only when at least one such benefit exists.
            if (eszlist.Count() > 0)
            {
                Mezok["FELJEGYZESEK"] += "Béren kívüli juttatások összege jogcímenként:\n";
            }
            foreach (var ej in eszlist)
            {
                // Pads the name with spaces and cuts it to 30 characters, so the colons line up
                // whatever the name's length.
                Mezok["FELJEGYZESEK"] += (ej.Jogcim + "                              ").Left(30) + ":" + ej.Osszeg.toStringHu(12) + "\n";
            }

            // Adds the record's carried-over pension base only when HozottJarulekAdatokIgazolasra
            // is set, and a null carried value counts as 0.
            Mezok["FELJEGYZESEK"] += "nyugdíjjárulék alap:" + (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap) + (!jogviszony.HozottJarulekAdatokIgazolasra ? 0 : jogviszony.HozottElozoNyugdijJarulekAlap ?? 0)).toStringHu() + "   ";

            // Follows the same rule with the carried-over health insurance base.
            Mezok["FELJEGYZESEK"] += "egészségbiztosítási járulék alap:" + (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (!jogviszony.HozottJarulekAdatokIgazolasra ? 0 : jogviszony.HozottElozoEgbiztJarulekAlap ?? 0)).toStringHu() + "\n";

            //szótári adatok módosítása
            if (this.MezoErtekek["610-B"] != 0)
            {
                // Overrides any "n" value from the carried-over data whenever the current
                // allowance sum is nonzero.
                this.Mezok["n"] = jogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
            }
            if (this.MezoErtekek["611-B"] != 0)
            {
                // "h" becomes Egyedul1 only when HazasKedvMaxOsszeg is exactly 31250, and
                // Megosztva2 otherwise.
                this.Mezok["h"] = jogviszony.HazasKedvMaxOsszeg == 31250 ? Allando.CsaladVHazasMegosztasAdatlap.Egyedul1 : Allando.CsaladVHazasMegosztasAdatlap.Megosztva2;
            }
            // A zero total is removed from the numeric cells and its text cell set to "0"; the
            // same is done for 17-D, 55-D and 57-E below.
            if (this.MezoErtekek["1-D"] == 0)
            {
                this.MezoErtekek.dict.Remove("1-D");
                this.Mezok["1-D"] = "0";
            }
            if (this.MezoErtekek["17-D"] == 0)
            {
                this.MezoErtekek.dict.Remove("17-D");
                this.Mezok["17-D"] = "0";
            }
            if (this.MezoErtekek["55-D"] == 0)
            {
                this.MezoErtekek.dict.Remove("55-D");
                this.Mezok["55-D"] = "0";
            }
            if (this.MezoErtekek["57-E"] == 0)
            {
                this.MezoErtekek.dict.Remove("57-E");
                this.Mezok["57-E"] = "0";
            }

            // A D cell gets the text "0" only when its row has a nonzero B amount. For example,
            // 2-B 5000 with 2-D 0 shows "0", while 2-B 0 leaves the blanked text.
            if (this.MezoErtekek["2-D"] == 0 && this.MezoErtekek["2-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("2-D");
                this.Mezok["2-D"] = "0";
            }
            if (this.MezoErtekek["3-D"] == 0 && this.MezoErtekek["3-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("3-D");
                this.Mezok["3-D"] = "0";
            }
            if (this.MezoErtekek["6-D"] == 0 && this.MezoErtekek["6-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("6-D");
                this.Mezok["6-D"] = "0";
            }
            if (this.MezoErtekek["7-D"] == 0 && this.MezoErtekek["7-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("7-D");
                this.Mezok["7-D"] = "0";
            }
            if (this.MezoErtekek["13-D"] == 0 && this.MezoErtekek["13-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("13-D");
                this.Mezok["13-D"] = "0";
            }
            if (this.MezoErtekek["15-D"] == 0 && this.MezoErtekek["15-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("15-D");
                this.Mezok["15-D"] = "0";
            }
            if (this.MezoErtekek["16-D"] == 0 && this.MezoErtekek["16-B"] != 0)
            {
                this.MezoErtekek.dict.Remove("16-D");
                this.Mezok["16-D"] = "0";
            }
            // The chosen record's code replaces any carried-over code for rows 2, 6 and 7 whenever
            // their B amount is nonzero.
            if (this.MezoErtekek["2-B"] != 0)
            {
                this.Mezok["2"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            // Row 3 keeps a carried-over code, if one was set, and takes the record's code only
            // when its text is still empty.
            if (this.MezoErtekek["3-B"] != 0 && this.Mezok["3"] == "")
            {
                this.Mezok["3"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            if (this.MezoErtekek["6-B"] != 0)
            {
                this.Mezok["6"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
            if (this.MezoErtekek["7-B"] != 0)
            {
                this.Mezok["7"] = KoltsegelszNyilatkozatKod(jogviszony.KTGELSZ);
            }
        }

        /// <summary>
        /// Groups the SZNEMREND items of all payroll rows by AdatlapSor, summing the manual amount
        /// when set and OSSZEG otherwise. Groups with an empty or null row are dropped.
        /// </summary>
        private void NemRendszeresJovedelmekHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var nemRendszeresJovedelmek = szamfejtesek.SelectMany(sz => sz.SZNEMREND).GroupBy(
                g => new { AdatlapSor = g.AdatlapSor },
                g => new { AdatlapSor = g.AdatlapSor, Osszeg = g.KeziOsszeg ?? g.OSSZEG },
                (key, group) => new
                {
                    AdatlapSor = key.AdatlapSor,
                    Osszeg = group.Sum(g => g.Osszeg)
                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            foreach (var nr in nemRendszeresJovedelmek)
            {
                int sorszam = 0;
                // Text that does not parse leaves sorszam at 0, which matches no branch, so the
                // amount is ignored. The cell key is built from the stored text, not from the
                // parsed number.
                int.TryParse(nr.AdatlapSor, out sorszam);
                // Rows 165 to 175 get the amount in both B and C.
                if (sorszam == 2 || sorszam == 3 || sorszam == 6 || sorszam == 7 || sorszam == 13 || sorszam == 15 || sorszam == 16 || sorszam == 48 || sorszam == 49 || sorszam == 165 || sorszam == 167 || sorszam == 168 || sorszam == 173 || sorszam == 175)
                {
                    this.MezoErtekek[nr.AdatlapSor.ToString() + "-B"] += nr.Osszeg;
                    if (sorszam == 165 || sorszam == 167 || sorszam == 168 || sorszam == 173 || sorszam == 175)
                    {
                        this.MezoErtekek[nr.AdatlapSor.ToString() + "-C"] += nr.Osszeg;
                    }
                }
                // Rows 2, 3, 6, 7, 13, 15 and 16 take the amount in both B and D, so their later C
                // difference from this source is 0. For example, a row "2" item of 10000 adds
                // 10000 to 2-B and to 2-D.
                if (sorszam == 1 || sorszam == 2 || sorszam == 3 || sorszam == 4 || sorszam == 5 || sorszam == 6 || sorszam == 7 || sorszam == 13 || sorszam == 15 || sorszam == 16)
                {
                    this.MezoErtekek[nr.AdatlapSor.ToString() + "-D"] += nr.Osszeg;
                }
            }
        }

        /// <summary>
        /// Groups SZEJUT items by AdatlapSor, owning payroll row and EGYEBNEV, summing the amount
        /// and the tax base, with manual values taking precedence. Each group is then added to the
        /// cells its row number selects.
        /// </summary>
        private void EgyebJuttatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var egyebJuttatasok = szamfejtesek.SelectMany(sz => sz.SZEJUT).GroupBy(
                g => new { AdatlapSor = g.AdatlapSor, Szamfejtes = g.SZAMFEJT, EGYEBNEV = g.EGYEBJUT.EGYEBNEV },
                (key, group) => new
                {
                    AdatlapSor = key.AdatlapSor,
                    Szamfejtes = key.Szamfejtes,
                    EGYEBNEV = key.EGYEBNEV,
                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                    Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap)
                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // One set shared by the 165/168/173/175 branch and the 167 branch, so a payroll whose
            // benefits fall on several of these rows gives its tax only to the group that comes
            // first.
            var adoHozzaadva = new HashSet<SZAMFEJT>();
            foreach (var ej in egyebJuttatasok)
            {
                int sorszam = 0;
                int.TryParse(ej.AdatlapSor, out sorszam);
                // B takes the amount and D the tax base, so C later shows their difference.
                if (sorszam == 2 || sorszam == 3 || sorszam == 6 || sorszam == 7 || sorszam == 13 || sorszam == 15 || sorszam == 16)
                {
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += ej.Osszeg;
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.Adoalap;
                }
                if (sorszam == 48)
                {
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += ej.Osszeg;
                }
                // A 612 group puts its tax base into 612-B and is also counted in row 7, with its
                // amount in 7-B and its tax base in 7-D.
                if (sorszam == 612)
                {
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += ej.Adoalap;
                    this.MezoErtekek["7-B"] += ej.Osszeg;
                    this.MezoErtekek["7-D"] += ej.Adoalap;
                }
                if (sorszam == 1 || sorszam == 4 || sorszam == 5) { this.MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.Adoalap; }
                if (sorszam == 165 || sorszam == 168 || sorszam == 173 || sorszam == 175)
                {
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += ej.Osszeg;
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-C"] += ej.Adoalap;
                    // Both tax amounts are read from the parent payroll, so they are added only
                    // for the first group in that payroll that falls on these rows.
                    if (adoHozzaadva.Add(ej.Szamfejtes))
                    {
                        this.MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.Szamfejtes.NemOsszevonandoSZJA_ + ej.Szamfejtes.SZJALenemvonhatoOsszeg;
                        this.MezoErtekek[ej.AdatlapSor.ToString() + "-E"] += ej.Szamfejtes.NemOsszevonandoSZJA_;
                    }
                }
                if (sorszam == 167)
                {
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-B"] += ej.Osszeg;
                    this.MezoErtekek[ej.AdatlapSor.ToString() + "-C"] += ej.Adoalap;
                    if (adoHozzaadva.Add(ej.Szamfejtes))
                    {
                        this.MezoErtekek[ej.AdatlapSor.ToString() + "-D"] += ej.Szamfejtes.NemOsszevonandoSZJA_ + ej.Szamfejtes.SZJALenemvonhatoOsszeg;
                        // For row 167, E leaves out EgyebOsztalekElolegAdoja when
                        // SZJALenemvonhatoKod is null or empty.
                        this.MezoErtekek[ej.AdatlapSor.ToString() + "-E"] += ej.Szamfejtes.NemOsszevonandoSZJA_ - (ej.Szamfejtes.SZJALenemvonhatoKod.NullOrEmpty() ? ej.Szamfejtes.EgyebOsztalekElolegAdoja : 0);
                    }
                }
                if (sorszam == 175)
                {
                    // Each row 175 group passes its benefit name on, after any carried-over
                    // "175-A" text.
                    this.Mezo175ABeallit(ej.EGYEBNEV);
                }
            }
        }

        /// <summary>
        /// Groups SZLEVON items by AdatlapSor and sums TENYLEV, where an all-null group gives 0.
        /// Rows with an empty or null AdatlapSor are dropped.
        /// </summary>
        private void LevonasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var levonasok = szamfejtesek.SelectMany(sz => sz.SZLEVON).GroupBy(
                g => new { AdatlapSor = g.AdatlapSor },
                g => new { AdatlapSor = g.AdatlapSor, Osszeg = g.TENYLEV },
                (key, group) => new
                {
                    AdatlapSor = key.AdatlapSor,
                    Osszeg = group.Sum(g => g.Osszeg) ?? 0
                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            foreach (var le in levonasok)
            {
                int sorszam = 0;
                int.TryParse(le.AdatlapSor, out sorszam);
                // Uses the same B and C rules as the non-regular incomes.
                if (sorszam == 2 || sorszam == 3 || sorszam == 6 || sorszam == 7 || sorszam == 13 || sorszam == 15 || sorszam == 16 || sorszam == 48 || sorszam == 49 || sorszam == 165 || sorszam == 167 || sorszam == 168 || sorszam == 173 || sorszam == 175)
                {
                    this.MezoErtekek[le.AdatlapSor.ToString() + "-B"] += le.Osszeg;
                    if (sorszam == 165 || sorszam == 167 || sorszam == 168 || sorszam == 173 || sorszam == 175)
                    {
                        this.MezoErtekek[le.AdatlapSor.ToString() + "-C"] += le.Osszeg;
                    }
                }
                // Deductions reach D only for rows 1, 4 and 5, and a row "1" amount is added to
                // 1-D after the clamp.
                if (sorszam == 1 || sorszam == 4 || sorszam == 5)
                {
                    this.MezoErtekek[le.AdatlapSor.ToString() + "-D"] += le.Osszeg;
                }
            }
        }

        /// <summary>
        /// The first call after Szamol empties the field stores at most 20 characters of the text.
        /// Any later call, even with the same text, replaces it with "többféle"; for example, "A"
        /// followed by "A" gives "többféle".
        /// </summary>
        private void Mezo175ABeallit(string szoveg)
        {
            if (this.Mezok["175-A"] == "")
            {
                this.Mezok["175-A"] = szoveg.Left(20);
            }
            else
            {
                this.Mezok["175-A"] = "többféle";
            }
        }

        /// <summary>
        /// Sums ELLATAS over all SZTBEL items and adds it to 1-D after the non-negative clamp.
        /// </summary>
        private void TBEllatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var tbellatasok = szamfejtesek.SelectMany(sz => sz.SZTBEL).Sum(tb => tb.ELLATAS);
            this.MezoErtekek["1-D"] += tbellatasok;
        }

        /// <summary>
        /// Költségelszámolási nyilatkozat kód eldöntése. Ha a számfejtésben b.z.n. = 1. 3 darab nyilatkozat kód van, de NAV csak kettőt ad vissza.
        /// </summary>
        /// <param name="AdatbazisKod"></param>
        /// <returns></returns>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod)
        {
            string lenyKod = "";

            // BizNelkulA4 and BizNelkulB5 both become BizonylatNelkul2; every other value, null
            // included, is returned unchanged.
            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4 || AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                lenyKod = Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2;
            }
            else
            {
                lenyKod = AdatbazisKod;
            }

            return lenyKod;
        }
    }
}
