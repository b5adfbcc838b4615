/*
 * Partial part of the basket-trade user control that checks order inputs and changes the form's
 * layout when the order method or basket policy changes. UpdateStrategyBtnVisible chooses between
 * direct price entry and policy settings for the current order method. For master orders it then
 * calls ResertPriceSltType to pick a price type from the order direction. UpdateInputControl shows
 * the volume, money or ratio fields for the selected basket policy. For the position-based
 * policies it also asks the presenter to build a basket and stores it in basketSrc under the
 * basket's name. BtPlaceBasketCheck blocks placing an order when a required amount is not
 * positive, and CheckBasketStockName fills in missing security names.
 */
#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Jallazo.Common.Mvp;

#endregion

namespace Jallazo.Stock.Basket
{
    /// <summary>
    ///     下达交易筐界面
    /// </summary>
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Does nothing unless continsMoreShareHolder is set. For TORA_TSTP_EXD_SH it hands off to
        /// the one-argument overload. For any other exchange it fills the shareholder combo with
        /// the investor's stock shareholder accounts for that exchange and selects the first one.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }

            if (exchangeType == ToraExchangeType.TORA_TSTP_EXD_SH)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }

            // The exchange enum is passed as its char value, together with the stock asset type
            // and the investor id.
            var shareholders = Jallazo.Common.LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char)exchangeType);

            // BeginUpdate and EndUpdate wrap the clear and refill, so the combo's item list is
            // rebuilt in one batch.
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(shareholders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns true only when basketSrc already holds an entry under the target basket name
        /// typed or selected on the form.
        /// </summary>
        private bool CheckBasketContins()
        {
            if (this.basketSrc.ContainsKey(this.TgtBasketName))
                return true;

            return false;
        }

        #region 校验提示

        /// <summary>
        /// Checks the one input field that the current policy depends on. WeightMoney and FixAmount
        /// both read TgtFixMoney and differ only in their message, and StockPositionBasket and
        /// RateBasket share the ratio check. Fix, WeightVolume and WeightMoneyRatio pass with no
        /// check. For example, FixAmount with TgtFixMoney of 0 shows the error and returns false.
        /// </summary>
        private bool BtPlaceBasketCheck()
        {
            switch (TgtOrderPolicyType)
            {
                case BasketTradePolicyType.ByFixVolume:
                    if (TgtBasketVolume <= 0)
                    {
                        ShowErro("请输入正确的每股委托数量");
                        return false;
                    }
                    break;
                case BasketTradePolicyType.WeightMoney:
                    if (TgtFixMoney <= 0)
                    {
                        ShowErro("请输入篮子资金权重金额");
                        return false;
                    }
                    break;
                case BasketTradePolicyType.FixAmount:
                    if (TgtFixMoney <= 0)
                    {
                        ShowErro("请输入每股委托金额");
                        return false;
                    }
                    break;
                case BasketTradePolicyType.StockPositionBasket:
                case BasketTradePolicyType.RateBasket:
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
        /// Only master orders are affected. A buy switches the price type to CurrSell and a sell to
        /// CurrBuy, and the price spinner is reset to zero. If that price type is not in
        /// priceTypes, FindIndex returns a negative index and nothing changes.
        /// </summary>
        private void ResertPriceSltType()
        {
            //若为主动买入或者卖出指令选择的价格类型设为&追最新价
            if (TgtOrderType == TradeMethodType.MasterOrder)
            {
                if (TgtDirectionType == ApiToraDirectionType.TORA_TSTP_D_Buy)
                {
                    int index2 = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.CurrSell);
                    if (index2 >= 0)
                    {
                        this.cbePriceType.SelectedIndex = index2;
                        this.spe_Price.Value = decimal.Zero;
                    }
                }
                else if (TgtDirectionType == ApiToraDirectionType.TORA_TSTP_D_Sell)
                {
                    int index2 = DescriptionHelper.FindIndex(priceTypes, MonitorPriceType.CurrBuy);
                    if (index2 >= 0)
                    {
                        this.cbePriceType.SelectedIndex = index2;
                        this.spe_Price.Value = decimal.Zero;
                    }
                }
            }
        }

        /// <summary>
        /// 根据下单方式更新界面
        /// </summary>
        private void UpdateStrategyBtnVisible()
        {
            // Master orders hide the policy settings and show the price field and its tip. The
            // listed strategy methods do the opposite. Any other order method leaves both as they
            // were.
            switch (this.TgtOrderType)
            {
                case TradeMethodType.MasterOrder:
                    this.lciPolicySettings.Visibility = LayoutVisibility.Never;
                    this.lci_Price.Visibility = this.lci_PriceTip.Visibility = LayoutVisibility.Always;
                    ResertPriceSltType();
                    break;
                case TradeMethodType.Conditional:
                case TradeMethodType.Deviation:
                case TradeMethodType.Stop:
                case TradeMethodType.Schedule:
                case TradeMethodType.Margin:
                case TradeMethodType.RiskyPosition:
                case TradeMethodType.AntiWithdrawl:
                case TradeMethodType.Standard:
                    this.lciPolicySettings.Visibility = LayoutVisibility.Always;
                    this.lci_Price.Visibility = this.lci_PriceTip.Visibility = LayoutVisibility.Never;
                    break;
            }
            // This layout item is visible only for Standard and MasterOrder, whatever the switch
            // above did.
            this.layoutControlItem4.Visibility = this.TgtOrderType == TradeMethodType.Standard || this.TgtOrderType == TradeMethodType.MasterOrder ? LayoutVisibility.Always : LayoutVisibility.Never;
            //重置设置
            editingBTRStrategySetting = null;

            // The handler is called directly with null sender and args after
            // editingBTRStrategySetting is cleared. This reapplies the price-type state to the new
            // layout, so the handler must accept null arguments.
            this.CbePriceType_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// 填充输入界面
        /// </summary>
        private void UpdateInputControl()
        {
            // Fix changes nothing on the form. The other cases set which of the volume or money,
            // basket volume, ratio and slider items are visible, and some also rebuild a basket.
            switch (this.TgtOrderPolicyType)
            {
                case BasketTradePolicyType.Fix:
                    break;
                //define BasketTradePolicyType_WeightMoney   =  1 ; // EForStockPositionBasketStrategic 按市值金额加权下单交易筐, //4.1  权重金额
                case BasketTradePolicyType.WeightMoney:
                    {
                        this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                        this.lciVolumeOrMoney.Text = "权重金额";
                        this.lciBasketVol.Visibility = LayoutVisibility.Never;
                        this.sliPercent.Visibility = LayoutVisibility.Never;
                        this.lciRatio.Visibility = LayoutVisibility.Never;

                        this.lciCalcVolumeTip.Visibility = LayoutVisibility.Always;
                    }
                    break;
                //define BasketTradePolicyType_WeightVolume  =  2 ; // EForStockPositionBasketStrategic 按市值数量加权下单交易筐, //4.2  权重股数
                case BasketTradePolicyType.WeightVolume:
                    {
                        // Builds a basket for the target investor and stores it under its
                        // BasketName, replacing any existing entry with that name. A null result
                        // leaves basketSrc unchanged.
                        GBasketData saveData = presenter.GenStockPositionBasketV2(this.TgtInvestor);

                        if (saveData != null)
                        {
                            this.basketSrc[saveData.BasketName] = saveData;
                        }

                        this.lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
                        this.lciBasketVol.Visibility = LayoutVisibility.Always;
                        this.sliPercent.Visibility = LayoutVisibility.Never;
                        this.lciRatio.Visibility = LayoutVisibility.Never;

                        this.lciCalcVolumeTip.Visibility = LayoutVisibility.Never;
                    }
                    break;
                //4.3 固定金额
                //define BasketTradePolicyType_FixAmount     =  4 ; // EForFixAmount 按固定金额下交易筐, //4.3  固定金额
                case BasketTradePolicyType.FixAmount:
                    {
                        this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                        this.lciVolumeOrMoney.Text = "固定金额";
                        this.lciBasketVol.Visibility = LayoutVisibility.Never;
                        this.sliPercent.Visibility = LayoutVisibility.Never;
                        this.lciRatio.Visibility = LayoutVisibility.Never;

                        this.lciCalcVolumeTip.Visibility = LayoutVisibility.Always;
                    }
                    break;
                //4.4 固定股数
                //define BasketTradePolicyType_ByFixVolume   =  6 ; // EForFixVolume 按固定股数下交易筐, //4.4  固定股数
                case BasketTradePolicyType.ByFixVolume:
                    {
                        this.lciVolumeOrMoney.Visibility = LayoutVisibility.Always;
                        this.lciVolumeOrMoney.Text = "固定数量";
                        this.lciBasketVol.Visibility = LayoutVisibility.Never;
                        this.sliPercent.Visibility = LayoutVisibility.Never;
                        this.lciRatio.Visibility = LayoutVisibility.Never;
                        this.lciCalcVolumeTip.Visibility = LayoutVisibility.Never;
                    }
                    break;
                //4.5 账户持仓一键生成交易筐功能
                //define BasketTradePolicyType_StockPositionBasket = 7 ; // EForStockPositionBasketStrategic 账户持仓一键生成交易筐功能, //4.5  faq:账户持仓一键生成交易筐功能
                case BasketTradePolicyType.StockPositionBasket:
                    {
                        // Passing false builds the plain position basket. RateBasket below passes
                        // true for the ratio variant, and both store the result by name in the
                        // same way.
                        GBasketData saveData = this.presenter.GenStockPositionBasket(false, this.TgtInvestor);

                        if (saveData != null)
                        {
                            this.basketSrc[saveData.BasketName] = saveData;
                        }

                        // Resets the basket combo to its first entry after the dictionary may have
                        // gained or replaced a basket.
                        cbeBaskets.SelectedIndex = 0;

                        // Only this policy hides the calculated-volume tip. RateBasket leaves the
                        // tip as it was.
                        this.lciCalcVolumeTip.Visibility = LayoutVisibility.Never;
                        this.UpdateInputControlForRatio();
                    }

                    break;
                //4.6 账户持仓比例方式生成交易筐功能
                //define BasketTradePolicyType_RateBasket          =  8 ; // EForRateBasketStrategic 账户持仓比例方式生成交易筐功能 4.6   faq:账户持仓比例方式生成交易筐功能
                case BasketTradePolicyType.RateBasket:
                    {
                        GBasketData saveData = this.presenter.GenStockPositionBasket(true, this.TgtInvestor);

                        if (saveData != null)
                        {
                            this.basketSrc[saveData.BasketName] = saveData;
                        }

                        cbeBaskets.SelectedIndex = 0;

                        this.UpdateInputControlForRatio();
                    }

                    break;
                //4.8 资金比例加权
                case BasketTradePolicyType.WeightMoneyRatio:
                    // Ratio weighting only switches to the ratio layout and builds no basket.
                    this.UpdateInputControlForRatio();
                    break;
            }
        }


        /// <summary>
        /// Shared ratio layout: the volume, money and basket-volume items are hidden, and the ratio
        /// field and percent slider are shown. The calculated-volume tip is left for the caller to
        /// set.
        /// </summary>
        private void UpdateInputControlForRatio()
        {
            this.lciVolumeOrMoney.Visibility = LayoutVisibility.Never;
            this.lciBasketVol.Visibility = LayoutVisibility.Never;
            this.lciRatio.Visibility = LayoutVisibility.Always;
            this.sliPercent.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Changes the basket's items in place. Each item whose name is empty or contains a digit
        /// gets its name from the presenter, looked up by stock id and exchange. If that lookup is
        /// empty, the stock id itself becomes the name.
        /// </summary>
        private void CheckBasketStockName(GBasketData basketData)
        {
            foreach (GBasketItemData basketItem in basketData.BasketItems)
            {
                // IsNullOrEmpty is checked first, so IsNumber never receives null, which
                // Regex.IsMatch would reject.
                if (string.IsNullOrEmpty(basketItem.SecurityName) || this.IsNumber(basketItem.SecurityName))
                {
                    string secName = this.presenter.GetStockName(basketItem.StockID, basketItem.ExchangeID);
                    if (!string.IsNullOrEmpty(secName))
                    {
                        basketItem.SecurityName = secName;
                        continue;
                    }
                    basketItem.SecurityName = basketItem.StockID;
                }
            }
        }

        /// <summary>
        /// True when the string contains at least one digit anywhere, not only when it is all
        /// digits. For example, "600000" and "A1" both match, while "" and "ABC" do not.
        /// </summary>
        public bool IsNumber(string t)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[0-9]");

            return regex.IsMatch(t);
        }
        #endregion

        /// <summary>
        /// Shows the message in a modal message box titled 错误提示. Callers such as BtPlaceBasketCheck
        /// return false right after it.
        /// </summary>
        private void ShowErro(string msg)
        {
            System.Windows.Forms.MessageBox.Show(msg, "错误提示");
        }
    }
}
