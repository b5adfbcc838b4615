/*
 * Declares the callback delegate types the Mvp layer uses to announce data changes. Most updates
 * come in a single-item form and a List form, and some also carry an SKOperationType. The
 * parameterless ones carry nothing, so a handler has to fetch the current data itself.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.Common.Mvp
{
    //futures
    public delegate void DlgCtpOrderUpdated(AppCtpOrderData data);
    public delegate void DlgCtpOrderUpdatedList(List<AppCtpOrderData> data);
    /// <summary>
    /// Futures and Tora fills both use AppCommonFillData, so one handler method fits both
    /// DlgCtpTradeUpdated and DlgToraTradeUpdated.
    /// </summary>
    public delegate void DlgCtpTradeUpdated(AppCommonFillData data);
    public delegate void DlgCtpTradeUpdatedList(List<AppCommonFillData> data);

    //sk bond credit order
    public delegate void DlgCreditTransferUpdated(AppCreditTransferData data);
    /// <summary>
    /// Credit types follow the same pairing, and the List variant delivers a whole batch in one
    /// call instead of one call per item.
    /// </summary>
    public delegate void DlgCreditTransferUpdatedList(List<AppCreditTransferData> data);
    public delegate void DlgCreditOrderUpdated(AppCreditOrderData data);
    public delegate void DlgCreditOrderUpdatedList(List<AppCreditOrderData> data);
    public delegate void DlgCreditCondOrderUpdated(AppCreditCondOrderData data);
    public delegate void DlgCreditCondOrderUpdatedList(List<AppCreditCondOrderData> data);
    public delegate void DlgCreditTradeUpdated(AppCreditTradeData data);
    public delegate void DlgCreditTradeUpdatedList(List<AppCreditTradeData> data);
    public delegate void DlgCreditDebtExtendUpdated(AppCreditDebtExtendData data);
    public delegate void DlgCreditDebtExtendUpdatedList(List<AppCreditDebtExtendData> data);
    //tora stock order
    public delegate void DlgToraOrderUpdated(AppToraOrderData data);
    public delegate void DlgToraOrderUpdatedList(List<AppToraOrderData> data);
    public delegate void DlgToraCondOrderUpdated(AppToraCondOrderData data);
    public delegate void DlgToraCondOrderUpdatedList(List<AppToraCondOrderData> data);
    public delegate void DlgToraTradeUpdated(AppCommonFillData data);
    public delegate void DlgToraTradeUpdatedList(List<AppCommonFillData> data);

    /// <summary>
    /// These delegates carry no payload or operation type, so a handler learns only that something
    /// changed.
    /// </summary>
    public delegate void DlgSkS03InstrumentUpdated();
    public delegate void DlgSkS01DataUpdated();
    /// <summary>
    /// 因为断线等原因导致 SyncData发起的 查询委托 对话框的回调
    /// </summary>
    public delegate void DlgQryToraOrderUpdated();
    /// <summary>
    /// 因为断线等原因导致 SyncData发起的 查询成交 对话框的回调
    /// </summary>
    public delegate void DlgQryToraTradeUpdated();

    /// <summary>
    /// S01 order and instrument callbacks pass the changed item together with an SKOperationType,
    /// so a handler can tell kinds of change apart without re-reading everything.
    /// </summary>
    public delegate void DlgSkS01OrderUpdated(S01OrderData data, SKOperationType optType);
    public delegate void DlgSkS01InstUpdated(S01InstrumentData data, SKOperationType optType);

    public delegate void DlgSkS03OrderUpdated();

    public delegate void DlgMvpDepositeUpdated();
    public delegate void DlgMvpDepositeUpdatedSingle(AppDepositeData data);


    public delegate void DlgOnDataUpdated(); //这个是 消息的broadcast, 会被很多数据组件收到, 错开用.

    public delegate void DlgOnNtfyBasedataUpdated();
    public delegate void DlgOnSecuritySelected(SwInstrumentSmpInfo pSwInst);
    public delegate void DlgOnSingleUdSecurityUpdated(JallazoApiUdSecurityData data, SKOperationType optType);

    /// <summary>
    /// bUpdateToGui defaults to false. The default is filled in where the invocation is compiled,
    /// so invoking the delegate with no argument passes false.
    /// </summary>
    public delegate void DlgMvpPositionUpdated(bool bUpdateToGui = false);
    public delegate void DlgMvpCQCPositionUpdated(AppCommonPositionData data);

    public delegate void DlgMvpAssetUpdated();
    public delegate void DlgMvpCrtAssetUpdated(bool uptToGui);

    public delegate void DlgOnS04OrderUpdated(S04CombOrderData data, SKOperationType optType);   //这里会根据 optType 来区分是组合组合改状态 还是有子单成交了

    public delegate void DlgSkGBasketUpdated();

    public delegate void DlgOnS04BasketUpdated(S01SpotBasketData data, SKOperationType optType);

    public delegate void DlgOnSkS02InstUpdated(S02InstrumentData data, SKOperationType optType);
    public delegate void DlgOnSkS02OrderUpdated(S02CombOrderData data, SKOperationType optType);
    public delegate void DlgTradeRightLogUpdated(TradeRightLog log);
    public delegate void DlgErrorTradeLogUpdated(ErrorTradeLog log);


    public delegate void DlgOnUdSecurityUpdated();

    /// <summary>
    /// Both request-map delegates pass the request id first, so a handler can match the data to the
    /// request that produced it.
    /// </summary>
    public delegate void DlgRequestMapUpdated(int reqId, RequestMap data);
    public delegate void DlgRequestMapUpdatedList(int reqId, List<RequestMap> data);

    /// <summary>
    /// As with any multicast delegate, subscribers run in order on the raising thread, and an
    /// exception from one stops the rest.
    /// </summary>
    public delegate void DlgOnLogUpdated(AppLogData data);
}
