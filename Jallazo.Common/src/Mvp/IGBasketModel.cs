using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Model for basket data, covering server operation replies and local file storage.
    /// </summary>
    public interface IGBasketModel
    {
        /// <summary>
        /// Records the reply to a basket operation, identified by sequence ID and operation type.
        /// </summary>
        void WriteGBasketOprtRsp(Int32 seqId, bool success, string errMsg, SKOperationType optType);

        /// <summary>
        /// 获取一键通篮子数据  基金对冲和做市商一键通公用
        /// </summary>
        /// <returns></returns>
        List<GBasketData> GetGBasketData(bool isSTK=true);

        /// <summary>
        /// 保存篮子数据到本地文件
        /// </summary>
        /// <returns></returns>
        void DumpLocalBaskets(List<GBasketData> data);

        /// <summary>
        /// 加载本地保存的一键通篮子
        /// </summary>
        /// <returns></returns>
        List<GBasketData> GetLocalBaskets();

        /// <summary>
        /// 加载本地保存的一键通规整篮子
        /// </summary>
        /// <returns></returns>
        List<GBasketData> GetStdBaskets();

        /// <summary>
        /// 保存期货篮子数据到本地文件
        /// </summary>
        /// <returns></returns>
        void DumpLocalFutBaskets(List<GBasketData> data);

        /// <summary>
        /// 加载本地保存的期货篮子
        /// </summary>
        /// <returns></returns>
        List<GBasketData> GetLocalFutBaskets();
    }
}
