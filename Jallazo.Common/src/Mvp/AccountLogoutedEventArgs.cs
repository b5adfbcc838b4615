using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 主窗口专属事件参数
    /// </summary>
    public class AccountLogoutedEventArgs : EventArgs
    {
        /// <summary>
        /// 帐户类型
        /// </summary>
        public AppAssetType LogoutedAccountType;

        /// <summary>
        /// 判断退出账户信息下是否还存在账户
        /// </summary>
        public bool isExistAll = false;
    }
}
