/*
 * Credit-account twin of IBoDuanTaoLiView: the security list uses AppCreditSecurityData,
 * conditional orders come in bulk or singly, and there is no position callback.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common.MetaData;
//---@---<<CreditBoDuanTaoLiCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditBoDuanTaoLiCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditBoDuanTaoLiView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditBoDuanTaoLiCs>>---BEGIN:<<F,F,ICreditBoDuanTaoLiView,Namespace,ClassWitheBody>>---@---
        void FillLkSecurity(List<AppCreditSecurityData> data);
        /// <summary>
        /// The bulk and single forms share AppCreditToradOrderAndCondOrderData, so one mapping
        /// routine can serve both.
        /// </summary>
        void UpdateCondOrders(List<AppCreditToradOrderAndCondOrderData> data);
        void UpdateCondOrder(AppCreditToradOrderAndCondOrderData data);
        void ShowToast(String mes);
        //---@---<<CreditBoDuanTaoLiCs>>---END:<<F,F,ICreditBoDuanTaoLiView,Namespace,ClassWitheBody>>---@---
    }
}
