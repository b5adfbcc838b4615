/*
 * Shows in a status label how many records the visible tab of the current-date query view holds.
 * The selectedPage key pairs a market group (Stock, Credit, Future, Option) with a tab index. The
 * switch uses that key to pick a grid view and the row type its rows are read as, then counts what
 * getDataRows returns. Option tabs get their count from the nested optionVw instead. The Dispose
 * override here releases the component container before the base control cleans up.
 */
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using Jallazo.Framework.MessageNotification;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common;
using Jallazo.Common.Business;
using Jallazo.Common.MetaData;
using Jallazo.Common.Security;
using Jallazo.Common.Param;
using Jallazo.Common.BizChanel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Framework.Helper;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 当日信息查询视图
    /// </summary>
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// The label keeps its last text until this runs again, so code that switches tabs or
        /// reloads a grid has to call it afterwards to keep the shown count current; it takes no
        /// input and returns nothing.
        /// </summary>
        private void updateCountOfRecords()
        {
            // Starting at zero means any key that matches no case ends up showing the placeholder
            // text below.
            int countOfRecords = 0;
            switch (selectedPage)
            {
                //stock
                case "Stock_0":
                    // Each case pairs a grid view with the row type it is read as, and that type
                    // has to fit the rows the grid holds; the trade-pool tabs reuse the trade row
                    // types of their group.
                    countOfRecords = getDataRows<CurrentDateStockOrderData>(gridViewStockOrder).Count;
                    break;
                case "Stock_1":
                    // The Stock and Credit cancel-order grids are both read as
                    // AppToraOrderActionData rows.
                    countOfRecords = getDataRows<AppToraOrderActionData>(gridViewStockCancleOrder).Count;
                    break;
                case "Stock_2":
                    countOfRecords = getDataRows<AppLiShiStockTradeDataItem>(gridViewStockTrade).Count;
                    break;
                case "Stock_3":
                    countOfRecords = getDataRows<AppAssetData>(gridViewStockAsset).Count;
                    break;
                case "Stock_4":
                    countOfRecords = getDataRows<AppCommonPositionData>(gridViewStockPosition).Count;
                    break;
                case "Stock_5":
                    countOfRecords = getDataRows<AppDepositeData>(gridViewStockDeposite).Count;
                    break;
                case "Stock_6":
                    countOfRecords = getDataRows<AppLiShiStockTradeDataItem>(gridViewStockTradePool).Count;
                    break;
                case "Stock_7":
                    countOfRecords = getDataRows<AppStockRealTimeProfitData>(gridViewStockRealTimeProfit).Count;
                    break;
                //credit
                case "Credit_0":
                    // A key's index reaches its grid only through this switch, so adding or
                    // reordering a tab needs a matching case here or its count will show as the
                    // placeholder.
                    countOfRecords = getDataRows<CurrentDateCreditOrderData>(gridViewCreditOrder).Count;
                    break;
                case "Credit_1":
                    countOfRecords = getDataRows<AppToraOrderActionData>(gridViewCreditCancleOrder).Count;
                    break;
                case "Credit_2":
                    countOfRecords = getDataRows<AppLiShiCreditTradeDataItem>(gridViewCreditTrade).Count;
                    break;
                case "Credit_3":
                    countOfRecords = getDataRows<CurrentDateCreditAssetData>(gridViewCreditAsset).Count;
                    break;
                case "Credit_4":
                    countOfRecords = getDataRows<AppCreditPositionData>(gridViewCreditPosition).Count;
                    break;
                case "Credit_5":
                    countOfRecords = getDataRows<AppDepositeData>(gridViewCreditDeposite).Count;
                    break;
                case "Credit_6":
                    countOfRecords = getDataRows<AppCreditCreditDebtData>(gridViewCreditDebt).Count;
                    break;
                case "Credit_7":
                    countOfRecords = getDataRows<AppCreditRepaymentData>(gridViewCreditRepayment).Count;
                    break;
                case "Credit_8":
                    countOfRecords = getDataRows<AppLiShiCreditTradeDataItem>(gridViewCreditTradePool).Count;
                    break;
                case "Credit_9":
                    countOfRecords = getDataRows<AppCreditRealTimeProfitData>(gridViewCreditRealTimeProfit).Count;
                    break;
                case "Credit_10":
                    countOfRecords = getDataRows<AppCreditBrokerCreditSecurity>(gridViewCrtBrokerSecuriy).Count;
                    break;
                case "Credit_11":
                    countOfRecords = getDataRows<AppCreditPositionQuotaData>(gridViewCrtPostQuota).Count;
                    break;
                //future
                case "Future_0":
                    countOfRecords = getDataRows<AppCtpOrderData>(gridViewCtpOrder).Count;
                    break;
                case "Future_1":
                    countOfRecords = getDataRows<AppCommonFillData>(gridViewCtpTrade).Count;
                    break;
                case "Future_2":
                    // Future_2 reads no grid and always reports one record, so its label shows 1
                    // whatever data is loaded.
                    countOfRecords = 1;
                    break;
                case "Future_3":
                    countOfRecords = getDataRows<AppCommonPositionData>(gridViewCtpPosition).Count;
                    break;
                case "Future_4":
                    countOfRecords = getDataRows<AppDepositeData>(gridViewCtpDeposite).Count;
                    break;
                case "Future_5":
                    countOfRecords = getDataRows<CtpInstrumentMarginRate>(gridViewCtpMarginRate).Count;
                    break;
                case "Future_6":
                    countOfRecords = getDataRows<CtpInstCommissionRate>(gridViewCtpCommRate).Count;
                    break;
                case "Future_7":
                    countOfRecords = getDataRows<AppCommonFillData>(gridViewCtpTradePool).Count;
                    break;
                //option
                case "Option_0":
                // All six option keys fall through to one call, so their count comes from optionVw
                // rather than from any grid held by this class.
                case "Option_1":
                case "Option_2":
                case "Option_3":
                case "Option_4":
                case "Option_5":
                    countOfRecords = optionVw.GetCountOfRecords();
                    break;
                // An unlisted key leaves the count at zero.
                default:
                    break;
            }

            // Zero and negative counts both show the placeholder, so an empty grid reads as "--"
            // rather than 0.
            if (countOfRecords > 0)
            {
                // For example, a grid with 25 rows gives 记录数：25条.
                ct_sli_countOfRecords.Text = string.Format("记录数：{0}条", countOfRecords);
            }
            else
            {
                ct_sli_countOfRecords.Text = "记录数：-- 条";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose; when disposing is
            // false the call comes from finalization and they are left alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases, after the components, so the base UserControl still releases its
            // own resources.
            base.Dispose(disposing);
        }
    }
}
