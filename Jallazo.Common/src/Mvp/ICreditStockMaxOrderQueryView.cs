/*
 * Max order query view contract. It receives the max volume as an int, along with market data.
 */
using Jallazo.Common.MetaData;

//---@---<<CreditStockMaxOrderQueryCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<CreditStockMaxOrderQueryCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// UpdateMaxOrderVolume takes a bare int here, while other views get
    /// APPCreditMaxOrderFiledData, so only the number reaches this view.
    /// </summary>
    public interface ICreditStockMaxOrderQueryView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<CreditStockMaxOrderQueryCs>>---BEGIN:<<F,F,ICreditStockMaxOrderQueryView,Namespace,ClassWitheBody>>---@---
        void UpdateMaxOrderVolume(int volume);
        void UpdateMarket(AppMarketData pMarket);
        //---@---<<CreditStockMaxOrderQueryCs>>---END:<<F,F,ICreditStockMaxOrderQueryView,Namespace,ClassWitheBody>>---@---
    }
}
