using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes conditional order counters for the counter.
    /// </summary>
    public interface IWriteCounter
    {
        /// <summary>
        /// 柜台条件单计数器
        /// </summary>
        /// <param name="data"></param>
        /// <param name="type"></param>
        void WrietCounterData(AppCounterData data,AppAssetType type);
    }
}
