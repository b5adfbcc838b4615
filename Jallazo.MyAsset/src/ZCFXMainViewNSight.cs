/*
 * Hosts one ZCFXView for AppAssetType.Tora, docked to fill this control, and ties its content to
 * the stock login. The constructor loads nothing. Each VisibleChanged loads the inner view while
 * Global.StockLogined() is true and tears it down otherwise. A Tora logout reported by the shared
 * AppAccountLogouedHandler tears it down and asks the layout manager to close the page. Because
 * that handler outlives this control, Dispose removes the subscription.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 资产分析(仿真): 非产品账户的普通账户登录时打开，只有普通账户的权益分析；账户退出时关闭页面
    /// </summary>
    public class ZCFXMainViewNSight : XtraUserControl
    {
        private readonly IAppLayoutManager layoutManager;
        private readonly ZCFXView stockZCFX;

        public ZCFXMainViewNSight(IAppLayoutManager lytManager)
        {
            this.layoutManager = lytManager;
            this.stockZCFX = new ZCFXView(AppAssetType.Tora);
            this.stockZCFX.Dock = DockStyle.Fill;
            this.Controls.Add(this.stockZCFX);

            // VisibleChanged fires on both show and hide, so every change runs LoadZCFX or
            // DisposedZCFX. LoadZCFX returns at once when a view already exists.
            VisibleChanged += ZCFXMainViewNSight_VisibleChanged;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void ZCFXMainViewNSight_VisibleChanged(object sender, EventArgs e)
        {
            if (Global.StockLogined())
                this.stockZCFX.LoadZCFX();
            else
                this.stockZCFX.DisposedZCFX();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of any other asset type leave this page open and its view loaded.
            if (e.LogoutedAccountType == AppAssetType.Tora)
            {
                this.stockZCFX.DisposedZCFX();
                layoutManager.ClosePage("资产", "资产分析(仿真)");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            }
            base.Dispose(disposing);
        }
    }
}
