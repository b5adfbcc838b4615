/*
 * Spreads account, exit, login, node and cost-type notices to any module. The constructor is
 * private, so only the three static instances exist, and each keeps its own subscriber lists: a
 * handler must attach to the same instance that raises. Each notify method builds fresh event
 * arguments and raises its event with a null sender on the caller's thread. Nothing happens when
 * no handler is attached.
 */
using System;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 使用单例的账户退出处理类，所有的模块可以通过此事件来得知主窗口关闭时的用户账户状态。
    /// </summary>
    public class AppAccountLogouedHandler
    {
        /// <summary>
        /// 应用程序模块内使用的默认账户退出通知单例
        /// </summary>
        public static readonly AppAccountLogouedHandler Default = new AppAccountLogouedHandler();

        /// <summary>
        /// 应用程序模块内使用的默认账户退出通知单例
        /// </summary>
        public static readonly AppAccountLogouedHandler ExitDefault = new AppAccountLogouedHandler();

        /// <summary>
        /// 应用程序模块内使用的系统退出通知单例
        /// </summary>
        public static readonly AppAccountLogouedHandler ExitSysDefault = new AppAccountLogouedHandler();

        private AppAccountLogouedHandler()
        {
        }

        /// <summary>
        /// 账户退出时
        /// </summary>
        public event System.EventHandler<AccountLogoutedEventArgs> OnAccountLogouted;

        /// <summary>
        /// Raised by ExitApp; isExistAll in its arguments stays false.
        /// </summary>
        public event System.EventHandler<AccountLogoutedEventArgs> OnAppExit;

        public event System.EventHandler<AccountLogoutedEventArgs> SystemExit;

        public event System.EventHandler<AccountNodeChangedEventArgs> OnNodeChanged;

        public event System.EventHandler<TradeProfitCalcEventArgs> OnCostTypeChanged;

        /// <summary>
        /// The login events reuse AccountLogoutedEventArgs, so LogoutedAccountType carries the
        /// account type that logged in.
        /// </summary>
        public event System.EventHandler<AccountLogoutedEventArgs> SKAccountLogined;

        public event System.EventHandler<AccountLogoutedEventArgs> SKV2AccountLogined;

        /// <summary>
        /// 通知退出应用程序
        /// </summary>
        /// <param name="pAccountType"></param>
        public void Logoted(AppAssetType pAccountType, bool isExist = false)
        {
            AccountLogoutedEventArgs e = new AccountLogoutedEventArgs();
            e.LogoutedAccountType = pAccountType;
            e.isExistAll = isExist;
            if (OnAccountLogouted != null)
                OnAccountLogouted(null, e);
        }

        /// <summary>
        /// 通知退出应用程序
        /// </summary>
        /// <param name="pAccountType"></param>
        public void ExitApp(AppAssetType pAccountType)
        {
            AccountLogoutedEventArgs e = new AccountLogoutedEventArgs();
            e.LogoutedAccountType = pAccountType;
            OnAppExit?.Invoke(null, e);
        }

        /// <summary>
        /// 通知退出应用程序
        /// </summary>
        /// <param name="pAccountType"></param>
        public void ExitSystem(AppAssetType pAccountType)
        {
            AccountLogoutedEventArgs e = new AccountLogoutedEventArgs();
            e.LogoutedAccountType = pAccountType;
            SystemExit?.Invoke(null, e);
        }

        /// <summary>
        /// 添加登录服务器变化时
        /// </summary>
        public void SKLogined(AppAssetType pAccountType)
        {
            AccountLogoutedEventArgs e = new AccountLogoutedEventArgs();
            e.LogoutedAccountType = pAccountType;
            if (SKAccountLogined != null)
                SKAccountLogined(null, e);
        }

        /// <summary>
        /// 万能键添加登录服务器变化时
        /// </summary>
        public void SKV2Logined(AppAssetType pAccountType)
        {
            AccountLogoutedEventArgs e = new AccountLogoutedEventArgs();
            e.LogoutedAccountType = pAccountType;
            if (SKV2AccountLogined != null)
                SKV2AccountLogined(null, e);
        }

        /// <summary>
        /// 通知节点发生变化时
        /// </summary>
        public void ChangeNode(AppAssetType pAccountType, string pSender = "")
        {
            // Source stays "" when the caller does not name the form that started the switch.
            AccountNodeChangedEventArgs e = new AccountNodeChangedEventArgs();
            e.AccountType = pAccountType;
            e.Source = pSender;
            if (OnNodeChanged != null)
                OnNodeChanged(null, e);
        }

        /// <summary>
        /// 通知成本计算方式变化时
        /// </summary>
        public void ChangeCostType(AppAssetType pAccountType)
        {
            // Uses TradeProfitCalcEventArgs, which carries only the account type.
            TradeProfitCalcEventArgs e = new TradeProfitCalcEventArgs();
            e.AccountType = pAccountType;
            if (OnCostTypeChanged != null)
                OnCostTypeChanged(null, e);
        }
    }
}
