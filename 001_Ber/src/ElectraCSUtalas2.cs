using System.Collections.Generic;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Electra CS állomány a szövetkezeti hitelintézeteknek: az ElectraCSUtalas tételes formátuma, a takarékszövetkezeti
    /// (nem MKB) fájlnévvel.
    /// </summary>
    class ElectraCSUtalas2
    {
        List<AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public ElectraCSUtalas2(List<AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            Atutalandok = atutalandok;
        }

        /// <summary>
        /// Előállítja az állományt és kiírja a megadott helyre
        /// </summary>
        public bool Elkeszit(string MentesiUtvonal)
        {
            return new ElectraCSUtalas(Atutalandok, false).Elkeszit(MentesiUtvonal);
        }
    }
}
