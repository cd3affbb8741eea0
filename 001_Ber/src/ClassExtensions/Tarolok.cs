using System;
using System.Collections.Generic;

namespace Ber
{
    /// <summary> Azonosító - szöveg pár listák, kombók elemeihez (ValueMember "Azon", DisplayMember "Szoveg"). </summary>
    public class AzonSzoveg<T1, T2>
    {
        public T1 Azon { get; set; }
        public T2 Szoveg { get; set; }

        public AzonSzoveg(T1 azon, T2 szoveg)
        {
            Azon = azon;
            Szoveg = szoveg;
        }

        public override string ToString()
        {
            return Szoveg == null ? "" : Szoveg.ToString();
        }
    }

    /// <summary> Időszak (tól - ig) és a hozzá tartozó ok. </summary>
    public class IdoszakOk<T1, T2, T3>
    {
        public T1 tol { get; set; }
        public T2 ig { get; set; }
        public T3 ok { get; set; }

        public IdoszakOk(T1 tol, T2 ig, T3 ok)
        {
            this.tol = tol;
            this.ig = ig;
            this.ok = ok;
        }
    }

    /// <summary> Lista, amelyet a hívó módosítva ad vissza (pl. számfejtési ablakok bezárásakor). </summary>
    public class ModositottLista<T> : List<T>
    {
    }
}
