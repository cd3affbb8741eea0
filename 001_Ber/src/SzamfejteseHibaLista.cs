/*
 * Describes entries for a calculation problem list: each entry holds the related JOGVISZONY, a
 * message text, one of three severity levels, and optionally the form and control where the
 * problem can be corrected. HozzaAd fills one such entry from its arguments.
 */
namespace Ber
{
    public class SzamfejteseHibaLista
    {
#pragma warning disable 0649
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
#pragma warning restore 0649

        /// <summary>
        /// Severity levels in rising order: information, warning, error.
        /// </summary>
        public enum HibaTipus
        {
            Infomacio,
            Figyelmeztetes,
            Hiba
        }

        struct Hiba
        {
            public JOGVISZONY jogviszony;
            public string Szoveg;
            public HibaTipus hibaTipus;
            public System.Windows.Forms.Form JavitoForm;
            public System.Windows.Forms.Control JavitoKontrol;
        }

        /// <summary>
        /// Only the relation and the text are required. Severity defaults to Hiba, and the
        /// correcting form and control default to null when no place to fix the problem is given.
        /// </summary>
        public void HozzaAd(JOGVISZONY jogviszony, string Szoveg, HibaTipus hibaTipus = HibaTipus.Hiba,
                      System.Windows.Forms.Form JavitoForm = null, System.Windows.Forms.Control JavitoKontrol = null)
        {
            var hiba = new Hiba();
            hiba.jogviszony = jogviszony;
            hiba.Szoveg = Szoveg;
            hiba.hibaTipus = hibaTipus;
            hiba.JavitoForm = JavitoForm;
            hiba.JavitoKontrol = JavitoKontrol;
        }
    }
}
