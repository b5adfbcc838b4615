/*
 * Pushes conditional-order changes, repurchase bond data, trade outcomes and error data into an
 * auto-debt view.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;


//---@---<<AutoDebtCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<AutoDebtCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IAutoDebtView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<AutoDebtCs>>---BEGIN:<<F,F,IAutoDebtView,Namespace,ClassWitheBody>>---@---
        void UpdateCondOrder(AppConditionalOrderData conder, SKOperationType operationType);
        void UpdateRepurchaseBondData(List<AppRepurchaseBondData> bondData);
        /// <summary>
        /// Reports one trade attempt: seqId and key identify it, isSucced gives the outcome,
        /// operationType gives the kind of action, and msg carries any text.
        /// </summary>
        void UpdateTradeIfo(Int32 seqId, String key, Boolean isSucced, SKOperationType operationType, string msg);

        void UpdateEroMsg(SKErroMsgData sKErroMsgData);
        //---@---<<AutoDebtCs>>---END:<<F,F,IAutoDebtView,Namespace,ClassWitheBody>>---@---
    }
}
