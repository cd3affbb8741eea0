namespace Ber.ElozoEviDB {
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// There are no comments for DBGalnoDorElozoEvEntities in the schema.
    /// </summary>
    public partial class DBGalnoDorElozoEvEntities : ObjectContext {
        /// <summary>
        /// Initializes a new DBGalnoDorElozoEvEntities object using the connection string found in the 'DBGalnoDorElozoEvEntities' section of the application configuration file.
        /// </summary>
        public DBGalnoDorElozoEvEntities() : 
                base(NevDolgozo.GetEntityConnection(), "DBGalnoDorElozoEvEntities") {
            // Lazy loading is switched on before OnContextCreated runs, so a partial hook sees the
            // final option. Without it, reading SZEMELY on a loaded record returns null until
            // SZEMELYReference.Load is called.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        /// <summary>
        /// Initialize a new DBGalnoDorElozoEvEntities object.
        /// </summary>
        public DBGalnoDorElozoEvEntities(string connectionString) : 
                base(connectionString, "DBGalnoDorElozoEvEntities") {
            // Same setup as the parameterless constructor; only the source of the connection
            // differs, here an explicit connection string.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        /// <summary>
        /// Initialize a new DBGalnoDorElozoEvEntities object.
        /// </summary>
        public DBGalnoDorElozoEvEntities(EntityConnection connection) : 
                base(connection, "DBGalnoDorElozoEvEntities") {
            // The caller owns the passed EntityConnection; this constructor keeps the same lazy
            // loading setting as the other two.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #region Partial Methods

        /// <summary>
        /// Partial hook with no body here; if no other part of the class implements it, the
        /// compiler removes the calls.
        /// </summary>
        partial void OnContextCreated();

        #endregion
    }
}
