/*
 * Runs one-time data conversions on the loaded database, using a counter stored on the company
 * record to track which ones are done. Uzenetek reads DB.vallalat.UtolsoLekezeltUzenetSzama and
 * runs each pending conversion in ascending order. Each conversion edits entities, writes its own
 * number into the counter and saves through DB.SaveDB, so a finished step is not repeated later.
 * CegfuggetlenUzenetek runs a separate conversion of shared tables, guarded by a marker in the
 * NAPTAR row with ID 1 instead of the counter.
 */
namespace Ber
{

    using static Ber.Adatbazis;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;


    internal class SpecialisUzenetek
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// The counter is read once, and each threshold runs exactly one step. Because each step
        /// stores its own number before the next one starts, a run that stops midway resumes at the
        /// first unfinished step. For example, a stored value of 4 runs only steps 5, 6 and 7. A
        /// new conversion needs the next number here and must set that number itself.
        /// </summary>
        public static void Uzenetek()
        { 
            int utolsoLekezelt = DB.vallalat.UtolsoLekezeltUzenetSzama;

            if (utolsoLekezelt < 2)
            {
                MgOstermeloN08asAlakitas();
            }

            if (utolsoLekezelt < 3)
            {
                EKHOHatarAlakitas();
            }

            if (utolsoLekezelt < 4)
            {
                EgyebJogviszonySzakkepzesiNemre();
            }

            if (utolsoLekezelt < 5)
            {
                ElozoEviHozottAdatokTorlese();
            }

            if (utolsoLekezelt < 6)
            {
                UtalasKozlemenyBeallitasa();
            }

            if (utolsoLekezelt < 7)
            {
                KontirElemAdatKitisztitasa();
            }
        }


