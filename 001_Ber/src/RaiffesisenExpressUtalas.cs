using System.Collections.Generic;
using static Ber.CustomControls.AtutalasiMegbizasControl;

namespace Ber
{
    /// <summary>
    /// Raiffeisen Express (Electra Express) import: the semicolon-separated lines of CommerzbankUtalas (terhelendő számla;
    /// kedvezményezett neve; kedvezményezett számlája; összeg; pénznem; terhelés napja; közlemény), in RAIFUTAL.CSV.
    /// </summary>
    class RaiffesisenExpressUtalas
    {
        List<AtutalandoElem> Atutalandok;

        public RaiffesisenExpressUtalas(List<AtutalandoElem> atutalandok)
        { Atutalandok = atutalandok; }

        public bool Elkeszit(string MentesiUtvonal)
        {
            return new CommerzbankUtalas(Atutalandok, "RAIFUTAL.CSV").Elkeszit(MentesiUtvonal);
        }
    }
}
