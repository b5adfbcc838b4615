/*
 * Passes a SwBaseDataCfg and its BaseData to the SwBaseCache looked up by name from
 * AppCacheFactory, with no processing in between.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    class WriteSwBasedataModel : IWriteSwBaseDataModel
    {
        private SwBaseCache cache;
        public WriteSwBasedataModel()
        {
            cache = AppCacheFactory.GetCacheInstance("SwBaseCache") as SwBaseCache;
        }
        public void WriteSwBaseData(SwBaseDataCfg cfg, BaseData swBasedata)
        {
            cache.WriteSwBaseData(cfg, swBasedata);
        }
    }
}
