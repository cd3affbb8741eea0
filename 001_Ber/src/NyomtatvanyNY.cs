using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Builds the NY form for the current company over the same period as the '01 return: the
    /// header and the main page with the taxpayer's data and the period (Nyomtatvany01's header and
    /// main page), without the '01 sheets; then stores the form and saves the database.
    /// </summary>
    class NyomtatvanyNY : Nyomtatvany01
    {
        public NyomtatvanyNY(short honapTol, short honapIg, String gyakorisag)
            : base(honapTol, honapIg, gyakorisag)
        {
        }

        public override int Letrehoz()
        {
            var lapNY = new NyomtatvanyElemDictionary("15NY", this);

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);

            FejlecKitoltes(ny);
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15NY";
            LapFoOldal(lapNY);

            NyomtatvanybaFeltolt(ref ny, ref lapNY, null, true);
            Adatbazis.DB.SaveDB(true, true);

            return hibaLista.Count();
        }
    }
}
