/*
 * Stores an NHibernate transaction per thread behind a get and set interface.
 */
using System;
using NHibernate;

namespace FingerPrintServer.Dao
{
    interface ITransactionStorage
    {
        ITransaction Get();
        void Set(ITransaction value);
    }

    class ThreadTransactionSource : ITransactionStorage
    {
        /// <summary>
        /// ThreadStatic gives each thread its own copy, which stays null until that thread calls
        /// Set.
        /// </summary>
        [ThreadStatic]
        private static ITransaction m_Transaction;

        public ITransaction Get()
        {
            return m_Transaction;
        }

        public void Set(ITransaction value)
        {
            m_Transaction = value;
        }
    }
}
