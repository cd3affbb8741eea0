/*
 * Resolves form fields by their action identifier into value holders, building each holder lazily
 * and caching it per employment-relationship sequence number. On first construction, the whole
 * Nyomtatvany table is loaded once into a static cache that all instances share. The indexer looks
 * the field up in that cache by form name and identifier. Each NyomtatvanyElem keeps a text value
 * in a mezo and a separate decimal value, and it fills its electronic identifier by inserting the
 * sequence number.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;



using System.Reflection;
using log4net;

using static Ber.Adatbazis;

namespace Ber
{
    class NyomtatvanyElemDictionary
    {

        public Dictionary<string, NyomtatvanyElem> Elements
            {
              
                get { return dict; }
            }

       

        public int JogviszonySorszam
        {
            get
            {
                return jogviszonySorszam;
            }
            set
            {
                jogviszonySorszam = value;
            }
        }

        private Dictionary<string, NyomtatvanyElem> dict = 
            new Dictionary<string, NyomtatvanyElem>();

        /// <summary>
        /// Starts at 1. Changing it makes the indexer resolve the same field names to a separate
        /// set of elements.
        /// </summary>
        private int jogviszonySorszam=1;

        /// <summary>
        /// Static, so the table is read from the database only by the first instance and is then
        /// reused, without refreshing, by every later one.
        /// </summary>
        static List<Nyomtatvany> NyomtatvanyCache ;

        string nyomtatvanyNev;
        NyomtatvanyAlap szuloNyomtatvany;

        public NyomtatvanyElemDictionary(string NyomtatvanyNev, NyomtatvanyAlap SzuloNyomtatvany)
        {
            nyomtatvanyNev = NyomtatvanyNev;
            szuloNyomtatvany = SzuloNyomtatvany;

            if (NyomtatvanyCache == null)
            {
                NyomtatvanyCache = DB.DbGalnoDor.Nyomtatvany.ToList();
            }
           
        }

        public NyomtatvanyElem this[string nev]
        {
            get
            {
                // The key is the name followed by the sequence number. For example, field "A1"
                // with sequence 3 is stored under "A13".
                if (!dict.ContainsKey(nev + jogviszonySorszam.ToString()))
                {

                    Nyomtatvany akcio = NyomtatvanyCache.Where(a => a.Nyomtatvany1 ==
                        nyomtatvanyNev && a.AkcioAzon == nev).FirstOrDefault();


                    if (akcio != null)
                    {
                        dict[nev + jogviszonySorszam.ToString()] = new NyomtatvanyElem(akcio, jogviszonySorszam);
                    }
                    else
                    {
                        szuloNyomtatvany.Hiba("Nem létező mezőnév:" + nev);
                        log.Error("Nem létező mezőnév:" + nev);
                        // The fallback element is not stored. Every access to an unknown name
                        // therefore reports the error again, and values written to the fallback
                        // are lost.
                        return new NyomtatvanyElem(new Nyomtatvany(), jogviszonySorszam);

                    }
                }
                return dict[nev + jogviszonySorszam.ToString()];
            }
            set
            {
                // Replaces the element for the current sequence number directly, without a cache
                // lookup.
                dict[nev + jogviszonySorszam.ToString()] = value;
            }
        }


        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }

    class NyomtatvanyElem
    {
        private Nyomtatvany _akcio;
        public Nyomtatvany Akcio { get { return _akcio; } }
        private mezo _mezo = new mezo();
        public string Value
        {
            // Getter
            get
            {
                return _mezo.Value;
            }
            // Setter
            set
            {
                // Null becomes an empty string, so KiVanToltve's empty-string check treats null
                // and "" alike.
                _mezo.Value = value??"";
            }
        }

        public mezo Mezo
        {
           get { return _mezo; }
        }

        private decimal _valueD;

        public decimal ValueD
        {
            // Getter
            get
            {
                return _valueD;
            }
            // Setter
            set
            {
                _valueD = value;
                // Keeps the text form in step with the decimal. Setting Value directly does not
                // update _valueD.
                _mezo.Value = ValueD.toStringNyomtatvany();
            }
        }

        /// <summary>
        /// A field counts as filled if either the decimal is non-zero or the text is non-empty.
        /// </summary>
        public bool KiVanToltve 
        {
            get
            {
                return _valueD != 0 || (_mezo.Value!=null && _mezo.Value !="");
            }
        }

        public decimal ValueD_Ures
        {
            // Getter
            get
            {
                return _valueD;
            }
            // Setter
            set
            {
                _valueD = value;
                // A zero leaves the field blank instead of writing a formatted zero.
                if (value == 0)
                {
                    _mezo.Value = "";
                }
                else
                {
                    _mezo.Value = ValueD.toStringNyomtatvany();
                }
            }
        }

        public decimal ValueDKerekit
        {
            // Rounds half away from zero, so 2.5 gives 3 and -2.5 gives -3.
            get { return Math.Round(_valueD, MidpointRounding.AwayFromZero); }
        }

        public NyomtatvanyElem(Nyomtatvany akcio,int jogviszonySorszam)
        {
            _akcio = akcio;
            _mezo.eazon=DinamikusEAzonKitolt(akcio, jogviszonySorszam);
            
        }

        public static implicit operator string(NyomtatvanyElem value)
        {
            return value._mezo.Value;
        }

        /// <summary>
        /// Returns only the stored decimal. A field set through Value as text converts to 0 here.
        /// </summary>
        public static implicit operator decimal(NyomtatvanyElem value)
        {
            return value.ValueD;
        }

        private string DinamikusEAzonKitolt(Nyomtatvany akcio,int sorszam)
        {
            if (akcio.EAzon == null)
                return null;

            // Sequence 7 becomes "0007" in place of every "XXXX". A field without EAzon keeps a
            // null identifier.
            return akcio.EAzon.Replace("XXXX", sorszam.ToString("0000"));
        }
    }
}
