/*
 * Declares the callbacks a presenter uses to push account funds, positions, debts, orders, fills,
 * combination and conditional orders, and operation results into one asset view. The method names
 * group them by trading system with the Ctp, Tora, CQC, Credit, Option, Stk and Crt parts. Updates
 * caused by an operation carry an SKOperationType, so one method covers every kind of change to a
 * record. An implementer must also meet the IView and IViewDisposeGuiDataSource contracts.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Asset view covering all trading systems; most updates come in both single-record and list
    /// forms.
    /// </summary>
    public interface IXtraMyAssetView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateCtpAsset(AppAssetData data);
        /// <summary>
        /// Asset and counter lists are passed together.
        /// </summary>
        void UpdateToraAsset(List<AppAssetData> data, List<AppCounterData> counteData);
        void UpdateCQCAsset(List<AppAssetData> data, List <AppCounterData> counterData);
        /// <summary>
        /// These three overloads differ only in parameter type, so a call with a bare null literal
        /// is ambiguous and will not compile; the argument must be typed.
        /// </summary>
        void UpdateCreditAsset(AppCreditRealTimeCreditInfoData data);
        void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data);
        void UpdateCreditAsset(List<AppCreditTradingAccountData> data);
        /// <summary>
        /// There are no parameters, so any refresh here can use only data the view already holds.
        /// </summary>
        void UpdateCreditInfo();
        void UpdateCtpPosition(List<AppCommonPositionData> ctpPositions);
        void UpdateToraPosition(List<AppCommonPositionData> toraPositions);
        /// <summary>
        /// The single-record and list overloads share a name, so a bare null argument is ambiguous
        /// here as well.
        /// </summary>
        void UpdateToraPosition(AppCommonPositionData toraPositions);
        void UpdateCreditPosition(List<AppCreditPositionData> creditPositions);
        void UpdateCreditDebts(List<AppCreditCreditDebtData> creditDebts);
        void UpdateToraOrder(AppToraOrderData data);
        void UpdateToraOrderList(List<AppToraOrderData> dataList);
        void UpdateToraTrade(AppCommonFillData data);
        void UpdateToraTradeList(List<AppCommonFillData> dataList);
        void UpdateCreditOrder(AppCreditOrderData data);
        void UpdateCreditOrder(List<AppCreditOrderData> data);
        void UpdateCreditTrade(AppCreditTradeData data);
        void UpdateCreditTrade(List<AppCreditTradeData> data);
        /// <summary>
        /// The credit fund transfer arrives as AppDepositeData, the same record type that
        /// IXtraDepositeView takes in lists.
        /// </summary>
        void UpdateCreditTransfFund(AppDepositeData data);
        void UpdateCtpOrder(AppCtpOrderData data);
        void UpdateCtpTrade(AppCommonFillData data);
        void UpdateOptionAsset(List<AppOptionTradingAccountData> data);
        void UpdateToraCounterAsset(List<AppCounterData> counterData);

        /// <summary>
        /// The Stk and Crt variants take the same S05CombOrderData type, so only the method name
        /// tells them apart.
        /// </summary>
        void UpdateStkCombOrders(List<S05CombOrderData> data);
        void UpdateCrtCombOrders(List<S05CombOrderData> data);
        /// <summary>
        /// optType says which operation produced this record.
        /// </summary>
        void UpdateStkCombOrder(S05CombOrderData data, SKOperationType optType);
        void UpdateCrtCombOrder(S05CombOrderData data, SKOperationType optType);
        void UpdateStkCondOrder(AppConditionalOrderData data, SKOperationType operationType);
        void UpdateCrtCondOrder(AppConditionalOrderData data, SKOperationType operationType);
        void UpdateStkBelsaRio(BelsaRioRecordData data, SKOperationType optType);
        void UpdateStkSkPosManData(AppSkPosManData data, SKOperationType optType);
        void UpdateCrtSkPosManData(AppSkPosManData data, SKOperationType optType);
        /// <summary>
        /// Reports whether operation seqId on key succeeded; errMsg explains a failure.
        /// </summary>
        void UpdateStkTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg);
        /// <summary>
        /// This has the same signature as UpdateStkTradeInfo and UpdateCrtTradeInfo and differs
        /// from them only by name.
        /// </summary>
        void UpdateTradeIfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg);
        void UpdateEroMsg(SKErroMsgData sKErroMsgData);
        void UpdateStkCombCondOrders(List<AppCombCondOrderData> data);
        void UpdateCrtCombCondOrders(List<AppCombCondOrderData> data);
        //要约转让
        void UpdateCreditTransfers(List<AppCreditTransferData> data);

        /// <summary>
        /// This takes the same arguments as UpdateStkSkPosManData, the record plus the operation
        /// that succeeded.
        /// </summary>
        void DoStockPosManOrderOprtSuccess(AppSkPosManData appSkPosManData, SKOperationType operationType);

        void DoCreditPosManOrderOprtSuccess(AppSkPosManData appSkPosManData, SKOperationType operationType);

        void UpdateCrtBelsaRio(BelsaRioRecordData data, SKOperationType optType);
        /// <summary>
        /// Credit counterpart of UpdateStkTradeInfo.
        /// </summary>
        void UpdateCrtTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg);
        void UpdateCondOrder(List<JallazoCondOrderDataItem> data);
        void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data);
        void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data);
        /// <summary>
        /// The order-action counts take object, so the implementation decides the type.
        /// </summary>
        void UpdateToraOrderActionCount(object data);
        /// <summary>
        /// The implementation must cast object itself, so passing the wrong type is caught only at
        /// run time.
        /// </summary>
        void UpdateCreditOrderActionCount(object data);
        void UpdateOptionOrderActionCount(object data);
        /// <summary>
        /// Only an AppAssetType is passed and no fund data comes with it.
        /// </summary>
        void UpdateJZFundByDeposite(AppAssetType assetType);
    }
}
