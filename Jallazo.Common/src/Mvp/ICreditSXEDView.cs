/*
 * SXED view contract: SXED data, real-time credit info, toast text, SXED serial rows for the grid,
 * and customer data, all through void methods.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<CreditSXEDCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditSXEDCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditSXEDView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateSXED(SXEDGetItem data);
        void UpdateCrtRTInfo(AppCreditRealTimeCreditInfoData data);
        void ShowToast(string errMsg);
        void UpdateSXEDSerial(List<SXEDSerialInGrid> data);
        void UpdateCustomer(KHXXItem data);
    }
}
