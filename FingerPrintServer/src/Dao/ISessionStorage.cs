/*
 * Contract for reading and replacing the current NHibernate session held by an implementation.
 */
using NHibernate;

namespace FingerPrintServer.Dao
{
    public interface ISessionStorage
    {
        ISession Get();
        void Set(ISession value);
    }
}
