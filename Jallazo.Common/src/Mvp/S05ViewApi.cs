/*
 * Declares two contracts for the basket trading client. IS05CustomMakePage is a pluggable page
 * that is initialised with an instrument, volume and direction and then validated and computed.
 * IS05View holds the main view's presenter callbacks.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS05CustomMakePage
    {
        string PageName { set; get; }
        /// <summary>
        /// Takes the instrument, volume and direction the page works on; the other methods take no
        /// such inputs, so they depend on state set here.
        /// </summary>
        void Init(AppInstrumentData instrument, int volume, ApiToraDirectionType direction);
        /// <summary>
        /// Returns an untyped object array, so callers must know its layout.
        /// </summary>
        object[] CalcSuanfa();
        /// <summary>
        /// The out parameter carries the message to show when the bool result reports a failed
        /// check.
        /// </summary>
        bool CheckValidation(out string errMessage);
        string SummarySuanfa();
    }

    /// <summary>
    /// 篮子交易客户端的操作界面。主页
    /// </summary>
    public interface IS05View<T> : IView<T>, IViewDisposeGuiDataSource
        where T : class
    {



        void ShowErrMsg(string msg);

        void CombOrdersFailed(S05CombOrderEventArgs e);

        void UpdateCombOrders(List<S05CombOrderData> data);

        void UpdateCombOrder(S05CombOrderData data, SKOperationType pOptType);

        void UpdateStkOrders(List<AppToraOrderData> data);

        void UpdateStkOrder(AppToraOrderData data);

        void UpdateStkTrades(List<AppCommonFillData> data);

        void UpdateStkTrade(AppCommonFillData data);

        void UpdateCombOrderVolume(string pCombOrderID, List<S05OrderVolumeData> data);

        void OnCombOrderVolumeUpdated();


        void ShowToast(AppWorkingFlowType type, string msg);

        void UpdateMaxOrderVolume(int Maxvolume);

        void UpdateAsset(AppAssetData pAsset);
        void UpdatePosition(List<AppCommonPositionData> pPositionColl);
        void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail);
    }

}
