/*
 * Declares one write that takes a SwBaseDataCfg together with a BaseData record.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSwBaseDataModel
    {
        void WriteSwBaseData(SwBaseDataCfg cfg, BaseData swBasedata);
    }
}
