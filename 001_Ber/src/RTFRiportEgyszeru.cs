/*
 * Stores the RTF report file name and looks up the employment record with the given JOGAZON. Its
 * person is taken only when a match exists.
 */
using System.Linq;
using log4net;

namespace Ber
{
    public class RTFRiportEgyszeru : RTFRiportAlap
    {
        public RTFRiportEgyszeru(string riportFileNev, int jogAzon)
        {
            RiportFileNev = riportFileNev;
            jogviszony = Adatbazis.DB.DbGalnoDor.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == jogAzon);

            if (jogviszony != null)
            {
                szemely = jogviszony.SZEMELY;
            }
        }

        public override void Letrehoz()
        {
        }
    }
}
