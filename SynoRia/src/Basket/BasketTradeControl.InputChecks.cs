/*
 * Drives the basket trade form's layout and its input checks. The chosen trade method decides
 * whether the policy settings item and layoutControlItem4 appear. The sizing policy decides which
 * of the amount, basket volume, ratio and percent inputs appear, and the holdings-ratio policies
 * first build a position basket through the presenter and store it in basketSrc.
 * BtPlaceBasketCheck rejects a non-positive amount or ratio for the policy in use and reports it
 * in a message box, while CheckBasketStockName fills in security names the basket items lack.
 */
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;

namespace SynoRia.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
    {
        private void UpdateStrategyBtnVisible()
        {   //指定策略
            // This switch has no default, so a method type not listed leaves the policy settings
            // item as it was; only 信号委托方式 hides it.
            switch (TgtOrderType)
            {
                case TradeMethodType.信号委托方式:
                    lciPolicySettings.Visibility = LayoutVisibility.Never;
                    break;
                case TradeMethodType. VWAP方式:
                case TradeMethodType.  TWAP方式:
                case TradeMethodType.均匀比例方式:
                case TradeMethodType.加权比例方式:
                case TradeMethodType.方向跟随方式:
                case TradeMethodType.DVWAP方式:
                case TradeMethodType.PVWAP方式:
                case TradeMethodType.委托方式实例集:
                    lciPolicySettings.Visibility = LayoutVisibility.Always;
                    break;
            }

            // layoutControlItem4 shows only for 信号委托方式 and 委托方式实例集, and every other type hides it,
            // so 委托方式实例集 is the one type that shows both items.
            switch (TgtOrderType)
            {
                case TradeMethodType.信号委托方式:
                case TradeMethodType.委托方式实例集:
                    layoutControlItem4.Visibility = LayoutVisibility.Always;
                    break;
                default:
                    layoutControlItem4.Visibility = LayoutVisibility.Never;
                    break;
            }
            // Clears the strategy setting held for editing on every call, whatever the method
            // type.
            editingBTRStrategySetting = null;
        }

        private void UpdateInputControl()
        {
            // Policy types not listed leave all four input items unchanged. The three amount-style
            // policies share one input item and only change its caption.
            switch (TgtOrderPolicyType)
            {
                case BasketTradePolicyType. 资金权重方式:
                    lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "权重金额"; 
                    lciBasketVol.Visibility = LayoutVisibility.Never;
                    sliPercent.Visibility = LayoutVisibility.Never;
                    lciRatio.Visibility = LayoutVisibility.Never;
                    break;
                // Manual input is the one case that shows the basket volume item, and it hides the
                // amount, ratio and percent items.
                case BasketTradePolicyType.手动输入方式:
                    lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                    sliPercent.Visibility = LayoutVisibility.Never;
                    lciRatio.Visibility = LayoutVisibility.Never;
                    break;
                case BasketTradePolicyType.固定金额方式:
                    lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "固定金额"; 
                    lciBasketVol.Visibility = LayoutVisibility.Never;
                    sliPercent.Visibility = LayoutVisibility.Never;
                    lciRatio.Visibility = LayoutVisibility.Never;
                    break;
                case BasketTradePolicyType.固定数量方式:
                    lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                    lciVolumeOrMoney.Text = "固定数量"; 
                    lciBasketVol.Visibility = LayoutVisibility.Never;
                    sliPercent.Visibility = LayoutVisibility.Never;
                    lciRatio.Visibility = LayoutVisibility.Never;
                    break;
                case BasketTradePolicyType.比例权重方式:
                    UpdateInputControlForRatio();
                    break;
                case BasketTradePolicyType.持仓比例双边方式:
                    #region 持仓比例双边方式
                    // Passing true asks the presenter for the two-sided holdings basket. A null
                    // result adds nothing; otherwise the basket is stored under its own name,
                    // replacing any entry already held under that name, so choosing this policy
                    // again does not duplicate it.
                    GBasketData basketData = presenter.GenStockPositionBasket(true);
                    if (basketData != null)
                    {
                        basketSrc[basketData.BasketName] = basketData;
                    }
                    // Selects the first entry of the basket combo box, which need not be the
                    // generated basket.
                    cbeBaskets.SelectedIndex = 0;
                    UpdateInputControlForRatio();
                    #endregion
                    break;
                case BasketTradePolicyType.持仓比例单边方式:
                    #region 持仓比例单边方式
                    // Same steps as the two-sided case, but passing false to the presenter.
                    GBasketData tgtBasketData = presenter.GenStockPositionBasket(false);
                    if (tgtBasketData != null)
                    {
                        basketSrc[tgtBasketData.BasketName] = tgtBasketData;
                    }
                    cbeBaskets.SelectedIndex = 0;
                    UpdateInputControlForRatio();
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Shared by the ratio-weighted policy and both holdings-ratio policies.
        /// </summary>
        private void UpdateInputControlForRatio()
        {
            lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
            lciBasketVol.Visibility = LayoutVisibility.Never;
            lciRatio.Visibility = LayoutVisibility.Always;
            sliPercent.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// 检查篮子下拉列表中是否包含有当前选中的篮子名称
        /// </summary>
        /// <returns>如果有，返回true</returns>
        private bool CheckBasketContins()
        {
            // True only when the current target basket name is a key of basketSrc, the same store
            // the holdings-ratio policies add to.
            if (basketSrc.ContainsKey(TgtBasketName))
            {   //如果有
                return true;
            }
            return false;
        }

        private void CheckBasketStockName(GBasketData basketData)
        {
            foreach (var itemData in basketData.BasketItems)
            {
                // A name is looked up again when it is empty or contains any digit. The empty test
                // runs first, so IsNumber never receives null. Items are changed in place, and a
                // failed lookup falls back to the stock ID.
                if (string.IsNullOrEmpty(itemData.SecurityName) || IsNumber(itemData.SecurityName))
                {
                    string stockName = presenter.GetStockName(itemData.StockID, itemData.ExchangeID);
                    if (!string.IsNullOrEmpty(stockName))
                    {
                        itemData.SecurityName = stockName;
                    }
                    else
                    {
                        itemData.SecurityName = itemData.StockID;
                    }
                }
            }
        }

        public bool IsNumber(string t)
        {
            // The pattern is unanchored and matches a single digit, so any string containing a
            // digit returns true: "600000" and "A1" both do, while "" and "ABC" return false.
            Regex pattern = new Regex("[0-9]");// 定义正则表达式
            return pattern.IsMatch(t);
        }


        /// <summary>
        /// Returns false at the first failing check, after showing its message. 手动输入方式 and 比例权重方式
        /// get no input check here. In every check, zero counts as invalid.
        /// </summary>
        private bool BtPlaceBasketCheck()
        {
            //检查输入合理性
            switch (TgtOrderPolicyType)
            {
                // Fixed quantity is read from the 固定数量 box (teMoney), as the sizing reads it.
                case BasketTradePolicyType.固定数量方式:
                    if (TgtFixMoney <= 0)
                    {
                        ShowErro("请输入正确的每股委托数量");
                        return false;
                    }
                    break;
                case BasketTradePolicyType.资金权重方式:
                    if (TgtFixMoney <= 0)
                    {
                        ShowErro("请输入篮子资金权重金额");
                        return false;
                    }
                    break;
                case BasketTradePolicyType.固定金额方式:
                    if (TgtFixMoney <= 0)
                    {
                        ShowErro("请输入每股委托金额");
                        return false;
                    }
                    break;
                // Both holdings-ratio policies check TgtRatio instead of an amount.
                case BasketTradePolicyType.持仓比例单边方式:
                case BasketTradePolicyType.持仓比例双边方式:
                    if (TgtRatio <= 0)
                    {
                        ShowErro("请输入正确的比例");
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// The message box is modal, so the caller's return of false happens only after the user
        /// closes it.
        /// </summary>
        private void ShowErro(string msg)
        {
            MessageBox.Show(msg, "错误提示");
        }
    }
}
