using System.Collections.Generic;

namespace Ber
{
    /// <summary>
    /// segít a helyettesítő mezők létrehozásában és a létrehozott mezőkkel végzett műveletekben
    /// </summary>
    public class MezoErtek
    {
        public Dictionary<string, decimal> dict = new Dictionary<string, decimal>();

        /// <summary>
        /// Reading a name that was never set returns 0 instead of throwing. Setting a name adds it
        /// or overwrites its earlier value.
        /// </summary>
        public decimal this[string nev]
        {
            get
            {
                return dict.ContainsKey(nev) ? dict[nev] : 0;
            }
            set
            {
                dict[nev] = value;
            }
        }
    }
}
