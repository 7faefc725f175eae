/*
 * Builds one NHibernate session factory for a Firebird database, reading its connection details
 * from a local file, and gives static helpers that hold a current session and transaction in
 * storage objects. getSession opens a session lazily and reuses it while it is open.
 * beginTransaction starts a transaction on that session, and commitTransaction or
 * rollbackTransaction ends it and clears the stored transaction. Rollback also closes the session,
 * but commit leaves it open, so callers close it with closeSession.
 */
using System;
using NHibernate;

namespace FingerPrintServer.Dao
{
    public sealed class HibernateUtility
    {
        /// <summary>
        /// Only the Instance getter assigns this; the class has no instance members, so the object
        /// serves only as a handle.
        /// </summary>
        public static HibernateUtility instance = null;

        /// <summary>
        /// Runs before the first use of any static member, so the factory exists before any helper
        /// can run.
        /// </summary>
        static HibernateUtility()
        {
            try
            {
                NHibernate.Cfg.Configuration configuration = new NHibernate.Cfg.Configuration();
                configuration.SetProperty("connection.provider",
                      "NHibernate.Connection.DriverConnectionProvider");
                configuration.SetProperty("dialect",
                      "NHibernate.Dialect.FirebirdDialect");
                configuration.SetProperty("connection.driver_class",
                      "NHibernate.Driver.FirebirdClientDriver");

                // Reads line indexes 0, 2, 3 and 4 of "conexao" in the working directory; index 1
                // is never used. A file of fewer than five lines throws and ends in the catch path
                // below.
                String server = System.IO.File.ReadAllLines("conexao")[0];
                String user = System.IO.File.ReadAllLines("conexao")[2];
                String password = System.IO.File.ReadAllLines("conexao")[3];
                String database = System.IO.File.ReadAllLines("conexao")[4];

                // With lines "h", "x", "u", "p", "d.fdb" the string becomes
                // "Server=h;Database=d.fdb;User=u;Password=p".
                configuration.SetProperty("connection.connection_string", "Server=" + server + ";Database=" + database + ";User=" + user + ";Password=" + password);

                configuration.SetProperty("cache.provider_class", "NHibernate.Cache.HashtableCacheProvider, NHibernate");
                configuration.SetProperty("cache.use_query_cache", "true");
                configuration.SetProperty("cache.use_second_level_cache", "true");
                // Makes the words true/yes and false/no in queries become 1 and 0.
                configuration.SetProperty("query.substitutions", "true 1, false 0, yes 1, no 0");
                configuration.SetProperty("cache.use_minimal_puts", "true");
                configuration.SetProperty("use_reflection_optimizer", "false");
                configuration.SetProperty("show_sql", "true");

                // The entity mappings are loaded from the assembly named MapeamentoOR.
                configuration.AddAssembly("MapeamentoOR");

                factory = configuration.BuildSessionFactory();
                Console.WriteLine("Message: Hibernate iniciado");
            }
            catch (Exception erro)
            {
                erro.ToString();
                factory = null;
                try
                {
                    // Deleting the file means the next start does not reuse the same connection
                    // details.
                    System.IO.File.Delete("conexao");
                }
                catch (Exception)
                {
                }
                System.Windows.Forms.MessageBox.Show("Erro ao conectar no banco de dados\n" + erro.Message, "Erre", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                // The process is killed, so no caller goes on with a null factory after a failed
                // start.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Static field initializers run before the static constructor body, so this field keeps
        /// the value the constructor assigns.
        /// </summary>
        private static ISessionFactory factory;

        private static ISessionStorage threadSession = new ThreadSessionSource();
        private static ITransactionStorage threadTransaction = new ThreadTransactionSource();
        private static IInterceptorStorage threadInterceptor = new ThreadInterceptorSource();

        public static ISessionFactory getSessionFactory()
        {
            return factory;
        }

        public static ISession getSession()
        {
            if (threadSession == null) threadSession = new ThreadSessionSource();

            ISession session = threadSession.Get();

            try
            {
                // A stored session that has been closed is replaced by a new one, which is then
                // stored.
                if ((session == null) || (!session.IsOpen))
                {
                    if (getInterceptor() != null)
                    {
                        session = getSessionFactory()
                                .OpenSession(getInterceptor());
                    }
                    else
                    {
                        session = getSessionFactory().OpenSession();
                    }
                    threadSession.Set(session);
                }

            }
            catch (HibernateException ex)
            {
                ex.ToString();
                throw ex;
            }

            return session;
        }

        private static IInterceptor getInterceptor()
        {
            return threadInterceptor.Get();
        }

        public static void closeSession()
        {
            if (threadSession == null) threadSession = new ThreadSessionSource();

            try
            {
                ISession session = threadSession.Get();
                // The stored session is cleared before Close, so even if Close throws, the storage
                // no longer holds it.
                threadSession.Set(null);
                if ((session != null) && (session.IsOpen))
                {
                    session.Close();
                }
            }
            catch (HibernateException ex)
            {
                throw ex;
            }

        }

        public static void beginTransaction()
        {
            if (threadTransaction == null) threadTransaction = new ThreadTransactionSource();

            try
            {
                ITransaction transaction = threadTransaction.Get();
                // If a transaction is already stored, another begin reuses it, so nested begins
                // share one transaction and the first commit ends it.
                if (transaction == null)
                {
                    // getSession opens a session when needed, so beginTransaction can be the first
                    // call.
                    transaction = HibernateUtility.getSession().BeginTransaction();
                    threadTransaction.Set(transaction);
                }
            }
            catch (HibernateException ex)
            {
                throw ex;
            }
        }

        public static void commitTransaction()
        {
            if (threadTransaction == null) threadTransaction = new ThreadTransactionSource();

            try
            {
                ITransaction trx = threadTransaction.Get();
                // Skipping transactions that were already committed or rolled back lets commit run
                // safely after a rollback or a second commit.
                if ((trx != null) && (!trx.WasCommitted) && (!trx.WasRolledBack))
                {
                    trx.Commit();
                }
                threadTransaction.Set(null);
            }
            catch (HibernateException ex)
            {
                // A failed commit is rolled back, which also clears the stored transaction and
                // closes the session, and the exception is then rethrown.
                rollbackTransaction();
                throw ex;
            }
        }

        public static void rollbackTransaction()
        {
            if (threadTransaction == null) threadTransaction = new ThreadTransactionSource();

            try
            {
                ITransaction trx = (threadTransaction.Get());
                if ((trx != null) && (!trx.WasCommitted) && (!trx.WasRolledBack))
                {
                    trx.Rollback();
                }
                threadTransaction.Set(null);
            }
            catch (HibernateException ex)
            {
                throw ex;
            }
            finally
            {
                // Runs even when Rollback throws, so the session is always closed and cleared
                // after a rollback.
                closeSession();
            }
        }

        public static HibernateUtility Instance
        {
            get
            {
                // The first read creates the object and later reads return the same one.
                if (instance == null)
                {
                    instance = new HibernateUtility();
                }
                return instance;
            }
        }

        public static void shutdown()
        {
            // After the factory is closed, no new sessions can be opened from it.
            getSessionFactory().Close();
        }
    }


}
