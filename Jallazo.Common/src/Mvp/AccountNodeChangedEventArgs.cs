using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Event args raised when the selected account node changes.
    /// </summary>
    public class AccountNodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 帐户类型
        /// </summary>
        public AppAssetType AccountType;
        /// <summary>
        /// 发起切换的界面(如 "AccountInfoForm")
        /// </summary>
        public string Source;
    }
}
