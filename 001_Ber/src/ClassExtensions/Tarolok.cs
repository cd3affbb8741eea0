using System;
using System.Collections.Generic;

namespace Ber
{
    /// <summary> Azonosító - szöveg pár listák, kombók elemeihez (ValueMember "Azon", DisplayMember "Szoveg"). </summary>
    public class bb<T1, T2>
    {
        public T1 Azon { get; set; }
        public T2 Szoveg { get; set; }

        public bb(T1 azon, T2 szoveg)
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
    public class ul<T1, T2, T3>
    {
        public T1 tol { get; set; }
        public T2 ig { get; set; }
        public T3 ok { get; set; }

        public ul(T1 tol, T2 ig, T3 ok)
        {
            this.tol = tol;
            this.ig = ig;
            this.ok = ok;
        }
    }

    /// <summary> Riport sor hat értékkel (adatforrás mezők: Item1..Item6). </summary>
    public class um<T1, T2, T3, T4, T5, T6>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
        public T3 Item3 { get; set; }
        public T4 Item4 { get; set; }
        public T5 Item5 { get; set; }
        public T6 Item6 { get; set; }

        public um(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5, T6 item6)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
            Item5 = item5;
            Item6 = item6;
        }
    }

    /// <summary> Riport sor öt értékkel (adatforrás mezők: Item1..Item5). </summary>
    public class ol<T1, T2, T3, T4, T5>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
        public T3 Item3 { get; set; }
        public T4 Item4 { get; set; }
        public T5 Item5 { get; set; }

        public ol(T1 item1, T2 item2, T3 item3, T4 item4, T5 item5)
        {
            Item1 = item1;
            Item2 = item2;
            Item3 = item3;
            Item4 = item4;
            Item5 = item5;
        }
    }

    /// <summary> Riport sor egy értékkel (adatforrás mező: Item1). </summary>
    public class nh<T>
    {
        public T Item1 { get; set; }

        public nh(T item1)
        {
            Item1 = item1;
        }
    }

    /// <summary> Lista, amelyet a hívó módosítva ad vissza (pl. számfejtési ablakok bezárásakor). </summary>
    public class ModositottLista<T> : List<T>
    {
    }
}
