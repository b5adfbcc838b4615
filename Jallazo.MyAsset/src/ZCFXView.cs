/*
 * Holds at most one embedded control for one asset type, fixed at construction. LoadZCFX asks
 * WebMarketHandler.Instance to create the view for that type, passing the matching logged-in user
 * id and Global.LoginedApiToken, and docks the result to fill. DisposedZCFX removes that control
 * and calls the matching destroy method. The zcfxControl field is the only state: non-null means
 * loaded, so a second load or a second disposal does nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 权益分析画面: 普通/信用/期权账户各一个，画面由行情库(WebMarketHandler)按登录账户创建，账户退出时销毁
    /// </summary>
    public class ZCFXView : XtraUserControl
    {
        private readonly AppAssetType assetType;
        private UserControl zcfxControl = null;

        public ZCFXView(AppAssetType assetType)
        {
            this.assetType = assetType;
        }

        public void LoadZCFX()
        {
            // Keeps a second view from being created while one is already shown.
            if (zcfxControl != null)
                return;
            switch (assetType)
            {
                case AppAssetType.Tora:
                    zcfxControl = WebMarketHandler.Instance.CreateZCFXView(Global.LoginedStockUserId, string.Empty, Global.LoginedApiToken);
                    break;
                case AppAssetType.Credit:
                    zcfxControl = WebMarketHandler.Instance.CreateZCFXViewCredit(Global.LoginedCreditUserId, string.Empty, Global.LoginedApiToken);
                    break;
                case AppAssetType.Option:
                    zcfxControl = WebMarketHandler.Instance.CreateZCFXViewOption(Global.LoginedOptionUserId, string.Empty, Global.LoginedApiToken);
                    break;
            }
            // An asset type the switch does not cover, or a null result from the factory, leaves
            // zcfxControl null and nothing added, so a later call simply tries again.
            if (zcfxControl != null)
            {
                zcfxControl.Dock = DockStyle.Fill;
                this.Controls.Add(zcfxControl);
            }
        }

        public void DisposedZCFX()
        {
            if (zcfxControl == null)
                return;
            this.Controls.Remove(zcfxControl);
            // The field is reset before the destroy call, so the next LoadZCFX builds a fresh view
            // instead of returning early.
            zcfxControl = null;
            switch (assetType)
            {
                case AppAssetType.Tora:
                    WebMarketHandler.Instance.DestroyZCFXView();
                    break;
                case AppAssetType.Credit:
                    WebMarketHandler.Instance.DestroyZCFXViewCredit();
                    break;
                case AppAssetType.Option:
                    WebMarketHandler.Instance.DestroyZCFXViewOption();
                    break;
            }
        }
    }
}
