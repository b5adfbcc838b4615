/*
 * Follows IBelsaRioView for a credit account. Orders and trades use the credit record types,
 * securities arrive as AppCreditSecurityData, and real-time credit info arrives as an untyped
 * Object. There is no order-fund-detail refresh.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IGCreditTTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLKSecurity(List<AppCreditSecurityData> data);

        void UpdateBelsaRio(BelsaRioRecordData recordData, SKOperationType type);

        void UpdateStkOrder(AppCreditOrderData order);

        void UpdateStkTrade(AppCreditTradeData trade);

        void ShowMsg(string msg);

        /// <summary>
        /// Has the same signature as in IBelsaRioView: the outcome of one operation is keyed by
        /// seqId and prmKey, with isSucced and msg alongside it.
        /// </summary>
        void UpdateSTKTradeIfo(int seqId, string prmKey, bool isSucced, SKOperationType operationType, string msg);

        void UpdateEroMsg(SKErroMsgData data);


        void UpdateBelsaRioInitParm(BelsaRioParm parmJason);



        void UpdateCreditRealTimeInfo(Object data);

        /// <summary>
        /// /持仓更新回调
        /// </summary>
        void OnPositionUpdated();
    }
}
