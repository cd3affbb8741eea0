namespace Ber
{
    /// <summary>
    /// Egy hónap számfejtési naptárát tároló objektum.
    /// A naptár bejegyzéseit a SzamfejtesNaptar.Naptar, .FizetettTavollet és
    /// .NemFizetettTavollet mezők specifikálják.
    /// </summary>
    public class SzamfejtesNaptar
    {
        public string NaptarNev;
        public int MaxNapok;
        /// <summary>
        /// Always 31 slots, one per possible day; MaxNapok tells how many of them the month
        /// actually uses.
        /// </summary>
        public string[] Napok = new string[31];
        public static readonly string Naptar = "Naptár";
        public static readonly string FizetettTavollet = "Fizetett távollét";
        public static readonly string NemFizetettTavollet = "Nem fizetett távollét";
        public SzamfejtesNaptar(string Nev, int maxNapok)
        {
            NaptarNev = Nev;
            MaxNapok = maxNapok;
            // Every day starts as an empty string rather than null, so callers can compare or
            // concatenate entries without null checks.
            for (int i=0; i<31; i++)
            {
                Napok[i] = "";
            }
        }
    }
}
