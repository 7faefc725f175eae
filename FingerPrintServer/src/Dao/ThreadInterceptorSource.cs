/*
 * Stores an NHibernate interceptor per thread behind a get and set interface.
 */
using System;
using NHibernate;

namespace FingerPrintServer.Dao
{
    interface IInterceptorStorage
    {
        IInterceptor Get();
        void Set(IInterceptor value);
    }

    class ThreadInterceptorSource : IInterceptorStorage
    {
        /// <summary>
        /// ThreadStatic gives each thread its own copy, which stays null until that thread calls
        /// Set.
        /// </summary>
        [ThreadStatic]
        private static IInterceptor m_Interceptor;

        public IInterceptor Get()
        {
            return m_Interceptor;
        }

        public void Set(IInterceptor value)
        {
            m_Interceptor = value;
        }
    }
}
