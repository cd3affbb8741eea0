/*
 * Holds one monthly payroll record (SZAMFEJT) and the shared machinery that concrete payroll
 * subclasses build on. That machinery is abstract hooks for the pay calculation, lazily built
 * queries over earlier current, non-mid-month records, and three 31-slot day calendars. The month
 * comes from the record's IDOSZAK and the year from Globalis.SzamfejtesiEvInt. NaptarFrissit fills
 * the paid or unpaid absence calendar from the record's SZTAVOL rows. The counting and collision
 * methods then read those calendars and NaptipusNaptar by 1-based day number, returning 0, -1 or
 * false for days outside 1..31. The start and end setters keep the fields and the record in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static Ber.Segedeszkoz;
using log4net;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        private SZAMFEJT _szamfejtesDB;       // SZAMFEJT tábla egy rekordja
        /// <summary>
        /// Cache fields for the lazy query properties below; null means the query is built on next
        /// access. Only the query is cached: IQueryable defers execution, so each enumeration runs
        /// it against the database again.
        /// </summary>
        protected IQueryable<SZAMFEJT> _elozoSzamfejtesek;
        protected IQueryable<SZAMFEJT> _elozoSzamfejtesekSzemely;
        protected IQueryable<SZEJUT> _elozoEsEhaviEgyebJuttatasok;

        /// <summary>
        /// Copies of the period bounds; set them through SzamfejtesKezdet and SzamfejtesVeg so the
        /// record receives the same value.
        /// </summary>
        protected DateTime szamfejtesKezdet;
        protected DateTime szamfejtesVeg;

        protected bool uj;
        protected SzamfejtesNaptar[] _Naptarak;

        public abstract decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap);
        protected abstract void UjSzamfejtesAdatokMasolasa();
        public abstract bool Szamol();
        protected abstract decimal OsszesBer();

        /// <summary>
        /// A számfejtés rekordja
        /// </summary>
        public SZAMFEJT szDB { get { return _szamfejtesDB; } }
        /// <summary>
        /// Month number of the record, used as the month of every DateTime built here and as the
        /// upper bound in the history queries.
        /// </summary>
        protected short honap { get { return szDB.IDOSZAK; } }
        protected IQueryable<SZAMFEJT> elozoSzamfejtesek
        {
            get
            {
                if (_elozoSzamfejtesek == null)
                {
                    // Same employment (JOGAZON), current (AKTUALIS) and not mid-month (HOKOZI)
                    // records of earlier months, excluding this record itself.
                    _elozoSzamfejtesek = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(k => k.JOGAZON == szDB.JOGAZON && k.AKTUALIS == true && k.HOKOZI == false && k.SZAMFAZON != szDB.SZAMFAZON && k.IDOSZAK<honap);
                }
                return _elozoSzamfejtesek;
            }
        }

        protected IQueryable<SZAMFEJT> elozoSzamfejtesekSzemely
        {
            get
            {
                if (_elozoSzamfejtesekSzemely == null)
                {
                    // Like elozoSzamfejtesek but matched on the person (SZEMELYAZ), so records
                    // from the person's other employments also qualify.
                    _elozoSzamfejtesekSzemely = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(k => k.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ && k.AKTUALIS == true && k.HOKOZI == false && k.SZAMFAZON != szDB.SZAMFAZON && k.IDOSZAK < honap);
                    
                }
                return _elozoSzamfejtesekSzemely;
            }
            
        }


        /// <summary>
        /// Drops the cached query so the next read of elozoEsEhaviEgyebJuttatasok rebuilds it.
        /// </summary>
        public void InitializalelozoEsEhaviEgyebJuttatasok()
        {
            _elozoEsEhaviEgyebJuttatasok = null;
        }

        protected IQueryable<SZEJUT> elozoEsEhaviEgyebJuttatasok
        {
            get
            {
                if (_elozoEsEhaviEgyebJuttatasok == null)
                {
                    // Unlike the queries above, this one includes the current month (<=) and does
                    // not exclude this record. It then flattens each matching record's SZEJUT rows
                    // into one sequence.
                    _elozoEsEhaviEgyebJuttatasok = Adatbazis.DB.DbGalnoDor.SZAMFEJT.Where(k => k.JOGAZON == szDB.JOGAZON && k.AKTUALIS == true && k.HOKOZI == false && k.IDOSZAK <= honap).SelectMany(sz => sz.SZEJUT);
                    
                }
                return _elozoEsEhaviEgyebJuttatasok;
            }
        }



        public DateTime SzamfejtesKezdet
        {
            get
            {
                return szamfejtesKezdet;
            }
            set
            {
                // Writes both the field and the record so later reads and the stored row agree.
                szamfejtesKezdet = value;
                szDB.SzamfejtesKezdet = value;
            }
        }

        public DateTime SzamfejtesVeg
        {
            get
            {
                return szamfejtesVeg;
            }
            set
            {
                szamfejtesVeg = value;
                szDB.SzamfejtesVeg = value;
               
            }
        }

        public SzamfejtesNaptar[] Naptarak
        {
            get { return _Naptarak; }
        }

        /// <summary>
        /// Kifizetendő, levonások előtti összeg
        /// Ezt az összeget terheli a levonások nagy része.
        /// </summary>
        public decimal? KifizetendoLevonasElott { get; protected set; }

        /// <summary>
        /// Per-day calendars of 31 slots, indexed by day minus one. NaptarFrissit rebuilds the two
        /// absence calendars, and the counting methods read NaptipusNaptar.
        /// </summary>
        protected SzamfejtesNaptar NaptipusNaptar
            = new SzamfejtesNaptar(SzamfejtesNaptar.Naptar, 31);
        protected SzamfejtesNaptar NemFizetettTavolletNaptar
            = new SzamfejtesNaptar(SzamfejtesNaptar.NemFizetettTavollet, 31);
        protected SzamfejtesNaptar FizetettTavolletNaptar
            = new SzamfejtesNaptar(SzamfejtesNaptar.FizetettTavollet, 31);


        public Szamfejtes(SZAMFEJT Szamfejtes, short Honap)
        {
            // Only the record is kept; the month is taken from its IDOSZAK through honap.
            _szamfejtesDB = Szamfejtes;
        }


        /// <summary>
        /// Social osztály által meghívva. fizetett tartam számítása során veszi igénybe
        /// </summary>
        /// <param name="nev"></param>
        public void NaptarFrissit(string nev, int kivetelID = -1)
        {
            if (nev == SzamfejtesNaptar.FizetettTavollet)
            {
                #region FizetettTavolletNaptarFeltoltese

                // Clears every slot first so days from an earlier fill do not remain.
                for (int k = 0; k < FizetettTavolletNaptar.MaxNapok; k++) FizetettTavolletNaptar.Napok[k] = "";
                

                foreach (SZTAVOL vi in szDB.SZTAVOL.Where(t => t.FIZETETT == true && t.TOL != 0))
                {
                    // kivetelID leaves one absence row out of the fill; the default -1 skips
                    // nothing unless a row carries that ID.
                    if (vi.ID == kivetelID) continue;
                    // A null TOL or IG passes these checks because lifted comparisons with null
                    // are false, and the loop then uses 1 in its place. An absence outside
                    // 1..MaxNapok or without a TAVOK.RNEV is skipped whole.
                    if (!(vi.TOL < 1) && !(vi.TOL > FizetettTavolletNaptar.MaxNapok) &&
                        !(vi.IG < 1) && !(vi.IG > FizetettTavolletNaptar.MaxNapok) && vi.TAVOK != null && vi.TAVOK.RNEV != null)
                    {
                        // Marks days TOL..IG inclusive: TOL=3, IG=5 writes RNEV into Napok[2], [3]
                        // and [4]. When TOL > IG nothing is written, and on shared days a later
                        // row overwrites an earlier one.
                        for (int honapjankAthuloNapok = ((vi.TOL != null) ? (int)vi.TOL : 1); honapjankAthuloNapok <= ((vi.IG != null) ? (int)vi.IG : 1); honapjankAthuloNapok++)
                        {
                            FizetettTavolletNaptar.Napok[honapjankAthuloNapok - 1] = vi.TAVOK.RNEV;

                        }
                    }
                }

                #endregion

            }
            else if (nev == SzamfejtesNaptar.NemFizetettTavollet)
            {

                #region NemFizetettTavolletNaptarFeltoltese

                for (int k = 0; k < NemFizetettTavolletNaptar.MaxNapok; k++) NemFizetettTavolletNaptar.Napok[k] = "";
                

                // Same fill for unpaid rows; a TOL of 0 is still dropped by the range check below.
                foreach (SZTAVOL vi in szDB.SZTAVOL.Where(t => t.FIZETETT == false))
                {
                    if (vi.ID == kivetelID) continue;
                    if (!(vi.TOL < 1) && !(vi.TOL > NemFizetettTavolletNaptar.MaxNapok) &&
                        !(vi.IG < 1) && !(vi.IG > NemFizetettTavolletNaptar.MaxNapok) && vi.TAVOK != null && vi.TAVOK.RNEV != null)
                    {
                        for (int honapjankAthuloNapok = ((vi.TOL != null) ? (int)vi.TOL : 1);
                            honapjankAthuloNapok <= ((vi.IG != null) ? (int)vi.IG : 1); honapjankAthuloNapok++)
                        {
                            NemFizetettTavolletNaptar.Napok[honapjankAthuloNapok - 1] = vi.TAVOK.RNEV;
                        }
                    }
                }
                #endregion
            }
        }


        /// <summary>
        /// Megállapítja hogy a megadott időszakban nincs-e más göngyöleges távollét
        /// </summary>
        /// <param name="tol"></param>
        /// <param name="ig"></param>
        /// <param name="kod"></param>
        /// <returns></returns>
        public bool UtkozoIdoszak(int tol, int ig, string kod, bool NemFizetettTavolletHiv)
        {
            // Out-of-range days give false, the same result as a collision.
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31) return false;

            for (int i = tol; i <= ig; i++)
            {
                foreach (SzamfejtesNaptar naptar in _Naptarak)
                {
                    // Slots holding "M", "P", "S" or empty never collide.
                    if (naptar.Napok[i - 1] != "M" &&
                        naptar.Napok[i - 1] != "P" &&
                        naptar.Napok[i - 1] != "S" &&
                        naptar.Napok[i - 1] != "")
                    {
                        // For an unpaid-absence call, the day-type calendar collides only on "0".
                        // Otherwise, in any calendar, another value collides, except "U" in the
                        // day-type calendar. Example: asking for days 3..5 while the paid calendar
                        // holds a code on day 4 returns false.
                        if (!(NemFizetettTavolletHiv && naptar.NaptarNev == SzamfejtesNaptar.Naptar && naptar.Napok[i - 1] != "0"))   // "M" betű esetén ütközik
                        {
                            if (!(naptar.NaptarNev == SzamfejtesNaptar.Naptar && naptar.Napok[i - 1] == "U"))  // Munkaszüneti nap ütközik esetén
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // true means no day in the range collided in any calendar.
            return true;
        }

        /// <summary>
        /// Belépés és Kilépés figyelembevételével meghatározza a számfejtés kezdetét és végét.
        /// </summary>
        protected void SzamfejtesKezdetEsVegMeghatarozasa()
        {
            // Start is the later of the entry date and the first of the month: entry on day 10
            // gives day 10, and an earlier entry gives day 1. Assigning through the property also
            // updates the record.
            if (szDB.Belepes > new DateTime(Globalis.SzamfejtesiEvInt, honap, 1))
                SzamfejtesKezdet = szDB.Belepes;
            else
                SzamfejtesKezdet = new DateTime(Globalis.SzamfejtesiEvInt, honap, 1);
            // End is the exit date when it is set and not after the month's last day (28–31 via
            // DaysInMonth); otherwise it is that last day. An exit on day 20 gives day 20, and no
            // exit gives the month end.
            if (szDB.Kilepes != null &&
                    szDB.Kilepes <= new DateTime(Globalis.SzamfejtesiEvInt, honap,
                        DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap)))
                SzamfejtesVeg = (DateTime)szDB.Kilepes;
            else
                SzamfejtesVeg = new DateTime(Globalis.SzamfejtesiEvInt, honap,
                        DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap));

        }

        /// <summary>
        /// Munka és ünnepnapok számának meghatározása a szabadság és a keresetnélküli szabadság
        /// esetén a napok "tol" és "ig" paraméterekben megaadott intervallumban.
        /// Ha mindkét paraméter 0 a művelet mindkét kezdő és végdátumot levágja!
        /// </summary>
        public int MunkaEsUnnepnapokSzamaTavollethez(int tol, int ig, int tavolletAzon = 0, bool UnnepnapNemKell=false)
        {
            int n = 0;

            // Both zero returns 0 before the range check, which would otherwise give -1.
            if (tol == 0 && ig == 0)
                return 0; // A levágó
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31)
                return -1;

            for (int i = tol; i <= ig; i++)
            {
                // For absence code 20 with zero OraBer only "M" days count, whatever
                // UnnepnapNemKell says.
                if (tavolletAzon == 20 && szDB.OraBer == 0)   
                {
                    if (NaptipusNaptar.Napok[i -1] == "M")
                        n++;
                }
                else // amikor a dátum tartományt kérem akkor az ünnepnapokat is kiszámolja.
                    if (UnnepnapNemKell)
                    {
                        if (NaptipusNaptar.Napok[i -1] == "M")
                            n++;
                    }
                    else
                    {
                        // By default both "M" and "U" days count. Example: days 1..7 marked
                        // M,M,U,M,M,S,S give 5 here and 4 when UnnepnapNemKell is set.
                        if (NaptipusNaptar.Napok[i -1] == "M" || NaptipusNaptar.Napok[i -1] == "U")
                            n++;
                    }
            }
            return n;
        }

        /// <summary>
        /// A person munkanapjainak száma az adott tol - ig időszakban
        /// </summary>
        /// <returns></returns>
        public int MunkanapokSzamaSzemelyesNaptarbol(int tol, int ig)
        {
            int n = 0;

            if (tol == 0 && ig == 0)
                return 0; // A levágó
            if (tol < 1 || tol > 31 || ig < 1 || ig > 31)
                return -1;

            // Counts only "M" days; tol > ig gives 0.
            for (int i = tol; i <= ig; i++)
            {
                if (NaptipusNaptar.Napok[i - 1] == "M")
                    n++;
            }
            return n;
        }



        /// <summary>
        /// Nem fizetett távollet napok számítása a megadott intervallumra
        /// </summary>
        /// <param name="tol">kezdő dátum</param>
        /// <param name="ig">vég dátum</param>
        /// <returns>napok száma</returns>
        public int NapokSzamaNemFizetettTavollethez(int tol, int ig)
        {
            int n;
            try
            {
                // Inclusive calendar-day count: tol=3, ig=5 gives 3. With tol > ig the result is 0
                // or below, so 5..3 gives -1.
                n = (int)((new DateTime(Globalis.SzamfejtesiEvInt, honap, ig)) -
                    (new DateTime(Globalis.SzamfejtesiEvInt, honap, tol))).TotalDays + 1;
            }
            catch (Exception ex)
            {
                // A day that does not exist in the month, such as 0 or 31 in a 30-day month, makes
                // the DateTime constructor throw. The error is logged and 0 returned.
                log.Error(ex);
                n = 0;
            }
            return n;
        }


        /// <summary>
        /// A NemFizetettTavolletnél számított napok száma
        /// Ami munkanap volt a Saját naptár alapján
        /// </summary>
        /// <returns></returns>
        protected int NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban()
        {
            // Looks up this month's NAPTAR through the person's VALLAL; if none exists an
            // exception is thrown.
            NAPTAR szemelyesnaptar = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (szemelyesnaptar == null)
                throw new Exception("Nincs céges naptár!");

            // The returned string is not used here; the count below reads NaptipusNaptar.
            NaptarForm.NaptarStringbe(szemelyesnaptar);

            int NemfizetetheztartozoNapok = 0;
            // Rebuilds the unpaid calendar with no exclusion, replacing its current contents.
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {
                    // A day counts when an unpaid absence covers it and NaptipusNaptar marks it
                    // "M".
                    if (NemFizetettTavolletNaptar.Napok[i] != "" && NaptipusNaptar.Napok[i] == "M")
                    {
                        NemfizetetheztartozoNapok++;
                    } 
            }
            return NemfizetetheztartozoNapok;
        }


        /// <summary>
        /// A NemFizetettTavolletnél számított napok száma
        /// Ami munkanap volt a Cégnaptár alapján
        /// </summary>
        /// <returns></returns>
        protected int NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban()
        {
            NAPTAR celaznaptar = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap);
            if (celaznaptar == null)
                throw new Exception("Nincs céges naptár!");

            // The string is indexed by day minus one below, so it needs at least MaxNapok
            // characters or indexing throws.
            string naptarstring = NaptarForm.NaptarStringbe(celaznaptar);

            int NemfizetetheztartozoNapok = 0;
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);
            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {
                // Counts covered days whose character in the returned calendar string is "M",
                // unlike the method above, which reads NaptipusNaptar.
                if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    if (naptarstring[i].ToString() == "M")
                    {
                        NemfizetetheztartozoNapok++;
                    } 
                }
            }
            return NemfizetetheztartozoNapok;
        }

    }


}
