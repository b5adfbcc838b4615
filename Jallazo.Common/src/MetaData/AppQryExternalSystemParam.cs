/*
 * Bundles the inputs for querying an external system's active assets: an asset type, whether to
 * query, and the function to call.
 */
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 查询外部系统活跃资产的 参数
    /// </summary>
    public class AppQryExternalSystemParam
    {
        public AppAssetType AssetType;

        public bool isNeedQry
        {
            get;
            set;
        }

        public QryExternalSystemFunc Func
        {
            get;
            set;
        }
    }
}
