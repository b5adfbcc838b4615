/*
 * Fills the combined-condition grid with one order row per basket item. It sets the order
 * direction from the direction text box, looks up each item's credit security, prices it through
 * the presenter and stamps condition, MACD and KDJ settings onto the row.
 */
using System;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Linq;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;

namespace Jallazo.Credit.conditional
{
    public partial class CombCondBasketTradeForm : XtraForm, ICrtCombCondBasketTradeView<CreditCombCondTradePresenter>
    {
        private void SetMACondDataForAll(ApiCreditDirectionType? direction, GBasketItemData[] basketItems, string condParam)
        {
            // The presenter's direction must be set first, because the next step reads it back to
            // choose the order side.
            presenter.combCondDir = tb_COMBCOND_DIR.Text;

            combCondOrderSrc = dataGridViewCombCondConfig.BindSourceList<AppCombCondBasketOrderData>();
            // Clearing the bound list means each call replaces the grid rows rather than adding to
            // them.
            combCondOrderSrc.Clear();

            // The order side is the opposite of the displayed text: if it matches the Sell
            // description, rows become Buy, and any other text gives Sell.
            ApiCreditDirectionType atdt = presenter.combCondDir == ApiCreditDirectionType.ApiCreditDirectionTypeSell.GetEnumFieldDescription() ? ApiCreditDirectionType.ApiCreditDirectionTypeBuy : ApiCreditDirectionType.ApiCreditDirectionTypeSell;

            basketItems.ForEach(x =>
            {
                var fuckbaby = new AppCombCondBasketOrderData();

                // The lookup key joins stock and exchange with a dot, for example "600000.SH".
                AppCreditSecurityData creditSecurity = PresenterHelper.FindCreditSecurity(x.StockID + "." + x.ExchangeID);
                if (creditSecurity == null)
                {
                    // This return only leaves the lambda, so an unknown security is skipped and
                    // the loop goes on.
                    return;
                }

                fuckbaby.SecurityID = x.StockID;
                fuckbaby.ExchangeID = creditSecurity.ExchangeID;
                fuckbaby.SecurityName = creditSecurity.SecurityName;
                fuckbaby.Volume = x.Volume;

                fuckbaby.Direction = (char)atdt;
                fuckbaby.OrderPriceType = orderPriceTypeStr;
                double orderRatio = (double)seOrderRatio.Value;

                // A price type counts as a trigger order when its text matches the description of
                // any entry in TrgOrderPriceTypes.
                bool isTrgOrder = TrgOrderPriceTypes.Select(t => t.GetEnumFieldDescription()).Contains(orderPriceTypeStr);
                fuckbaby.OrderPrice = presenter.GetOrderPric(x.StockID, x.ExchangeID, orderPriceTypeStr, isTrgOrder, orderRatio, atdt == ApiCreditDirectionType.ApiCreditDirectionTypeBuy);

                // Zero or negative volume leaves the row unselected.
                fuckbaby.Selected = fuckbaby.Volume > 0 ? true : false;

                // Keys count only rows already added, so if the first item is skipped, the second
                // gets Key 1.
                fuckbaby.Key = combCondOrderSrc.Count + 1;
                fuckbaby.CondParam = condParam;
                fuckbaby.CondLogic = condLogic;
                fuckbaby.PriceTick = creditSecurity.PriceTick;
                fuckbaby.ProductId = creditSecurity.ProductID;

                fuckbaby.MACDParam = PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam1 +
    "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam2 +
        "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam3;
                fuckbaby.KDJParam = PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam1 +
    "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam2 +
        "," + PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam3;
                fuckbaby.PriceTicks = (int)sePriceTicks.Value;

                // When the all checkbox is off, every row starts unselected.
                if (!ck_ALL.Checked)
                {
                    fuckbaby.Selected = false;
                }


                combCondOrderSrc.Add(fuckbaby);
            });
        }
    }
}
