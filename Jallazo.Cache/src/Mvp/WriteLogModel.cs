using Jallazo.Common;
using Jallazo.Common.Mvp;
using System.Collections.Concurrent;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// 日志缓存
    /// </summary>
    public class WriteLogModel : IWriteLogModel
    {
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly WriteLogModel Instance = new WriteLogModel();

        /// <summary>
        /// 日志缓存
        /// </summary>
        private MvpLogCache cache;

        /// <summary>
        /// 构造函数
        /// </summary>
        private WriteLogModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpLogCache") as MvpLogCache;
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="data"></param>
        public void Log(Common.MetaData.AppLogData data)
        {
            // No null check on data; handling is left to the cache.
            cache.Log(data);
        }
    }
}
