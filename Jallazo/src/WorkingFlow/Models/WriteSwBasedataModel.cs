/*
 * Writes one base-data item and its config into the shared SwBaseCache, which is fetched by key at
 * construction; nothing else is done.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.WorkingFlow.Models
{
    internal class WriteSwBasedataModel: IWriteSwBaseDataModel
    {
        /// <summary>
        /// Null if the factory's object is not a SwBaseCache, and the write then throws
        /// NullReferenceException.
        /// </summary>
        private SwBaseCache cache;

        public WriteSwBasedataModel( )
        {
            cache = AppCacheFactory.GetCacheInstance("SwBaseCache") as SwBaseCache;
        }

        public void WriteSwBaseData(SwBaseDataCfg cfg, BaseData swBasedata)
        {
            this.cache.WriteSwBaseData(cfg, swBasedata);
        }
    }
}
