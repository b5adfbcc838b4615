/*
 * Feeds the BoDuanTaoLi view its security list, conditional orders in bulk or one at a time, a
 * position, and toast text.
 */
using System;
using System.Collections.Generic;

using Jallazo.Common.MetaData;
//---@---<<BoDuanTaoLiCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<BoDuanTaoLiCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IBoDuanTaoLiView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<BoDuanTaoLiCs>>---BEGIN:<<F,F,IBoDuanTaoLiView,Namespace,ClassWitheBody>>---@---
        void FillLkSecurity(List<AppInstrumentData> data);
        /// <summary>
        /// The list and single overloads share AppToradOrderAndCondOrderData, so one row-mapping
        /// routine can serve both.
        /// </summary>
        void UpdateCondOrders(List<AppToradOrderAndCondOrderData> data);
        void UpdateCondOrder(AppToradOrderAndCondOrderData data);
        void UpdatePostion(AppCommonPositionData postionData);
        void ShowToast(String msg);
        //---@---<<BoDuanTaoLiCs>>---END:<<F,F,IBoDuanTaoLiView,Namespace,ClassWitheBody>>---@---
    }
}
