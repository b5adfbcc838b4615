using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Process log sink.
    /// </summary>
    public interface IWriteLogModel
    {
        /// <summary>
        /// 记录操作的流程数据
        /// </summary>
        /// <param name="data"></param>
        void Log(AppLogData data);
    }
}
