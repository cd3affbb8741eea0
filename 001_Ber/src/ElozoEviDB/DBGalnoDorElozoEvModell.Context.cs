/*
 * Exposes the VERZIO rows of an Entity Framework ObjectContext as an ObjectSet that is created on
 * the first read of VERZIOSOK and reused after that.
 */
namespace Ber.ElozoEviDB
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    public partial class DBGalnoDorElozoEvEntities : ObjectContext
    {
        public ObjectSet<VERZIO> VERZIOSOK
        {
            get
            {
                if ((_VERZIOSOK == null))
                {
                    _VERZIOSOK = base.CreateObjectSet<VERZIO>("VERZIOSOK");
                }
                return _VERZIOSOK;
            }
        }
        private ObjectSet<VERZIO> _VERZIOSOK;
    }
}
