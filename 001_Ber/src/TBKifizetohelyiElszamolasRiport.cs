/*
 * Computes a month's benefit settlement figures for a report. It loads the current month's payroll
 * records, sums their benefit rows per code, and derives the E and F summary totals from those
 * per-code sums. Letrehoz runs Szamol before handing the filled field stores to the base-class
 * document step, so the figures exist before the document is built. Szamol fills instance fields
 * that BeallasKodOeeszege then reads. The two static methods compute the one-third share and the
 * 1% reimbursement from any list of benefit rows, without touching that state.
 */
using Ber;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public class TBKifizetohelyiElszamolasRiport : RTFRiportAlap
    {
        /// <summary>
        /// Payroll records of the current month, loaded by Szamol.
        /// </summary>
        private List<SZAMFEJT> szamfejtesek;
        /// <summary>
        /// Benefit rows of all those records flattened into one list; BeallasKodOeeszege reads it,
        /// so it is only meaningful after Szamol has run.
        /// </summary>
        private List<SZTBEL> tbellatasok;

        public TBKifizetohelyiElszamolasRiport()
        {
            RiportFileNev = "TB_kifhelyi_elszamolas.rtf";
        }
        public override void Letrehoz()
        {
            // Szamol must come first, because the document step works from the field values it
            // fills.
            this.Szamol();
            OsszegekDokumentumba(0, true, false);
        }

        public void Szamol()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();

            // The current month is passed as both bounds, so only that month's records are loaded.
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(
                     (short)Globalis.AktualisHonapInt,
                     (short)Globalis.AktualisHonapInt,
                     false,
                     false
                ).ToList();

            tbellatasok = szamfejtesek.SelectMany(sz => sz.SZTBEL).ToList();

            // Clearing the numeric store discards totals from an earlier run, so a second call to
            // Szamol starts from scratch instead of adding to old sums.
            MezoErtekek.dict.Clear();
            Mezok["601001"] = "";
            Mezok["601002"] = "";
            Mezok["601003"] = "";
            Mezok["601012"] = "";
            Mezok["601004"] = "";
            Mezok["601005"] = "";
            Mezok["601006"] = "";
            Mezok["601007"] = "";
            Mezok["601010"] = "";
            Mezok["601011"] = "";
            Mezok["601008"] = "";
            Mezok["601009"] = "";
            Mezok["601301"] = "";
            Mezok["601302"] = "";
            Mezok["601101"] = "";
            Mezok["601102"] = "";
            Mezok["601103"] = "";
            Mezok["601114"] = "";
            Mezok["601104"] = "";
            Mezok["601111"] = "";
            Mezok["601112"] = "";
            Mezok["601105"] = "";
            Mezok["601106"] = "";
            Mezok["601107"] = "";
            Mezok["601108"] = "";
            Mezok["601109"] = "";
            Mezok["601110"] = "";
            Mezok["601503"] = "";
            Mezok["601504"] = "";
            Mezok["601201"] = "";
            Mezok["601203"] = "";
            Mezok["601303"] = "";
            Mezok["601113"] = "";
            Mezok["603001"] = "";
            Mezok["604001"] = "";
            Mezok["604003"] = "";
            Mezok["604004"] = "";
            Mezok["604002"] = "";
            Mezok["E49"] = "";
            Mezok["E50"] = "";
            Mezok["E51"] = "";
            Mezok["E52"] = "";
            Mezok["E53"] = "";

            // These deduction codes start at zero so the subtractions below have a base even if no
            // benefit row carries them; if the loop finds rows with these codes, it adds their
            // sums on top.
            MezoErtekek["605001"] = 0;
            MezoErtekek["606001"] = 0;
            MezoErtekek["608001"] = 0;
            MezoErtekek["609001"] = 0;
            MezoErtekek["607001"] = 0;

            // Walks every distinct code in the whole benefit table, not just codes present this
            // month, so a code with no rows this month still receives an added sum of 0.
            foreach (var bevkod in Adatbazis.DB.DbGalnoDor.TBELLATAS.Select(tb => tb.BEVKOD).Distinct())
            {
                var bte = BeallasKodOeeszege(bevkod);
                MezoErtekek[bevkod] = MezoErtekek[bevkod] + bte;
            }

            // Base total of the listed benefit codes; it includes 601012 and 601014 but leaves out
            // 601114, 601303 and 601113, which are handled separately or not at all.
            decimal te601001_9 = MezoErtekek["601001"] + MezoErtekek["601002"]
                + MezoErtekek["601003"] + MezoErtekek["601004"]
                + MezoErtekek["601005"] + MezoErtekek["601006"]
                + MezoErtekek["601007"] + MezoErtekek["601010"]
                + MezoErtekek["601011"] + MezoErtekek["601008"]
                + MezoErtekek["601009"] + MezoErtekek["601301"]
                + MezoErtekek["601302"] + MezoErtekek["601101"]
                + MezoErtekek["601102"] + MezoErtekek["601103"]
                + MezoErtekek["601104"] + MezoErtekek["601111"]
                + MezoErtekek["601112"] + MezoErtekek["601105"]
                + MezoErtekek["601106"] + MezoErtekek["601107"]
                + MezoErtekek["601108"] + MezoErtekek["601109"]
                + MezoErtekek["601110"]
                + MezoErtekek["601503"] + MezoErtekek["601504"]
                + MezoErtekek["601012"] + MezoErtekek["601014"];

            // Adds 1% of the base total to 601201, e.g. a base of 100000 adds 1000.
            MezoErtekek["601201"] = MezoErtekek["601201"] + te601001_9 * (decimal)0.01;

            Mezok["601203"] = "";
            // With a base of 100000, 601201 holding 1000 after the step above and 601203 at 0, E32
            // becomes 101000.
            MezoErtekek["E32"] = MezoErtekek["601201"] + MezoErtekek["601203"] + te601001_9;

            // E40 is E32 less the five deduction codes set up before the loop.
            decimal te = MezoErtekek["E32"] - (MezoErtekek["605001"] + MezoErtekek["606001"]
                + MezoErtekek["608001"] + MezoErtekek["609001"]
                + MezoErtekek["607001"]);
            MezoErtekek["E40"] = te;
            // One third of each of the two codes, unrounded; 9000 gives 3000, and 10000 gives
            // 3333.33… at full decimal precision.
            MezoErtekek["602001"] = MezoErtekek["601003"] * 1 / 3;
            MezoErtekek["602002"] = MezoErtekek["601103"] * 1 / 3;

            // E48 starts from E32, adds 601303 and 601113, then subtracts the deductions, the two
            // thirds, 603001 and the four 604 codes.
            te = MezoErtekek["E32"] + MezoErtekek["601303"] + MezoErtekek["601113"]
                 - (MezoErtekek["605001"] + MezoErtekek["606001"]
                + MezoErtekek["608001"] + MezoErtekek["609001"]
                + MezoErtekek["607001"] + MezoErtekek["602001"]
                + MezoErtekek["602002"] + MezoErtekek["603001"]
                + MezoErtekek["604001"] + MezoErtekek["604003"]
                + MezoErtekek["604004"] + MezoErtekek["604002"]);
            MezoErtekek["E48"] = te;
            // The F values regroup the same amounts; they are computed before the zero checks
            // below remove any E entry, so they copy the real values.
            MezoErtekek["F11"] = MezoErtekek["E32"];
            MezoErtekek["F12"] = MezoErtekek["605001"];
            MezoErtekek["F13"] = MezoErtekek["606001"] + MezoErtekek["608001"]
                                 + MezoErtekek["609001"] + MezoErtekek["607001"];
            MezoErtekek["F14"] = MezoErtekek["E40"];
            MezoErtekek["F15"] = MezoErtekek["602001"] + MezoErtekek["602002"];
            Mezok["F16"] = "";
            MezoErtekek["F16"] = MezoErtekek["603001"];
            MezoErtekek["F17"] = MezoErtekek["604001"] + MezoErtekek["604003"]
                                 + MezoErtekek["604004"] + MezoErtekek["604002"];
            MezoErtekek["F18"] = MezoErtekek["601303"] + MezoErtekek["601113"];
            // Built from the same terms as E48, so F19 always equals E48.
            MezoErtekek["F19"] = MezoErtekek["F11"] + MezoErtekek["F18"]
                                 - (MezoErtekek["F12"] + MezoErtekek["F13"]
                                 + MezoErtekek["F15"] + MezoErtekek["F16"]
                                 + MezoErtekek["F17"]);

            // A zero total is taken out of the numeric store and given the text "0" instead; the
            // checks run last, so no earlier formula reads a removed entry.
            if (MezoErtekek["E32"] == 0)
            {
                MezoErtekek.dict.Remove("E32");
                Mezok["E32"] = "0";
            }
            if (MezoErtekek["E40"] == 0)
            {
                MezoErtekek.dict.Remove("E40");
                Mezok["E40"] = "0";
            }
            if (MezoErtekek["E48"] == 0)
            {
                MezoErtekek.dict.Remove("E48");
                Mezok["E48"] = "0";
            }
            if (MezoErtekek["F11"] == 0)
            {
                MezoErtekek.dict.Remove("F11");
                Mezok["F11"] = "0";
            }
            if (MezoErtekek["F12"] == 0)
            {
                MezoErtekek.dict.Remove("F12");
                Mezok["F12"] = "0";
            }
            if (MezoErtekek["F13"] == 0)
            {
                MezoErtekek.dict.Remove("F13");
                Mezok["F13"] = "0";
            }
            if (MezoErtekek["F14"] == 0)
            {
                MezoErtekek.dict.Remove("F14");
                Mezok["F14"] = "0";
            }
            if (MezoErtekek["F15"] == 0)
            {
                MezoErtekek.dict.Remove("F15");
                Mezok["F15"] = "0";
            }
            if (MezoErtekek["F16"] == 0)
            {
                MezoErtekek.dict.Remove("F16");
                Mezok["F16"] = "0";
            }
            if (MezoErtekek["F17"] == 0)
            {
                MezoErtekek.dict.Remove("F17");
                Mezok["F17"] = "0";
            }
            if (MezoErtekek["F18"] == 0)
            {
                MezoErtekek.dict.Remove("F18");
                Mezok["F18"] = "0";
            }
            if (MezoErtekek["F19"] == 0)
            {
                MezoErtekek.dict.Remove("F19");
                Mezok["F19"] = "0";
            }
        }

        /// <summary>
        /// Sums the amounts of codes 601003 and 601103 and divides by three, e.g. 9000 and 3000
        /// give 4000; it matches 602001 plus 602002 in Szamol for the same rows.
        /// </summary>
        public static decimal TappenzHozzajarules1per3(List<SZTBEL> tbellatasok)
        {
            decimal tap_1per3 = (tbellatasok
                 .Where(tb => tb.TBELLATAS.BEVKOD == "601003")
                 .Sum(tb => (decimal?)tb.ELLATAS) ?? 0)
                 + (tbellatasok
                 .Where(tb => tb.TBELLATAS.BEVKOD == "601103")
                 .Sum(tb => (decimal?)tb.ELLATAS) ?? 0);
            return tap_1per3 / 3;
        }

        public static decimal KifizetohelyiKtgTerites(List<SZTBEL> tbellatasok)
        {
            // 601109 appears twice, but rows are filtered by membership, so that code is not
            // counted twice; the list lacks 601012 and 601014, which Szamol's base total includes.
            List<string> kodok = new List<string>()
            {
                "601001",
                "601002",
                "601003",
                "601004",
                "601005",
                "601006",
                "601007",
                "601010",
                "601011",
                "601008",
                "601009",
                "601301",
                "601302",
                "601101",
                "601102",
                "601103",
                "601104",
                "601111",
                "601112",
                "601105",
                "601106",
                "601107",
                "601108",
                "601109",
                "601109",
                "601110",
                "601503",
                "601504"
            };
            // Returns 1% of the matching rows' amounts, e.g. 250000 gives 2500; with no matching
            // rows, the result is 0.
            decimal te = tbellatasok.Where(tb => kodok.Contains(tb.TBELLATAS.BEVKOD))
                 .Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            return te * (decimal)0.01;
        }

        /// <summary>
        /// Sums the amounts of this month's benefit rows with the given code, giving 0 when none
        /// match; it depends on Szamol having filled the list first.
        /// </summary>
        private decimal BeallasKodOeeszege(String kod)
        {
            decimal te = tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == kod)
                 .Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
            return te;
        }
    }
}
