/*
 * Keeps one NHibernate session per thread: the ThreadStatic field gives each thread its own slot,
 * so Get returns only what that same thread passed to Set.
 */
using System;
using NHibernate;

namespace FingerPrintServer.Dao
{
    class ThreadSessionSource : ISessionStorage
    {
        [ThreadStatic]
        private static ISession m_Session;

        public ISession Get()
        {
            return m_Session;
        }

        public void Set(ISession value)
        {
            m_Session = value;
        }
    }
}
