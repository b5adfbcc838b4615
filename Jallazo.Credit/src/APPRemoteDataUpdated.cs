using System;

namespace Jallazo.Credit
{
    /// <summary>
    /// 远程数据更新事件参数: PrimaryData 为更新后的数据
    /// </summary>
    public class APPRemoteDataUpdated<T> : EventArgs
    {
        public T PrimaryData { get; set; }
    }
}
