/*
 * Fills the named field values of an RTF report for one change to a JOGVISZONY record, which the
 * constructor receives as a Valtozas struct. Letrehoz first refreshes the base tables and clears
 * the shared MezoErtekek.dict. It then sets the inherited jogviszony and szemely fields and gives
 * every paired _R/_U field an empty value. Only after that does it pick one branch by
 * Valtozas.tipus and overwrite the fields that the branch uses. Where both kinds of value exist,
 * _R slots take the struct's "Regi" values and _U slots its "Uj" values. VALTOZAS_HATALY receives
 * the date from which the change applies.
 */
using System;
using System.Reflection;
using static Ber.Adatbazis;
using System.Web;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Derives from RTFRiportAlap: the constructor sets the inherited RiportFileNev, and Letrehoz
    /// fills the inherited jogviszony and szemely fields and the field values.
    /// </summary>
    public class BejelentesBiztositottakrol : RTFRiportAlap
    {
        /// <summary>
        /// This is a struct copy of the change, taken at construction, and Letrehoz reads only the
        /// members that the chosen tipus branch needs.
        /// </summary>
        private Valtozas valtozas;

        public BejelentesBiztositottakrol(Valtozas v)
        {
            valtozas = v;
            RiportFileNev = "igazolas_biztositott_bejelenteserol.rtf";
        }

        public override void Letrehoz()
        {
            // Refreshes the base tables through Adatbazis.DB before anything is read, then clears
            // the shared MezoErtekek.dict so that no field value from an earlier run remains.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            MezoErtekek.dict.Clear();
            jogviszony = valtozas.jogviszony;
            // With no jogviszony the method returns right after the clear, so the report has no
            // field values at all.
            if (jogviszony == null) {
                return;
            }
            szemely = jogviszony.SZEMELY;
            // Every _R/_U pair starts out empty, so a field that the chosen branch does not set
            // still exists; the branches below call MezoHozzaad again for the keys they fill.
            MezoHozzaad("BELEPES_NAPJA_R", "");
            MezoHozzaad("BELEPES_NAPJA_U", "");
            MezoHozzaad("KILEPES_NAPJA_R", "");
            MezoHozzaad("KILEPES_NAPJA_U", "");
            MezoHozzaad("JOGVISZONYKOD_R", "");
            MezoHozzaad("JOGVISZONYKOD_U", "");
            MezoHozzaad("FEOR_R", "");
            MezoHozzaad("FEOR_U", "");
            MezoHozzaad("FEOR_MEGNEV_R", "");
            MezoHozzaad("FEOR_MEGNEV_U", "");
            MezoHozzaad("HETI_MUNKAIDO_R", "");
            MezoHozzaad("HETI_MUNKAIDO_U", "");
            MezoHozzaad("BIZTSZUNET_KEZDETR", "");
            MezoHozzaad("BIZTSZUNET_KEZDETU", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_R", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_U", "");

            // Belepes fills only _U slots and Kilepes fills only _R slots; VALTOZAS_HATALY takes
            // BELEPES or KILEPES respectively.
            if (valtozas.tipus == ValtozasTipus.Belepes) {
                MezoHozzaad("BELEPES_NAPJA_U", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_U", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.BELEPES.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.Kilepes) {
                MezoHozzaad("KILEPES_NAPJA_R", valtozas.jogviszony.KILEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony).Levag(20));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.KILEPES.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.BiztSzunetKezd) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.BiztSzunetVeg) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("BIZTSZUNET_KEZDETR", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.EgyValSzunetKezd) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.EgyValSzunetVeg) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.MunkaidoValt) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(valtozas.heti_munkaido_Regi, 6, 2, false));
                MezoHozzaad("HETI_MUNKAIDO_U", MyExtensions.toStringHu(valtozas.heti_munkaido_Uj, 6, 2, false));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.MunkakorValt) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, false).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(jogviszony.HETIMIDO, 6, 2, false));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.MunkakoresIdoValt) {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, false).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", MyExtensions.toStringHu(valtozas.heti_munkaido_Regi, 6, 2, false));
                MezoHozzaad("HETI_MUNKAIDO_U", MyExtensions.toStringHu(valtozas.heti_munkaido_Uj, 6, 2, false));
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());
            } else if (valtozas.tipus == ValtozasTipus.EgyebJarKotJogv) {
                // The dates come from the egyebSzamfejtes period: SzamfejtesKezdet fills
                // BELEPES_NAPJA_U and SzamfejtesVeg fills KILEPES_NAPJA_U and VALTOZAS_HATALY.
                // HETI_MUNKAIDO_U is kept empty.
                if (valtozas.egyebSzamfejtes != null) {
                    MezoHozzaad("BELEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu());
                    MezoHozzaad("KILEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu());
                    MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                    MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                    MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                    MezoHozzaad("HETI_MUNKAIDO_U", "");
                    MezoHozzaad("VALTOZAS_HATALY", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu());
                } else {
                    // Without egyebSzamfejtes only an error is logged, so every pre-set field
                    // stays empty and VALTOZAS_HATALY is never added.
                    log.Error("jarkot egyeb jogv szamfejtes nelkul!");
                }
            }
        }

        /// <summary>
        /// Logger named after the declaring type, which is found through reflection.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Selects which branch of Letrehoz fills the fields, and each member has its own branch.
        /// </summary>
        public enum ValtozasTipus
        {
            Belepes,
            Kilepes,
            MunkakorValt,
            MunkaidoValt,
            BiztSzunetKezd,
            BiztSzunetVeg,
            EgyValSzunetKezd,
            EgyValSzunetVeg,
            EgyebJarKotJogv,
            MunkakoresIdoValt
        }

        /// <summary>
        /// Each tipus reads only some members: Meddig is read by MunkaidoValt, MunkakorValt and
        /// MunkakoresIdoValt; FEOR_Regi/Uj by the last two of these; egyebSzamfejtes only by
        /// EgyebJarKotJogv; and the Bizt_szunet dates only by the four break branches.
        /// </summary>
        public struct Valtozas
        {
            public ValtozasTipus tipus;
            public JOGVISZONY jogviszony;
            public SZAMFEJT egyebSzamfejtes;
            public string FEOR_Regi;
            public string FEOR_Uj;
            public decimal heti_munkaido_Regi;
            public decimal heti_munkaido_Uj;
            public DateTime Bizt_szunet_kezdet;
            public DateTime Bizt_szunet_vege;
            public DateTime Meddig;
        }

    }
}
