/*
 * Hands out process-wide integer IDs from one static counter. The first call returns 10001, and
 * the lock keeps concurrent increments from returning duplicates.
 */
namespace Jallazo.Common.Utility.Network
{
    //Id发生器
    class GID
    {
        private static int m_id = 10000;
        private static readonly object m_lockid = new object();

        /// <summary>
        /// 获取自增的下一个Id
        /// </summary>
        /// <returns>递加一后的Id</returns>
        public static int GetNextID()
        {
            int result = 0;
            lock (m_lockid)
            {
                result = ++m_id;
            }

            return result;
        }
    }
}
