using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Egy törzs sort (pl. mentésből vagy átvételből érkező bérpótlékot) hasonlít össze az adatbázis
    /// azonos típusú soraival, és megszámolja, hány tulajdonságban térnek el.
    /// </summary>
    public class SorOsszehasonlito
    {
        /// <summary>
        /// Egy lehetséges sor és a vizsgált sortól való eltérései
        /// </summary>
        public class HasonlitasEredmeny
        {
            public EntityObject sor;
            public int kulonbsegekSzama;
            public List<string> elteroTulajdonsagok;
        }

        private EntityObject eredeti;
        private IEnumerable<EntityObject> lehetosegek;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Eredeti">A vizsgált sor</param>
        /// <param name="Lehetosegek">Az adatbázis sorai, amelyekkel összehasonlítjuk</param>
        public SorOsszehasonlito(EntityObject Eredeti, IEnumerable<EntityObject> Lehetosegek)
        {
            eredeti = Eredeti;
            lehetosegek = Lehetosegek;
        }

        /// <summary>
        /// Minden lehetőséget összehasonlít a vizsgált sorral.
        /// </summary>
        /// <param name="kulcsotIsHasonlit">Ha igaz, a kód (kulcs) eltérése is különbségnek számít</param>
        /// <param name="tipus">A törzs típusa; ha null, a sor osztályából derül ki</param>
        /// <returns>Az eredmények a különbségek száma szerint növekvő sorrendben (a legjobb egyezés az első)</returns>
        public List<HasonlitasEredmeny> Hasonlit(bool kulcsotIsHasonlit, Allando.TorzsTipus? tipus)
        {
            Allando.TorzsTipus t = tipus ?? TipusSorbol(eredeti);
            List<string> vizsgalt = VizsgaltTulajdonsagok(eredeti.GetType(), t, kulcsotIsHasonlit);

            List<HasonlitasEredmeny> eredmenyek = new List<HasonlitasEredmeny>();
            foreach (EntityObject lehetoseg in lehetosegek)
            {
                HasonlitasEredmeny e = new HasonlitasEredmeny();
                e.sor = lehetoseg;
                e.elteroTulajdonsagok = new List<string>();
                foreach (string nev in vizsgalt)
                {
                    if (!Egyezik(Ertek(eredeti, nev), Ertek(lehetoseg, nev)))
                        e.elteroTulajdonsagok.Add(nev);
                }
                e.kulonbsegekSzama = e.elteroTulajdonsagok.Count;
                eredmenyek.Add(e);
            }
            return eredmenyek.OrderBy(e => e.kulonbsegekSzama).ToList();
        }

        /// <summary>
        /// A sor kódja (kulcsa) a törzs típusa szerint
        /// </summary>
        public static int TorzsKod(EntityObject sor, Allando.TorzsTipus tipus)
        {
            string kulcs, elteres, kihagyott;
            TorzsInformacio(tipus, out kulcs, out elteres, out kihagyott);
            return Convert.ToInt32(Ertek(sor, kulcs));
        }

        /// <summary>
        /// A törzs típus mezőinek szerepe az összehasonlításban (vesszővel elválasztott tulajdonság nevek).
        /// </summary>
        /// <param name="tipus">A törzs típusa</param>
        /// <param name="KulcsTulajdonsagok">A sor kódja (kulcsa)</param>
        /// <param name="ElteresTulajdonsagok">A megnevezés, amely alapján a felhasználó a sort felismeri</param>
        /// <param name="KihagyottTulajdonsagok">Az összehasonlításból kimaradó tulajdonságok</param>
        public static void TorzsInformacio(Allando.TorzsTipus tipus, out string KulcsTulajdonsagok, out string ElteresTulajdonsagok, out string KihagyottTulajdonsagok)
        {
            // The modification stamp and the owning company say nothing about the entry itself.
            KihagyottTulajdonsagok = "MODDATE,MODNEV,VAzon";
            switch (tipus)
            {
                case Allando.TorzsTipus.Berpotlek:
                    KulcsTulajdonsagok = "POTAZON";
                    ElteresTulajdonsagok = "POTNEV";
                    break;
                case Allando.TorzsTipus.NemRendszeresJovedelem:
                    KulcsTulajdonsagok = "NEMRAZ";
                    ElteresTulajdonsagok = "NEMRNEV";
                    break;
                case Allando.TorzsTipus.Levonas:
                    KulcsTulajdonsagok = "LEVAZON";
                    ElteresTulajdonsagok = "LEVNEV";
                    break;
                case Allando.TorzsTipus.TBellatas:
                    KulcsTulajdonsagok = "ELLAZON";
                    ElteresTulajdonsagok = "ELLNEV";
                    break;
                case Allando.TorzsTipus.Biztosito:
                    KulcsTulajdonsagok = "Azon";
                    ElteresTulajdonsagok = "Nev";
                    break;
                case Allando.TorzsTipus.EgyebJuttatas:
                    KulcsTulajdonsagok = "EGYEBAZ";
                    ElteresTulajdonsagok = "EGYEBNEV";
                    break;
                default:
                    throw new ArgumentException("Ismeretlen törzs típus: " + tipus);
            }
        }

        /// <summary>
        /// A törzs típusa a sor osztályából
        /// </summary>
        private static Allando.TorzsTipus TipusSorbol(EntityObject sor)
        {
            switch (sor.GetType().Name)
            {
                case "POTLEK": return Allando.TorzsTipus.Berpotlek;
                case "NemRend": return Allando.TorzsTipus.NemRendszeresJovedelem;
                case "Levonas": return Allando.TorzsTipus.Levonas;
                case "TBELLATAS": return Allando.TorzsTipus.TBellatas;
                case "Biztosito": return Allando.TorzsTipus.Biztosito;
                case "EGYEBJUT": return Allando.TorzsTipus.EgyebJuttatas;
            }
            throw new ArgumentException("Ismeretlen törzs sor: " + sor.GetType().Name);
        }

        /// <summary>
        /// Az összehasonlított tulajdonságok: a típus saját, olvasható, egyszerű értékű tulajdonságai
        /// (kapcsolt sorok és gyűjtemények nélkül), a kihagyottak és - ha kell - a kulcs nélkül.
        /// </summary>
        internal static List<string> VizsgaltTulajdonsagok(Type tipus, Allando.TorzsTipus torzsTipus, bool kulcsotIsHasonlit)
        {
            string kulcs, elteres, kihagyott;
            TorzsInformacio(torzsTipus, out kulcs, out elteres, out kihagyott);
            List<string> kimarad = kihagyott.Split(',').ToList();
            if (!kulcsotIsHasonlit)
                kimarad.Add(kulcs);

            List<string> nevek = new List<string>();
            foreach (PropertyInfo p in tipus.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                if (p.PropertyType.IsGenericType && (p.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)
                    || p.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>))) continue;
                if (p.PropertyType.IsSubclassOf(typeof(EntityObject))) continue;
                if (kimarad.Contains(p.Name)) continue;
                nevek.Add(p.Name);
            }
            return nevek;
        }

        internal static object Ertek(EntityObject sor, string tulajdonsag)
        {
            return sor.GetType().GetProperty(tulajdonsag).GetValue(sor, null);
        }

        internal static bool Egyezik(object o1, object o2)
        {
            if (o1 == null)
                return o2 == null;
            return o1.Equals(o2);
        }
    }
}
