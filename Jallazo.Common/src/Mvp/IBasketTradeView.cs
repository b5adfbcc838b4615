/*
 * Tora counterpart that mirrors much of IBasketCreditTradeView: the same strategy,
 * conditional-order and basket callbacks, but with Tora orders, common fills, Tora fund detail and
 * plain asset data.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;
//---@---<<BasketTradeCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<BasketTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IBasketTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<BasketTradeCs>>---BEGIN:<<F,F,IBasketTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateBTRStockOrder(AppToraOrderData data);
        void UpdateBTRStockTrade(AppCommonFillData data);
        /// <summary>
        /// Error orders use the same AppToraOrderData type as normal orders, so the view tells them
        /// apart only by which method is called.
        /// </summary>
        void UpdateBTRStockEroOrder(AppToraOrderData data);
        void UpdateBTRStrategyOrder(S05CombOrderData data);
        void UpdateBTRStrategyOrder(S05CombOrderData data, string errMsg);
        void updateBTRStrategyTotalFree();
        void ShowError(string errMsg);
        void UpdateStockPostion();

        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);

        void UpdateGBaksetSrc();

        /// <summary>
        /// Third UpdateBTRStrategyOrder overload, taking BasketTradeRecordData.
        /// </summary>
        void UpdateBTRStrategyOrder(BasketTradeRecordData data);
        void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail);
        void UpdateAsset(AppAssetData pAsset);
        //---@---<<BasketTradeCs>>---END:<<F,F,IBasketTradeView,Namespace,ClassWitheBody>>---@---
    }
}
