using log4net;

namespace Ber
{
    partial class OsszesitoSzamitas
    {
        VALLAL vallalat;

        /// <summary>
        /// Keeps the given company; every summary total this instance computes is for it.
        /// </summary>
        public OsszesitoSzamitas(VALLAL _vallalat)
        {
            this.vallalat = _vallalat;
        }
    }
}
