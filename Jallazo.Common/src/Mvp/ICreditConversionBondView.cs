/*
 * Conversion bond view contract: toast text, a conversion result, a position refresh and an array
 * of credit orders.
 */
using System;
using Jallazo.Common.MetaData;


//---@---<<CreditConversionBondCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditConversionBondCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface ICreditConversionBondView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditConversionBondCs>>---BEGIN:<<F,F,ICreditConversionBondView,Namespace,ClassWitheBody>>---@---
        void ShowToast(String msg);
        /// <summary>
        /// Carries the outcome as isSuccess plus ErrMSG together with the
        /// AppConversionBondInfoField, so the result and the bond info arrive in one call.
        /// </summary>
        void UpdateConversionBond(bool isSuccess,string ErrMSG, AppConversionBondInfoField filed);
        void UpdetePostion();
        void UpdateRatOrders(AppCreditOrderData[] data);
        //---@---<<CreditConversionBondCs>>---END:<<F,F,ICreditConversionBondView,Namespace,ClassWitheBody>>---@---
    }
}