        /// <summary>
        /// Sets SZAKKEPZKOT to true on every employment whose FoglalkozasJellege equals the Egyeb5
        /// constant, across all persons of the company. Other employments are left unchanged.
        /// </summary>
        private static void EgyebJogviszonySzakkepzesiNemre()
        {
            Program.foForm.Cursor = Cursors.WaitCursor;
            foreach (var szemely in DB.vallalat.SZEMELY)
            {
                var jogviszonyok = szemely.JOGVISZONY.Where(j => j.FoglalkozasJellege == (string)Allando.FoglalkoztatasJellege.Egyeb5);
                foreach (var jogviszony in jogviszonyok)
                {
                    jogviszony.SZAKKEPZKOT = true;
                }
            }
            DB.vallalat.UtolsoLekezeltUzenetSzama = 4;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Only rows flagged OstermeloiTevekenysegre are touched, in both EGYEBJUT and SZEJUT, and
        /// they get the same Sor_454 value. On EGYEBJUT the flag is nullable, so the explicit ==
        /// true treats null as not flagged.
        /// </summary>
        private static void MgOstermeloN08asAlakitas()
        {
            Program.foForm.Cursor = Cursors.WaitCursor;

            foreach (var item in DB.DbGalnoDor.EGYEBJUT)
            {
                if (item.OstermeloiTevekenysegre == true)
                {
                    item.N08Sor = (string)Allando.Egyebjut08Sor.Sor_454;
                }


            }

            foreach (var item in DB.DbGalnoDor.SZEJUT)
            {
                if (item.OstermeloiTevekenysegre)
                {
                    item.N08Sor = (string)Allando.Egyebjut08Sor.Sor_454;
                }


            }


            DB.vallalat.UtolsoLekezeltUzenetSzama = 2;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;

        }


        /// <summary>
        /// Only the three exact values listed are remapped, so any custom limit stays as it is. For
        /// example, 25000000 becomes 60000000, while both 50000000 and 100000000 become 125000000.
        /// The new values match none of the tested ones, so the step does not cascade within a
        /// single pass.
        /// </summary>
        private static void EKHOHatarAlakitas()
        {
            Program.foForm.Cursor = Cursors.WaitCursor;

            foreach (var item in DB.vallalat.SZEMELY)
            {
                if (item.EKHOMaximum == 25000000M)
                {
                    item.EKHOMaximum = 60000000M;
                }
                else if (item.EKHOMaximum == 50000000M)
                {
                    item.EKHOMaximum = 125000000M;
                }
                else if (item.EKHOMaximum == 100000000M)
                {
                    item.EKHOMaximum = 125000000M;
                }
            }
            DB.vallalat.UtolsoLekezeltUzenetSzama = 3;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;
        }


        /// <summary>
        /// The first pass only detects whether any employment without a KilepoAdatlapAdat entry
        /// holds carried-over values. The user is asked only if at least one does.
        /// </summary>
        private static void ElozoEviHozottAdatokTorlese()
        {
            bool torlendo = false;

            foreach (SZEMELY szemely in DB.vallalat.SZEMELY)
            {
                // Because && binds tighter than ||, each day count must be both non-null and
                // non-zero to count as data. Every other carried-over amount counts when it is
                // merely non-null, and the flag counts when it is true.
                foreach (JOGVISZONY jv in szemely.JOGVISZONY)
                if (jv.KilepoAdatlapAdat.Count == 0) { 
                // ha van kilépő adatlapja, arra nem vonatkozhat ez az üzenet
                    if (jv.HozottElozolegKivettBetegszabadsagNapok != null && (jv.HozottElozolegKivettBetegszabadsagNapok != 0) ||
                        jv.HozottEddigiEgyszFoglNapok != null && (jv.HozottEddigiEgyszFoglNapok != 0) ||
                        jv.HozottElozoNyugdijJarulekAlap != null || jv.HozottNyugdijJarulekKedv != null || jv.HozottNyugdijJarulekLevont != null ||
                        jv.HozottElozoEgbiztJarulekAlap != null || jv.HozottTermEgbiztJarulekKedv != null || jv.HozottTermEgbiztJarulekLevont != null ||
                        jv.HozottPenzbEgbiztJarulekKedv != null || jv.HozottPenzbEgbiztJarulekLevont != null ||
                        jv.HozottMunkaPiaciJarLevont != null || jv.HozottJarulekAdatokIgazolasra == true)
                    {
                        torlendo = true;
                    }
                }

            }

            // The counter is set to 5 and saved whether the user answers Yes or No, or no data was
            // found, so this question is asked at most once.
            if (torlendo && MsgBox.Kerdes("Törli a hibásan átvett előző évi hozott kilépő adatlap adatokat?", "Kérdés", MessageBoxDefaultButton.Button1) == MsgBoxDialogResult.Yes)
            {
                Program.foForm.Cursor = Cursors.WaitCursor;
                foreach (SZEMELY szemely in DB.vallalat.SZEMELY)
                {
                    foreach (JOGVISZONY jv in szemely.JOGVISZONY)
                        if (jv.KilepoAdatlapAdat.Count == 0)
                        {
                            jv.HozottElozolegKivettBetegszabadsagNapok = null;
                            jv.HozottEddigiEgyszFoglNapok = null;
                            jv.HozottElozoNyugdijJarulekAlap = null;
                            jv.HozottNyugdijJarulekKedv = null;
                            jv.HozottNyugdijJarulekLevont = null;
                            jv.HozottElozoEgbiztJarulekAlap = null;
                            jv.HozottTermEgbiztJarulekKedv = null;
                            jv.HozottTermEgbiztJarulekLevont = null;
                            jv.HozottPenzbEgbiztJarulekKedv = null;
                            jv.HozottPenzbEgbiztJarulekLevont = null;
                            jv.HozottMunkaPiaciJarLevont = null;
                            jv.HozottJarulekAdatokIgazolasra = false;
                        }
                }
            }
            DB.vallalat.UtolsoLekezeltUzenetSzama = 5;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only null notices receive the default text, so notices the user already set, including
        /// empty strings, are kept.
        /// </summary>
        private static void UtalasKozlemenyBeallitasa()
        {
            Program.foForm.Cursor = Cursors.WaitCursor;

            foreach (SZEMELY szemely in DB.vallalat.SZEMELY)
            {
                foreach (JOGVISZONY jv in szemely.JOGVISZONY)
                {
                    if (jv.UtalasKozlemeny == null)
                    {
                        jv.UtalasKozlemeny = "#H#. havi munkabér";
                    }
                }

            }
            DB.vallalat.UtolsoLekezeltUzenetSzama = 6;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The lookup list is a snapshot taken before any deletion, and the loop enumerates a
        /// separate copy so that deletions do not alter the sequence being iterated.
        /// </summary>
        private static void KontirElemAdatKitisztitasa()
        {
            Program.foForm.Cursor = Cursors.WaitCursor;

            List<KontirElemAdat> osszesElem = DB.vallalat.KontirElemAdat.ToList();

            // azokat az elemeket nézzük, amelyekhez van másik, azonos kontír- és dinamikus azonosítójú elem;
            // ezek közül a kapcsolt értékkel nem rendelkezők törlésre kerülnek

            foreach (KontirElemAdat elem in DB.vallalat.KontirElemAdat.ToList())
            {
                // Because deleted elements stay in the snapshot, every duplicate without values is
                // removed. For example, with A, B and C sharing KontirAzon and DinamukisAzon,
                // where only A has KontirElemAdatErtek, B and C are deleted. If none has values,
                // all three are deleted.
                if (osszesElem.FirstOrDefault(h => h.ID != elem.ID && h.KontirAzon == elem.KontirAzon && h.DinamukisAzon == elem.DinamukisAzon) != null)
                {
                    if (elem.KontirElemAdatErtek.Count() == 0)
                    {
                        DB.DbGalnoDor.DeleteObject(elem);
                    }
                }

            }
            DB.vallalat.UtolsoLekezeltUzenetSzama = 7;
            DB.SaveDB(true, true);
            Program.foForm.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Works on the shared DbGalnoDor tables and does not read the company counter.
        /// </summary>
        public static void CegfuggetlenUzenetek()
        {
            UjKilepoSorok();
        }

        private static void UjKilepoSorok()
        {


            // The conversion is skipped entirely when the running assembly's minor version is
            // above 3.
            if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor > 3) { return; }

            NAPTAR nap = DB.DbGalnoDor.NAPTAR.FirstOrDefault(n => n.ID == 1);
            // Setting MODNEV to "mk" before asking, and saving afterwards regardless of the
            // answer, means the prompt appears only once per database. If the NAPTAR row with ID 1
            // is missing, nothing happens.
            if (nap != null && nap.MODNEV != "mk")
            {
                nap.MODNEV = "mk";
                if (MsgBox.Kerdes("Az adatbázis dátuma még a 2015-ös kilépő adatlap megjelenése előtti! Kívánja, hogy a közös törzsadatok kilépő adatlap sorai az új sorszámokra legyenek konvertálva?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
                {
                    // The same row-number mapping, AdatokAtveteleElozoEvForm.ujKileposor, is
                    // applied to ADLAPSOR in NemRend, EGYEBJUT and Levonas.
                    foreach (NemRend item in DB.DbGalnoDor.NemRend)
                    {
                        item.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(item.ADLAPSOR);
                    }
                    foreach (EGYEBJUT item in DB.DbGalnoDor.EGYEBJUT)
                    {
                        item.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(item.ADLAPSOR);
                    }

                    foreach (Levonas item in DB.DbGalnoDor.Levonas)
                    {
                        item.ADLAPSOR = AdatokAtveteleElozoEvForm.ujKileposor(item.ADLAPSOR);
                    }

                }

                DB.SaveDB(true, true);
            }

        }

    }
}
