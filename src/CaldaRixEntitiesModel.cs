/*
 * Sets up an OpenAccess ORM context over a MySQL backend, using a pool configuration and fluent
 * metadata that are built once and shared, and exposes it as a unit of work. Each constructor
 * takes the values the caller gives and uses the named connection string, the static backend or
 * the static metadata for any it omits. Sauvegarde wraps SaveChanges and reports success as a
 * bool. It sends failures either to the DuplicateKeyExceptionRaised subscribers or to
 * GestionErreur. GetServerDateTime reads the server clock over the context connection, and the
 * explicit IUnitOfWork members forward to the base context.
 */
using System;
using System.Data;
using Telerik.OpenAccess.Metadata;

namespace CaldaRix {
    public class CaldaRixEntitiesModel : Telerik.OpenAccess.OpenAccessContext, ICaldaRixEntitiesModelUnitOfWork, Telerik.OpenAccess.IUnitOfWork {
        /// <summary>
        /// Raised by Sauvegarde instead of the usual error handling when a save fails with
        /// InternalDatabaseError and at least one handler is attached.
        /// </summary>
        public event EventHandler DuplicateKeyExceptionRaised;

		private static string GetConnectionStringName()
		{
			return "ConnectionValtaRex";
		}

        /// <summary>
        /// Built once when the type is first used and shared by every constructor that takes no
        /// backend argument.
        /// </summary>
        private static Telerik.OpenAccess.BackendConfiguration backend = GetBackendConfiguration();
        private static MetadataSource metadataSource = new FluentModel.CaldaRixEntitiesModelFluentMetadataSource();

        public CaldaRixEntitiesModel()
            : base(GetConnectionStringName(), backend, metadataSource) {
        }

        public CaldaRixEntitiesModel(string connection)
            : base(connection, backend, metadataSource) {
        }

        public CaldaRixEntitiesModel(Telerik.OpenAccess.BackendConfiguration backendConfiguration)
            : base(GetConnectionStringName(), backendConfiguration, metadataSource) {
        }

        /// <summary>
        /// The parameter hides the static metadataSource field, so the caller's metadata is paired
        /// with the shared static backend.
        /// </summary>
        public CaldaRixEntitiesModel(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource) {
        }

        public CaldaRixEntitiesModel(string connection, Telerik.OpenAccess.BackendConfiguration backendConfiguration, MetadataSource metadataSource)
            : base(connection, backendConfiguration, metadataSource) {
        }

        /// <summary>
        /// Each call builds a new configuration object; the static backend field keeps the one used
        /// by default.
        /// </summary>
        public static Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration() {
            Telerik.OpenAccess.BackendConfiguration backend = new Telerik.OpenAccess.BackendConfiguration();
            backend.Backend = "MySql";
            backend.ProviderName = "MySql.Data.MySqlClient";

            backend.Logging.MetricStoreSnapshotInterval = 0;

            backend.ConnectionPool.Pool = Telerik.OpenAccess.ConnectionPoolType.Integrated;
            backend.ConnectionPool.ActiveConnectionTimeout = 240;
            backend.ConnectionPool.BlockWhenFull = false;
            backend.ConnectionPool.MaxActive = 14;
            backend.ConnectionPool.Reserved = 3;
            backend.ConnectionPool.Integrated.MaxIdle = 11;
            backend.ConnectionPool.Integrated.MinIdle = 3;
            backend.ConnectionPool.Integrated.TestOnAlloc = true;
            backend.ConnectionPool.Integrated.TestOnException = false;
            backend.ConnectionPool.Integrated.TestOnRelease = true;
            backend.ConnectionPool.Integrated.TestInterval = 240;
            backend.ConnectionPool.Integrated.ConnectRetryCount = 40;
            backend.ConnectionPool.Integrated.ConnectRetryIntervalMSec = 2000;
            backend.ConnectionPool.Integrated.MaxConnectionAge = 2000;
            backend.ConnectionPool.Integrated.TestWhenIdle = false;
            backend.ConnectionPool.Integrated.PreparedStatementCacheEnabled = false;
            backend.ConnectionPool.Integrated.PreparedStatementCacheMax = 2;
			
            return backend;
        }
 
		// Gestion de la sauvegarde de l'ORM
		public bool Sauvegarde()
		{
			// Stays false unless SaveChanges returns without throwing, so every caught error makes
			// the method return false.
			bool bExecution = false;
			try
			{
				this.SaveChanges();                		
				bExecution = true;
			}
			catch (Telerik.OpenAccess.OpenAccessException ex)
			{
				bool bErreurGenerique = true;

				// Example: an InternalDatabaseError with no subscriber leaves bErreurGenerique
				// true and goes to GestionErreur.ErreurOpenAccess, and any other reason goes there
				// as well.
				if (ex.Reason == Telerik.OpenAccess.OpenAccessExceptionReason.InternalDatabaseError && this.DuplicateKeyExceptionRaised != null )
				{
					bErreurGenerique = false;
					this.DuplicateKeyExceptionRaised(this, new EventArgs());
				}

				if (bErreurGenerique)
				{
					GestionErreur.ErreurOpenAccess(ex);
				}
			}
            catch (Exception ex)
			{
				GestionErreur.Erreur(ex);
            }

			return bExecution;
		}

		public DateTime GetServerDateTime()
		{
			// Uses the context's own connection, so the query runs against the same database the
			// ORM works on.
			using (IDbConnection connection = this.Connection)
			{
				using (IDbCommand cmd = connection.CreateCommand())
				{
					// NOW() is evaluated by MySQL, so the result is the database server's time
					// rather than the local machine's.
					cmd.CommandText = $"SELECT NOW() AS DTServer";
					return Convert.ToDateTime(cmd.ExecuteScalar());
				}
			}
		}

		/// <summary>
		/// These explicit IUnitOfWork members forward straight to the base context, so calls made
		/// through the interface behave like direct calls.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.Delete(object entity) {
            base.Delete(entity);
        }

        void Telerik.OpenAccess.IUnitOfWork.SaveChanges() {
            base.SaveChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.ClearChanges() {
            base.ClearChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.Add(object entity) {
            base.Add(entity);
        }

        System.Linq.IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>() {
            return base.GetAll<T>();
        }


        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(Telerik.OpenAccess.ObjectKey key) {
            return base.GetObjectByKey<T>(key);
        }



    }
}
