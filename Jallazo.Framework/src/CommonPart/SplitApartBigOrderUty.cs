/*
 * Splits one large order volume into a list of smaller orders, either through a modal dialog or by
 * computing the list directly. Show builds a SplitApartBigOrderFrm from the caller's order details
 * and hands back the form's orderMap only when the dialog ends with Yes. The three Gen methods
 * have no UI and share one path. Each picks a buy or sell splitting configuration, then reads the
 * per-order maximum and minimum volumes from the instrument object that matches assetType. It
 * rounds the volume down to a multiple of the minimum, counts the parts needed at the maximum
 * size, and passes all of this with the configured strategy to
 * SplitApartBigOrderHelper.GetOrderList, whose output list is returned.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.BizAdapter;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// Stateless holder of static methods, so nothing is shared between calls except the settings
    /// read from PrivateSettingConfigManager.PrivateSetting.
    /// </summary>
    public class SplitApartBigOrderUty
    {
        /// <summary>
        /// Blocks until the user closes the dialog, so it must be called on the UI thread; isCancle
        /// and orderList are both assigned on every path, and orderList is non-null only when
        /// isCancle is false.
        /// </summary>
        public static void Show(string sysID, int OrderVolume, Object data, Boolean isLimitYpe, Boolean isBuy, Double pirce,
            AppAssetType assetType, out Boolean isCancle, out List<SetOrderInfo> orderList, Boolean isClosePostion = false, Boolean isCreditBuySell = false)
        { 
            // The form receives every order detail, including the two optional flags, which
            // default to false when the caller omits them.
            SplitApartBigOrderFrm SplitApartBigOrderRef = new SplitApartBigOrderFrm(sysID, OrderVolume, data,
                isLimitYpe, isBuy, pirce, assetType, isClosePostion, isCreditBuySell);
            SplitApartBigOrderRef.TopMost = true;
            // TopMost is set before ShowDialog so the dialog opens above other top-most windows.
            DialogResult windDiag = SplitApartBigOrderRef.ShowDialog();
            // Only DialogResult.Yes counts as confirmation; No, Cancel or closing the window all
            // fall to the cancel branch.
            if (windDiag == DialogResult.Yes)
            {
                isCancle = false;
                // orderMap is read before the Close call below, so the list is taken while the
                // form still exists.
                orderList = SplitApartBigOrderRef.orderMap;
            }
            else
            {
                isCancle = true;
                orderList = null;
            }
            // Runs on both branches, after the result has been copied into the out parameters.
            SplitApartBigOrderRef.Close();
        }

        /// <summary>
        /// 生成分单列表。多账户使用！
        /// </summary>
        public static List<SetOrderInfo> GenOrderList(string sysID, int orgOrderVolume, Object data, AppAssetType assetType, 
            Boolean isLimitYpe, Boolean isBuy, double price)
        {
            List<SetOrderInfo> orderList = new List<SetOrderInfo>(100);
            int largeVolume = -1;
            int smallVolume = -1;
            int partSum = -1;
            int finalVolume = -1;
            int otherVolume = -1;
            // Stock buy or sell settings are the default, and credit settings replace them only
            // for ENU_SECURITY_CREDIT, so any other asset type is split with the stock strategy.
            GlobalTradeCDConfig globalConfig = isBuy ? PrivateSettingConfigManager.PrivateSetting.StockCD_Buy : 
                PrivateSettingConfigManager.PrivateSetting.StockCD_Sell;
            if (assetType == AppAssetType.ENU_SECURITY_CREDIT)
            {
                globalConfig = isBuy ? PrivateSettingConfigManager.PrivateSetting.CreditCD_Buy :
                    PrivateSettingConfigManager.PrivateSetting.CreditCD_Sell;
            }

            // For ENU_STOCK and ENU_SECURITY_CREDIT, the limit or market maximum depends on both
            // isBuy and isLimitYpe; on both branches the minimum is read from the
            // MinLimitOrderBuyVolume or MinMarketOrderBuyVolume property.
            switch (assetType)
            {
                case AppAssetType.ENU_STOCK:
                    // data must be of the type that matches assetType; otherwise the as-cast gives
                    // null and the property read throws NullReferenceException.
                    AppInstrumentData instrumentData = data as AppInstrumentData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderBuyVolume : instrumentData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderSellVolume : instrumentData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    break;
                case AppAssetType.ENU_SECURITY_CREDIT:
                    AppCreditSecurityData creditData = data as AppCreditSecurityData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderBuyVolume : creditData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderSellVolume : creditData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    break;
            }
            // Integer division drops the remainder, e.g. 2550 with a minimum of 100 becomes 2550 /
            // 100 * 100 = 2500; a minimum of zero throws DivideByZeroException, and a volume below
            // the minimum becomes 0.
            orgOrderVolume = orgOrderVolume / smallVolume * smallVolume;

            // This is a ceiling division: 2500 with a maximum of 1000 leaves a remainder of 500,
            // so partSum is 2 + 1 = 3, while an exact 3000 gives 3 with no extra part.
            if (orgOrderVolume % largeVolume > 0)
                partSum = orgOrderVolume / largeVolume + 1;
            else   
                partSum = orgOrderVolume / largeVolume;

            // finalVolume starts at the minimum and otherVolume at the maximum; both are passed
            // unchanged to the helper along with the raw minimum and maximum.
            finalVolume = smallVolume;
            otherVolume = largeVolume;
            // The helper assigns orderList through its out parameter, so the list created at the
            // start of the method is replaced by whatever the helper produces.
            SplitApartBigOrderHelper.GetOrderList(globalConfig.CDstrategy, orgOrderVolume, smallVolume, largeVolume,
                partSum, finalVolume, otherVolume, sysID, price, out orderList);

            return orderList;
        }
        /// <summary>
        /// 生成分单列表。多账户使用！
        /// </summary>
        public static List<SetOrderInfo> GenFutureOrderList(string sysID, int orgOrderVolume, Object data, AppAssetType assetType, 
            Boolean isLimitYpe, Boolean isBuy, double price)
        {
            List<SetOrderInfo> orderList = new List<SetOrderInfo>(100);
            int largeVolume = -1;
            int smallVolume = -1;
            int partSum = -1;
            int finalVolume = -1;
            int otherVolume = -1;
            // The future buy or sell settings are used whatever assetType is passed, unlike
            // GenOrderList, which switches to credit settings.
            GlobalTradeCDConfig globalConfig = isBuy ? PrivateSettingConfigManager.PrivateSetting.FutureCD_Buy :
                PrivateSettingConfigManager.PrivateSetting.FutureCD_Sell;

            // Same lookup as GenOrderList, plus an ENU_FUTURE case; futures read their limits from
            // the same AppInstrumentData type as stocks.
            switch (assetType)
            {
                case AppAssetType.ENU_STOCK:
                    AppInstrumentData instrumentData = data as AppInstrumentData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderBuyVolume : instrumentData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderSellVolume : instrumentData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    break;
                case AppAssetType.ENU_SECURITY_CREDIT:
                    AppCreditSecurityData creditData = data as AppCreditSecurityData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderBuyVolume : creditData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderSellVolume : creditData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    break;

                case AppAssetType.ENU_FUTURE:
                    AppInstrumentData futureData = data as AppInstrumentData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? futureData.MaxLimitOrderBuyVolume : futureData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? futureData.MinLimitOrderBuyVolume : futureData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? futureData.MaxLimitOrderSellVolume : futureData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? futureData.MinLimitOrderBuyVolume : futureData.MinMarketOrderBuyVolume;
                    }
                    break;
            }
            // Same rounding as GenOrderList, written with the operands reversed: 35 lots with a
            // minimum of 10 become 10 * 3 = 30.
            orgOrderVolume = smallVolume * (orgOrderVolume / smallVolume);
            // With 30 lots and a maximum of 20, the remainder is 10, so partSum = 1 + 1 = 2.
            if (orgOrderVolume % largeVolume > 0)
                partSum = orgOrderVolume / largeVolume + 1;
            else
                partSum = orgOrderVolume / largeVolume;

            finalVolume = smallVolume;
            otherVolume = largeVolume;
            SplitApartBigOrderHelper.GetOrderList(globalConfig.CDstrategy, orgOrderVolume, smallVolume, largeVolume,
                partSum, finalVolume, otherVolume, sysID, price, out orderList);

            return orderList;
        }

        /// <summary>
        /// Has the same signature and steps as GenFutureOrderList, and also handles ENU_OPTION;
        /// every case here uses the option buy or sell settings.
        /// </summary>
        public static List<SetOrderInfo> GenOptionOrderList(string sysID, int orgOrderVolume, Object data, AppAssetType assetType, 
            Boolean isLimitYpe, Boolean isBuy, double price)
        {
            List<SetOrderInfo> orderList = new List<SetOrderInfo>(100);
            int largeVolume = -1;
            int smallVolume = -1;
            int partSum = -1;
            int finalVolume = -1;
            int otherVolume = -1;
            // The option settings apply even when assetType names a stock, credit or future
            // instrument.
            GlobalTradeCDConfig globalConfig = isBuy ? PrivateSettingConfigManager.PrivateSetting.OptionCD_Buy :
                PrivateSettingConfigManager.PrivateSetting.OptionCD_Sell;

            switch (assetType)
            {
                case AppAssetType.ENU_STOCK:
                    AppInstrumentData instrumentData = data as AppInstrumentData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderBuyVolume : instrumentData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? instrumentData.MaxLimitOrderSellVolume : instrumentData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? instrumentData.MinLimitOrderBuyVolume : instrumentData.MinMarketOrderBuyVolume;
                    }
                    break;
                case AppAssetType.ENU_SECURITY_CREDIT:
                    AppCreditSecurityData creditData = data as AppCreditSecurityData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderBuyVolume : creditData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? creditData.MaxLimitOrderSellVolume : creditData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? creditData.MinLimitOrderBuyVolume : creditData.MinMarketOrderBuyVolume;
                    }
                    break;

                case AppAssetType.ENU_FUTURE:
                    AppInstrumentData futureData = data as AppInstrumentData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? futureData.MaxLimitOrderBuyVolume : futureData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? futureData.MinLimitOrderBuyVolume : futureData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? futureData.MaxLimitOrderSellVolume : futureData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? futureData.MinLimitOrderBuyVolume : futureData.MinMarketOrderBuyVolume;
                    }
                    break;

                // Option limits come from AppOptionSecurityData, so for this case data must be of
                // that type.
                case AppAssetType.ENU_OPTION:
                    AppOptionSecurityData optionData = data as AppOptionSecurityData;
                    if (isBuy)
                    {
                        largeVolume = isLimitYpe ? optionData.MaxLimitOrderBuyVolume : optionData.MaxMarketOrderBuyVolume;
                        smallVolume = isLimitYpe ? optionData.MinLimitOrderBuyVolume : optionData.MinMarketOrderBuyVolume;
                    }
                    else
                    {
                        largeVolume = isLimitYpe ? optionData.MaxLimitOrderSellVolume : optionData.MaxMarketOrderSellVolume;
                        smallVolume = isLimitYpe ? optionData.MinLimitOrderBuyVolume : optionData.MinMarketOrderBuyVolume;
                    }
                    break;
            }
            // Rounds down to whole minimum units, e.g. 7 contracts with a minimum of 1 stay 7, and
            // with a minimum of 5 become 5.
            orgOrderVolume = smallVolume * (orgOrderVolume / smallVolume);
            // With 7 contracts and a maximum of 3, the remainder is 1, so partSum = 2 + 1 = 3.
            if (orgOrderVolume % largeVolume > 0)
                partSum = orgOrderVolume / largeVolume + 1;
            else
                partSum = orgOrderVolume / largeVolume;

            finalVolume = smallVolume;
            otherVolume = largeVolume;
            // As in the other two methods, the returned list is the one the helper writes to
            // orderList, built from the option strategy in globalConfig.CDstrategy.
            SplitApartBigOrderHelper.GetOrderList(globalConfig.CDstrategy, orgOrderVolume, smallVolume, largeVolume,
                partSum, finalVolume, otherVolume, sysID, price, out orderList);
            return orderList;
        }


    }
}
