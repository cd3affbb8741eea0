using System;

namespace Ber
{
    /// <summary> Egy hónap (datum) és a hozzá tartozó TavolletAdatok sort kiválasztó feltétel. </summary>
    public class HonapTavolletFeltetel
    {
        public DateTime datum;

        /// <summary> A datum hónapjára vonatkozó TavolletAdatok sor feltétele. </summary>
        public Func<TavolletAdatok, bool> Feltetel
        {
            get { return t => t.Idoszak == datum; }
        }
    }
}
