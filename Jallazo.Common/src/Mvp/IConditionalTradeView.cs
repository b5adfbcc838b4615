/*
 * Conditional trading view. It shows messages and receives conditional-order changes, credit
 * orders, trades and positions, keyed error text, max order volume and real-time credit info.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IConditionalTradeView<T> : IViewBase<T> where T : class
    {
        //---@---<<ConditionalTradeCs>>---BEGIN:<<F,F,IConditionalTradeView,Namespace,ClassWitheBody>>---@---
        void ShowMsgBox(string msg);

        void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType);

        /// <summary>
        /// Orders and trades each come either as a whole list or as a single item, so a view needs
        /// both a reload path and an update path.
        /// </summary>
        void UpdateCreditOrders(System.Collections.Generic.List<AppCreditOrderData> orderData);

        void UpdateCreditOrder(AppCreditOrderData orderData);

        void UpdateCreditTrades(System.Collections.Generic.List<AppCreditTradeData> tradeDatas);

        void UpdateCreditTrade(AppCreditTradeData tradeData);

        void UpdateCreditPositions(System.Collections.Generic.List<AppCreditPositionData> positionDatas);

        void UpdateGBaksetSrc();
        void UpateErrorMsg(string prmKey, string errMsg);
        void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data);
        /// <summary>
        /// Passed as object, so implementations cast it themselves.
        /// </summary>
        void UpdateCreditRealTimeInfo(object data);

        //---@---<<ConditionalTradeCs>>---END:<<F,F,IConditionalTradeView,Namespace,ClassWitheBody>>---@---
    }
}
