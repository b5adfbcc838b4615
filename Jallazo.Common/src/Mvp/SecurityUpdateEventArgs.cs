using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 股票资产界面专属事件参数
    /// </summary>
    public class SecurityUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// 帐户类型
        /// </summary>
        public AppAssetType AssetType;
    }
}
