/*
 * Runs an HQL query on HibernateUtility's session and returns the untyped result list.
 */
using System.Collections;

namespace FingerPrintServer.Dao
{
    public class Dao
    {
        public static IList getList(string hql)
        {
            return HibernateUtility.getSession().CreateQuery(hql).List();
        }
    }
}
