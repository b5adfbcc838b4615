/*
 * Bridges native trader callbacks into overridable C# methods. The public constructor creates a
 * native object it owns. SwigDirectorConnect then uses reflection to find which On* methods the
 * runtime subclass overrides, builds a delegate for each and hands all 33 slots (null where not
 * overridden) to native code through director_connect. When a callback arrives, the matching
 * SwigDirectorMethod* wraps each nonzero record pointer in a non-owning wrapper, passes null for
 * IntPtr.Zero, and calls the virtual On* method. The base On* bodies instead call back into native
 * code through thosttraderapiPINVOKE. Index N ties together swigMethodTypesN,
 * SwigDelegateCThostFtdcTraderSpi_N, swigDelegateN, the Nth SwigDirectorMethod and the Nth
 * director_connect argument.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Managed side of the native callback object. Subclass it and override the On* methods you need;
/// only overridden methods are routed from native code back into managed code.
/// </summary>
public class CThostFtdcTraderSpi : IDisposable {
  /// <summary>
  /// Native pointer for this callback object. Every base On* call and director_connect pass it, and
  /// Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for objects made by the public constructor, so Dispose hands the native object to
  /// delete_CThostFtdcTraderSpi. False when the internal constructor was called with cMemoryOwn
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Does not call SwigDirectorConnect, so a wrapper made only through this constructor routes no
  /// callbacks into managed overrides.
  /// </summary>
  internal CThostFtdcTraderSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero pointer, so code can pass a missing callback object to native functions
  /// without a separate check.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcTraderSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same cleanup as Dispose when the object is collected without ever having been
  /// disposed.
  /// </summary>
  ~CThostFtdcTraderSpi() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before calling delete_CThostFtdcTraderSpi so a second Dispose cannot
  /// delete again. It then zeroes the handle so later calls skip the block entirely.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTraderSpi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Matched against swigMethodTypes0, the empty array, so a same-named overload that takes
  /// parameters does not count. Every call to this base body repeats the reflection scan in
  /// SwigDerivedClassHasMethod before it picks the SwigExplicit or the plain native entry. An
  /// override that calls base.OnFrontConnected therefore pays for a full listing of the type's
  /// methods each time.
  /// </summary>
  public virtual void OnFrontConnected() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnFrontConnectedSwigExplicitCThostFtdcTraderSpi(swigCPtr);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// nReason is passed on as an int exactly as received; no range or value check happens here or in
  /// the director path.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnFrontDisconnectedSwigExplicitCThostFtdcTraderSpi(swigCPtr, nReason);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// pRspInfo is turned back into its raw pointer with CThostFtdcRspInfoField.getCPtr, so passing
  /// null sends IntPtr.Zero rather than throwing. The choice between the two native entries uses
  /// swigMethodTypes2.
  /// </summary>
  public virtual void OnRspError(CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes2))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspErrorSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspError(swigCPtr, CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each record is converted to a pointer on its own. A null authenticate record with a non-null
  /// info record sends IntPtr.Zero only in the first position.
  /// </summary>
  public virtual void OnRspAuthenticate(CThostFtdcRspAuthenticateField pRspAuthenticateField, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspAuthenticate", swigMethodTypes3))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspAuthenticateSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcRspAuthenticateField.getCPtr(pRspAuthenticateField), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspAuthenticate(swigCPtr, CThostFtdcRspAuthenticateField.getCPtr(pRspAuthenticateField), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The login record an override receives is a non-owning CThostFtdcRspUserLoginField built in
  /// SwigDirectorMethodOnRspUserLogin. Its TradingDay and SessionID getters read that native record
  /// directly, and disposing it never deletes the record.
  /// </summary>
  public virtual void OnRspUserLogin(CThostFtdcRspUserLoginField pRspUserLogin, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspUserLoginSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcRspUserLoginField.getCPtr(pRspUserLogin), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspUserLogin(swigCPtr, CThostFtdcRspUserLoginField.getCPtr(pRspUserLogin), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Checked against swigMethodTypes5. A same-named method whose first parameter is a different
  /// record type is an overload, not an override, and the scan skips it.
  /// </summary>
  public virtual void OnRspQrySettlementInfo(CThostFtdcSettlementInfoField pSettlementInfo, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQrySettlementInfo", swigMethodTypes5))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQrySettlementInfoSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcSettlementInfoField.getCPtr(pSettlementInfo), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQrySettlementInfo(swigCPtr, CThostFtdcSettlementInfoField.getCPtr(pSettlementInfo), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Instruments reach an override as non-owning CThostFtdcInstrumentField wrappers, one record per
  /// call. nRequestID and bIsLast are passed through as given.
  /// </summary>
  public virtual void OnRspQryInstrument(CThostFtdcInstrumentField pInstrument, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInstrument", swigMethodTypes6))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrumentSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInstrumentField.getCPtr(pInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrument(swigCPtr, CThostFtdcInstrumentField.getCPtr(pInstrument), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Same four-argument shape as the other query responses. During the reflection scan, only the
  /// name and the first record type, CThostFtdcInvestorPositionField, tell it apart.
  /// </summary>
  public virtual void OnRspQryInvestorPosition(CThostFtdcInvestorPositionField pInvestorPosition, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorPosition", swigMethodTypes7))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInvestorPositionSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInvestorPositionField.getCPtr(pInvestorPosition), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInvestorPosition(swigCPtr, CThostFtdcInvestorPositionField.getCPtr(pInvestorPosition), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Takes one record and no request id or last flag, so it is matched against the one-entry
  /// swigMethodTypes8. OnRspQryOrder carries the same CThostFtdcOrderField but is checked against
  /// four types.
  /// </summary>
  public virtual void OnRtnOrder(CThostFtdcOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes8))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnOrderSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcOrderField.getCPtr(pOrder));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnOrder(swigCPtr, CThostFtdcOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// The trade an override receives is a CThostFtdcTradeField built with cMemoryOwn false.
  /// Disposing it clears the handle without calling delete_CThostFtdcTradeField.
  /// </summary>
  public virtual void OnRtnTrade(CThostFtdcTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes9))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnTradeSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTradeField.getCPtr(pTrade));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnTrade(swigCPtr, CThostFtdcTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// Two parameters and no request id, checked against swigMethodTypes10. It shares
  /// CThostFtdcInputOrderField with OnRspOrderInsert, but the names and type-list lengths differ,
  /// so the scan never confuses them.
  /// </summary>
  public virtual void OnErrRtnOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes10))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnOrderInsertSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInputOrderField.getCPtr(pInputOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnOrderInsert(swigCPtr, CThostFtdcInputOrderField.getCPtr(pInputOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo));
  }

  /// <summary>
  /// This callback sits at index 11 in every parallel list: swigMethodTypes11,
  /// SwigDelegateCThostFtdcTraderSpi_11, swigDelegate11 and the twelfth argument of
  /// director_connect.
  /// </summary>
  public virtual void OnRspQryTradingAccount(CThostFtdcTradingAccountField pTradingAccount, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes11))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTradingAccountSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTradingAccountField.getCPtr(pTradingAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTradingAccount(swigCPtr, CThostFtdcTradingAccountField.getCPtr(pTradingAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Shares CThostFtdcInputOrderField with OnErrRtnOrderInsert. The scan tells them apart by name
  /// first, then by the four-entry swigMethodTypes12 against the two-entry swigMethodTypes10.
  /// </summary>
  public virtual void OnRspOrderInsert(CThostFtdcInputOrderField pInputOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes12))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspOrderInsertSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInputOrderField.getCPtr(pInputOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspOrderInsert(swigCPtr, CThostFtdcInputOrderField.getCPtr(pInputOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The record here is CThostFtdcInputOrderActionField, not the input order record; a null one
  /// reaches native code as a zero pointer.
  /// </summary>
  public virtual void OnRspOrderAction(CThostFtdcInputOrderActionField pInputOrderAction, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes13))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspOrderActionSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInputOrderActionField.getCPtr(pInputOrderAction), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspOrderAction(swigCPtr, CThostFtdcInputOrderActionField.getCPtr(pInputOrderAction), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Uses CThostFtdcOrderField like OnRtnOrder but adds the info record, request id and last flag,
  /// matching swigMethodTypes14.
  /// </summary>
  public virtual void OnRspQryOrder(CThostFtdcOrderField pOrder, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes14))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryOrderSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcOrderField.getCPtr(pOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryOrder(swigCPtr, CThostFtdcOrderField.getCPtr(pOrder), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Query results arrive as the same CThostFtdcTradeField type that OnRtnTrade receives, so one
  /// handler can read both through the same properties.
  /// </summary>
  public virtual void OnRspQryTrade(CThostFtdcTradeField pTrade, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes15))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTradeSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTradeField.getCPtr(pTrade), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTrade(swigCPtr, CThostFtdcTradeField.getCPtr(pTrade), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The base body forwards the update record pointer, the info record pointer, nRequestID and
  /// bIsLast unchanged.
  /// </summary>
  public virtual void OnRspUserPasswordUpdate(CThostFtdcUserPasswordUpdateField pUserPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes16))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspUserPasswordUpdateSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcUserPasswordUpdateField.getCPtr(pUserPasswordUpdate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspUserPasswordUpdate(swigCPtr, CThostFtdcUserPasswordUpdateField.getCPtr(pUserPasswordUpdate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Differs from OnRspUserPasswordUpdate in name and in record type,
  /// CThostFtdcTradingAccountPasswordUpdateField; both use four-entry type lists.
  /// </summary>
  public virtual void OnRspTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspTradingAccountPasswordUpdate", swigMethodTypes17))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspTradingAccountPasswordUpdateSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTradingAccountPasswordUpdateField.getCPtr(pTradingAccountPasswordUpdate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspTradingAccountPasswordUpdate(swigCPtr, CThostFtdcTradingAccountPasswordUpdateField.getCPtr(pTradingAccountPasswordUpdate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The name is spelled OnRspQryAccountregister with a lower-case r. The reflection scan compares
  /// names exactly, so a subclass method spelled any other way is just a new method and is never
  /// routed.
  /// </summary>
  public virtual void OnRspQryAccountregister(CThostFtdcAccountregisterField pAccountregister, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryAccountregister", swigMethodTypes18))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryAccountregisterSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcAccountregisterField.getCPtr(pAccountregister), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryAccountregister(swigCPtr, CThostFtdcAccountregisterField.getCPtr(pAccountregister), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Receives a CThostFtdcReqQueryAccountField, the same record type as
  /// OnErrRtnQueryBankBalanceByFuture, which lacks the request id and last flag.
  /// </summary>
  public virtual void OnRspQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQueryBankAccountMoneyByFuture", swigMethodTypes19))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQueryBankAccountMoneyByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqQueryAccountField.getCPtr(pReqQueryAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQueryBankAccountMoneyByFuture(swigCPtr, CThostFtdcReqQueryAccountField.getCPtr(pReqQueryAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Two-parameter error notification. Like the other ErrRtn callbacks it has no nRequestID or
  /// bIsLast, so swigMethodTypes20 has only two entries.
  /// </summary>
  public virtual void OnErrRtnQueryBankBalanceByFuture(CThostFtdcReqQueryAccountField pReqQueryAccount, CThostFtdcRspInfoField pRspInfo) {
    if (SwigDerivedClassHasMethod("OnErrRtnQueryBankBalanceByFuture", swigMethodTypes20))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnQueryBankBalanceByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqQueryAccountField.getCPtr(pReqQueryAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnQueryBankBalanceByFuture(swigCPtr, CThostFtdcReqQueryAccountField.getCPtr(pReqQueryAccount), CThostFtdcRspInfoField.getCPtr(pRspInfo));
  }

  /// <summary>
  /// Single-record notification with no info record; a null argument is forwarded as IntPtr.Zero.
  /// </summary>
  public virtual void OnRtnQueryBankBalanceByFuture(CThostFtdcNotifyQueryAccountField pNotifyQueryAccount) {
    if (SwigDerivedClassHasMethod("OnRtnQueryBankBalanceByFuture", swigMethodTypes21))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnQueryBankBalanceByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcNotifyQueryAccountField.getCPtr(pNotifyQueryAccount));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnQueryBankBalanceByFuture(swigCPtr, CThostFtdcNotifyQueryAccountField.getCPtr(pNotifyQueryAccount));
  }

  /// <summary>
  /// Checked against swigMethodTypes22; the transfer serial record and the info record are
  /// forwarded as raw pointers.
  /// </summary>
  public virtual void OnRspQryTransferSerial(CThostFtdcTransferSerialField pTransferSerial, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTransferSerial", swigMethodTypes22))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTransferSerialSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTransferSerialField.getCPtr(pTransferSerial), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTransferSerial(swigCPtr, CThostFtdcTransferSerialField.getCPtr(pTransferSerial), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// CThostFtdcReqTransferField is shared with OnErrRtnFutureToBankByFuture and the two
  /// bank-to-future callbacks; in the scan only names and parameter counts separate them.
  /// </summary>
  public virtual void OnRspFromFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspFromFutureToBankByFuture", swigMethodTypes23))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspFromFutureToBankByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspFromFutureToBankByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Two-argument error form of the future-to-bank transfer, at index 24 in every parallel list.
  /// </summary>
  public virtual void OnErrRtnFutureToBankByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo) {
    if (SwigDerivedClassHasMethod("OnErrRtnFutureToBankByFuture", swigMethodTypes24))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnFutureToBankByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnFutureToBankByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo));
  }

  /// <summary>
  /// Takes only CThostFtdcRspTransferField, not the request record; matched by swigMethodTypes25.
  /// </summary>
  public virtual void OnRtnFromFutureToBankByFuture(CThostFtdcRspTransferField pRspTransfer) {
    if (SwigDerivedClassHasMethod("OnRtnFromFutureToBankByFuture", swigMethodTypes25))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnFromFutureToBankByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcRspTransferField.getCPtr(pRspTransfer));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnFromFutureToBankByFuture(swigCPtr, CThostFtdcRspTransferField.getCPtr(pRspTransfer));
  }

  /// <summary>
  /// Has the same parameter list as OnRspFromFutureToBankByFuture: swigMethodTypes23 and
  /// swigMethodTypes26 hold identical types, so only the method name tells the two apart.
  /// </summary>
  public virtual void OnRspFromBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspFromBankToFutureByFuture", swigMethodTypes26))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspFromBankToFutureByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspFromBankToFutureByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// swigMethodTypes27 equals swigMethodTypes24 element for element. Renaming either method changes
  /// which override the scan finds, and no list here would fail to compile.
  /// </summary>
  public virtual void OnErrRtnBankToFutureByFuture(CThostFtdcReqTransferField pReqTransfer, CThostFtdcRspInfoField pRspInfo) {
    if (SwigDerivedClassHasMethod("OnErrRtnBankToFutureByFuture", swigMethodTypes27))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnBankToFutureByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnErrRtnBankToFutureByFuture(swigCPtr, CThostFtdcReqTransferField.getCPtr(pReqTransfer), CThostFtdcRspInfoField.getCPtr(pRspInfo));
  }

  /// <summary>
  /// Receives the response transfer record alone; index 28 has the same shape as index 25.
  /// </summary>
  public virtual void OnRtnFromBankToFutureByFuture(CThostFtdcRspTransferField pRspTransfer) {
    if (SwigDerivedClassHasMethod("OnRtnFromBankToFutureByFuture", swigMethodTypes28))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnFromBankToFutureByFutureSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcRspTransferField.getCPtr(pRspTransfer));
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRtnFromBankToFutureByFuture(swigCPtr, CThostFtdcRspTransferField.getCPtr(pRspTransfer));
  }

  /// <summary>
  /// Trading code records arrive as non-owning CThostFtdcTradingCodeField wrappers built in
  /// SwigDirectorMethodOnRspQryTradingCode.
  /// </summary>
  public virtual void OnRspQryTradingCode(CThostFtdcTradingCodeField pTradingCode, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingCode", swigMethodTypes29))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTradingCodeSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcTradingCodeField.getCPtr(pTradingCode), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryTradingCode(swigCPtr, CThostFtdcTradingCodeField.getCPtr(pTradingCode), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards the margin-rate record pointer; a null record becomes IntPtr.Zero here.
  /// </summary>
  public virtual void OnRspQryInstrumentMarginRate(CThostFtdcInstrumentMarginRateField pInstrumentMarginRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInstrumentMarginRate", swigMethodTypes30))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrumentMarginRateSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInstrumentMarginRateField.getCPtr(pInstrumentMarginRate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrumentMarginRate(swigCPtr, CThostFtdcInstrumentMarginRateField.getCPtr(pInstrumentMarginRate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// At index 31, its record type CThostFtdcInvestorField differs from
  /// CThostFtdcInvestorPositionField, which OnRspQryInvestorPosition uses at index 7.
  /// </summary>
  public virtual void OnRspQryInvestor(CThostFtdcInvestorField pInvestor, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes31))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInvestorSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInvestorField.getCPtr(pInvestor), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInvestor(swigCPtr, CThostFtdcInvestorField.getCPtr(pInvestor), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Last callback, at index 32. A callback added after it needs a new entry in each parallel list
  /// and a new director_connect argument at the matching position.
  /// </summary>
  public virtual void OnRspQryInstrumentCommissionRate(CThostFtdcInstrumentCommissionRateField pInstrumentCommissionRate, CThostFtdcRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInstrumentCommissionRate", swigMethodTypes32))
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrumentCommissionRateSwigExplicitCThostFtdcTraderSpi(swigCPtr, CThostFtdcInstrumentCommissionRateField.getCPtr(pInstrumentCommissionRate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      thosttraderapiPINVOKE.CThostFtdcTraderSpi_OnRspQryInstrumentCommissionRate(swigCPtr, CThostFtdcInstrumentCommissionRateField.getCPtr(pInstrumentCommissionRate), CThostFtdcRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Chains to the internal constructor first, so swigCPtr is set and owned before
  /// SwigDirectorConnect passes it to director_connect. Until that chained constructor runs,
  /// swigCPtr holds only its default zero handle.
  /// </summary>
  public CThostFtdcTraderSpi() : this(thosttraderapiPINVOKE.new_CThostFtdcTraderSpi(), true) {
    // GetType() returns the runtime subclass even while this base constructor runs, so overrides
    // are found here, before the subclass constructor body. The set of routed callbacks is fixed
    // at this point.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds delegates only for overridden methods; the rest stay null. If a subclass overrides only
  /// OnRtnTrade and OnRspUserLogin, swigDelegate4 and swigDelegate9 are set and the other 31 fields
  /// stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test repeats the full reflection scan, so construction scans the type's method list 33
    // times.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCThostFtdcTraderSpi_0(SwigDirectorMethodOnFrontConnected);
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCThostFtdcTraderSpi_1(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCThostFtdcTraderSpi_2(SwigDirectorMethodOnRspError);
    if (SwigDerivedClassHasMethod("OnRspAuthenticate", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCThostFtdcTraderSpi_3(SwigDirectorMethodOnRspAuthenticate);
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCThostFtdcTraderSpi_4(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspQrySettlementInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCThostFtdcTraderSpi_5(SwigDirectorMethodOnRspQrySettlementInfo);
    if (SwigDerivedClassHasMethod("OnRspQryInstrument", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCThostFtdcTraderSpi_6(SwigDirectorMethodOnRspQryInstrument);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCThostFtdcTraderSpi_7(SwigDirectorMethodOnRspQryInvestorPosition);
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCThostFtdcTraderSpi_8(SwigDirectorMethodOnRtnOrder);
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCThostFtdcTraderSpi_9(SwigDirectorMethodOnRtnTrade);
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCThostFtdcTraderSpi_10(SwigDirectorMethodOnErrRtnOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCThostFtdcTraderSpi_11(SwigDirectorMethodOnRspQryTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCThostFtdcTraderSpi_12(SwigDirectorMethodOnRspOrderInsert);
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCThostFtdcTraderSpi_13(SwigDirectorMethodOnRspOrderAction);
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCThostFtdcTraderSpi_14(SwigDirectorMethodOnRspQryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCThostFtdcTraderSpi_15(SwigDirectorMethodOnRspQryTrade);
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCThostFtdcTraderSpi_16(SwigDirectorMethodOnRspUserPasswordUpdate);
    if (SwigDerivedClassHasMethod("OnRspTradingAccountPasswordUpdate", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCThostFtdcTraderSpi_17(SwigDirectorMethodOnRspTradingAccountPasswordUpdate);
    if (SwigDerivedClassHasMethod("OnRspQryAccountregister", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCThostFtdcTraderSpi_18(SwigDirectorMethodOnRspQryAccountregister);
    if (SwigDerivedClassHasMethod("OnRspQueryBankAccountMoneyByFuture", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCThostFtdcTraderSpi_19(SwigDirectorMethodOnRspQueryBankAccountMoneyByFuture);
    if (SwigDerivedClassHasMethod("OnErrRtnQueryBankBalanceByFuture", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCThostFtdcTraderSpi_20(SwigDirectorMethodOnErrRtnQueryBankBalanceByFuture);
    if (SwigDerivedClassHasMethod("OnRtnQueryBankBalanceByFuture", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCThostFtdcTraderSpi_21(SwigDirectorMethodOnRtnQueryBankBalanceByFuture);
    if (SwigDerivedClassHasMethod("OnRspQryTransferSerial", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCThostFtdcTraderSpi_22(SwigDirectorMethodOnRspQryTransferSerial);
    if (SwigDerivedClassHasMethod("OnRspFromFutureToBankByFuture", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCThostFtdcTraderSpi_23(SwigDirectorMethodOnRspFromFutureToBankByFuture);
    if (SwigDerivedClassHasMethod("OnErrRtnFutureToBankByFuture", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCThostFtdcTraderSpi_24(SwigDirectorMethodOnErrRtnFutureToBankByFuture);
    if (SwigDerivedClassHasMethod("OnRtnFromFutureToBankByFuture", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCThostFtdcTraderSpi_25(SwigDirectorMethodOnRtnFromFutureToBankByFuture);
    if (SwigDerivedClassHasMethod("OnRspFromBankToFutureByFuture", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCThostFtdcTraderSpi_26(SwigDirectorMethodOnRspFromBankToFutureByFuture);
    if (SwigDerivedClassHasMethod("OnErrRtnBankToFutureByFuture", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCThostFtdcTraderSpi_27(SwigDirectorMethodOnErrRtnBankToFutureByFuture);
    if (SwigDerivedClassHasMethod("OnRtnFromBankToFutureByFuture", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCThostFtdcTraderSpi_28(SwigDirectorMethodOnRtnFromBankToFutureByFuture);
    if (SwigDerivedClassHasMethod("OnRspQryTradingCode", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCThostFtdcTraderSpi_29(SwigDirectorMethodOnRspQryTradingCode);
    if (SwigDerivedClassHasMethod("OnRspQryInstrumentMarginRate", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCThostFtdcTraderSpi_30(SwigDirectorMethodOnRspQryInstrumentMarginRate);
    if (SwigDerivedClassHasMethod("OnRspQryInvestor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCThostFtdcTraderSpi_31(SwigDirectorMethodOnRspQryInvestor);
    if (SwigDerivedClassHasMethod("OnRspQryInstrumentCommissionRate", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCThostFtdcTraderSpi_32(SwigDirectorMethodOnRspQryInstrumentCommissionRate);
    // Position N in this argument list must be swigDelegateN, because native code receives the
    // slots only by position. The delegates stay reachable through these fields for this object's
    // lifetime. A delegate handed to native code only as a local could be collected while native
    // code still held its function pointer.
    thosttraderapiPINVOKE.CThostFtdcTraderSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Returns true only when the runtime type declares, in some subclass of CThostFtdcTraderSpi, an
  /// override with this exact name and exact parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() gives the runtime type, so overrides declared at any subclass level are listed.
    // Public, NonPublic and Instance together include inherited public and protected instance
    // methods.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods without a declaring type, since the final test reads DeclaringType.
      if (methodInfo.DeclaringType == null)
        continue;

      // Names compare with ordinal string inequality, so case must match exactly.
      if (methodInfo.Name != methodName)
        continue;

      var parameters = methodInfo.GetParameters();
      // The parameter count is checked first so the loop below can index both arrays with the same
      // i.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (var i = 0; i < parameters.Length; i++) {
        // Types must be identical: a parameter typed as a base class or interface of the listed
        // type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Take MySpi : CThostFtdcTraderSpi with an override of OnRtnTrade(CThostFtdcTradeField). The
      // listed method has DeclaringType MySpi, which is a subclass, and
      // GetBaseDefinition().DeclaringType is CThostFtdcTraderSpi, so the result is true. For
      // OnRtnOrder, not overridden, DeclaringType is CThostFtdcTraderSpi itself and IsSubclassOf
      // is false. A "new virtual" OnRtnOrder in MySpi is its own base definition, so it fails too.
      // An override one level deeper, in a class derived from MySpi, still has CThostFtdcTraderSpi
      // as base definition and passes.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(CThostFtdcTraderSpi))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    // When no matching override is found, the callback stays unrouted and the base On* body calls
    // the plain native entry.
    return false;
  }

  /// <summary>
  /// Target of swigDelegate0; the virtual call dispatches to the subclass override.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    OnFrontConnected();
  }

  /// <summary>
  /// nReason arrives as an int and is passed on unchanged.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// A zero pointer becomes null. Any other pointer gets a new CThostFtdcRspInfoField with
  /// cMemoryOwn false, so disposing that wrapper never deletes the native record.
  /// </summary>
  private void SwigDirectorMethodOnRspError(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspError((pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each pointer is tested on its own. With a zero authenticate pointer and a nonzero info
  /// pointer, the override receives null, a wrapper, and the two plain values.
  /// </summary>
  private void SwigDirectorMethodOnRspAuthenticate(IntPtr pRspAuthenticateField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspAuthenticate((pRspAuthenticateField == IntPtr.Zero) ? null : new CThostFtdcRspAuthenticateField(pRspAuthenticateField, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Builds fresh wrappers on every call, so two login callbacks carrying the same pointer still
  /// yield different objects. Compare them by field values, not by reference.
  /// </summary>
  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUserLogin((pRspUserLogin == IntPtr.Zero) ? null : new CThostFtdcRspUserLoginField(pRspUserLogin, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Settlement info and info pointers become wrappers; nRequestID and bIsLast pass straight
  /// through.
  /// </summary>
  private void SwigDirectorMethodOnRspQrySettlementInfo(IntPtr pSettlementInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQrySettlementInfo((pSettlementInfo == IntPtr.Zero) ? null : new CThostFtdcSettlementInfoField(pSettlementInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// A zero instrument pointer yields a null first argument, so the override must handle that case.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInstrument(IntPtr pInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInstrument((pInstrument == IntPtr.Zero) ? null : new CThostFtdcInstrumentField(pInstrument, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Position and info records are wrapped without ownership; then the virtual call dispatches to
  /// the override.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorPosition(IntPtr pInvestorPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorPosition((pInvestorPosition == IntPtr.Zero) ? null : new CThostFtdcInvestorPositionField(pInvestorPosition, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Only one pointer to check; a zero order pointer reaches OnRtnOrder as null.
  /// </summary>
  private void SwigDirectorMethodOnRtnOrder(IntPtr pOrder) {
    OnRtnOrder((pOrder == IntPtr.Zero) ? null : new CThostFtdcOrderField(pOrder, false));
  }

  /// <summary>
  /// The trade wrapper made here does not own its record, so its Dispose clears the handle without
  /// calling delete_CThostFtdcTradeField.
  /// </summary>
  private void SwigDirectorMethodOnRtnTrade(IntPtr pTrade) {
    OnRtnTrade((pTrade == IntPtr.Zero) ? null : new CThostFtdcTradeField(pTrade, false));
  }

  /// <summary>
  /// This shape has no request id or last flag; the two pointers are converted independently.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo) {
    OnErrRtnOrderInsert((pInputOrder == IntPtr.Zero) ? null : new CThostFtdcInputOrderField(pInputOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false));
  }

  /// <summary>
  /// The account record is wrapped as CThostFtdcTradingAccountField without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CThostFtdcTradingAccountField(pTradingAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Same input-order wrapping as SwigDirectorMethodOnErrRtnOrderInsert, plus the two plain values.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderInsert(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspOrderInsert((pInputOrder == IntPtr.Zero) ? null : new CThostFtdcInputOrderField(pInputOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The action pointer gets its own null check; an override may receive null here while the info
  /// record is present.
  /// </summary>
  private void SwigDirectorMethodOnRspOrderAction(IntPtr pInputOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspOrderAction((pInputOrderAction == IntPtr.Zero) ? null : new CThostFtdcInputOrderActionField(pInputOrderAction, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Order records from a query use the same CThostFtdcOrderField wrapper type as OnRtnOrder.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOrder((pOrder == IntPtr.Zero) ? null : new CThostFtdcOrderField(pOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Wraps trade query results in the same type that SwigDirectorMethodOnRtnTrade builds.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTrade((pTrade == IntPtr.Zero) ? null : new CThostFtdcTradeField(pTrade, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The password update record and the info record each get a non-owning wrapper or null.
  /// </summary>
  private void SwigDirectorMethodOnRspUserPasswordUpdate(IntPtr pUserPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUserPasswordUpdate((pUserPasswordUpdate == IntPtr.Zero) ? null : new CThostFtdcUserPasswordUpdateField(pUserPasswordUpdate, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  private void SwigDirectorMethodOnRspTradingAccountPasswordUpdate(IntPtr pTradingAccountPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspTradingAccountPasswordUpdate((pTradingAccountPasswordUpdate == IntPtr.Zero) ? null : new CThostFtdcTradingAccountPasswordUpdateField(pTradingAccountPasswordUpdate, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Target of swigDelegate18; the name keeps the lower-case r of OnRspQryAccountregister.
  /// </summary>
  private void SwigDirectorMethodOnRspQryAccountregister(IntPtr pAccountregister, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryAccountregister((pAccountregister == IntPtr.Zero) ? null : new CThostFtdcAccountregisterField(pAccountregister, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The query-account record is wrapped with the same type used for the bank balance error path.
  /// </summary>
  private void SwigDirectorMethodOnRspQueryBankAccountMoneyByFuture(IntPtr pReqQueryAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQueryBankAccountMoneyByFuture((pReqQueryAccount == IntPtr.Zero) ? null : new CThostFtdcReqQueryAccountField(pReqQueryAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Error form with two pointers; either may be zero independently of the other.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnQueryBankBalanceByFuture(IntPtr pReqQueryAccount, IntPtr pRspInfo) {
    OnErrRtnQueryBankBalanceByFuture((pReqQueryAccount == IntPtr.Zero) ? null : new CThostFtdcReqQueryAccountField(pReqQueryAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false));
  }

  /// <summary>
  /// A single notify record, null when the native pointer is zero.
  /// </summary>
  private void SwigDirectorMethodOnRtnQueryBankBalanceByFuture(IntPtr pNotifyQueryAccount) {
    OnRtnQueryBankBalanceByFuture((pNotifyQueryAccount == IntPtr.Zero) ? null : new CThostFtdcNotifyQueryAccountField(pNotifyQueryAccount, false));
  }

  /// <summary>
  /// The transfer serial pointer is wrapped without ownership before dispatch.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTransferSerial(IntPtr pTransferSerial, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTransferSerial((pTransferSerial == IntPtr.Zero) ? null : new CThostFtdcTransferSerialField(pTransferSerial, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Future-to-bank response: request and info records are wrapped; the plain values pass through.
  /// </summary>
  private void SwigDirectorMethodOnRspFromFutureToBankByFuture(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspFromFutureToBankByFuture((pReqTransfer == IntPtr.Zero) ? null : new CThostFtdcReqTransferField(pReqTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Future-to-bank error path; the request record and the info record get separate null checks.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnFutureToBankByFuture(IntPtr pReqTransfer, IntPtr pRspInfo) {
    OnErrRtnFutureToBankByFuture((pReqTransfer == IntPtr.Zero) ? null : new CThostFtdcReqTransferField(pReqTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false));
  }

  private void SwigDirectorMethodOnRtnFromFutureToBankByFuture(IntPtr pRspTransfer) {
    OnRtnFromFutureToBankByFuture((pRspTransfer == IntPtr.Zero) ? null : new CThostFtdcRspTransferField(pRspTransfer, false));
  }

  /// <summary>
  /// The bank-to-future response uses the same request wrapper type as the future-to-bank response.
  /// </summary>
  private void SwigDirectorMethodOnRspFromBankToFutureByFuture(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspFromBankToFutureByFuture((pReqTransfer == IntPtr.Zero) ? null : new CThostFtdcReqTransferField(pReqTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Bank-to-future error path, with the same shape as
  /// SwigDirectorMethodOnErrRtnFutureToBankByFuture.
  /// </summary>
  private void SwigDirectorMethodOnErrRtnBankToFutureByFuture(IntPtr pReqTransfer, IntPtr pRspInfo) {
    OnErrRtnBankToFutureByFuture((pReqTransfer == IntPtr.Zero) ? null : new CThostFtdcReqTransferField(pReqTransfer, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false));
  }

  /// <summary>
  /// Wraps the response transfer record for the bank-to-future notification, without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRtnFromBankToFutureByFuture(IntPtr pRspTransfer) {
    OnRtnFromBankToFutureByFuture((pRspTransfer == IntPtr.Zero) ? null : new CThostFtdcRspTransferField(pRspTransfer, false));
  }

  /// <summary>
  /// The trading code pointer becomes a wrapper, or null when it is zero.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingCode(IntPtr pTradingCode, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTradingCode((pTradingCode == IntPtr.Zero) ? null : new CThostFtdcTradingCodeField(pTradingCode, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The margin-rate record is wrapped without ownership; a zero pointer gives null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInstrumentMarginRate(IntPtr pInstrumentMarginRate, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInstrumentMarginRate((pInstrumentMarginRate == IntPtr.Zero) ? null : new CThostFtdcInstrumentMarginRateField(pInstrumentMarginRate, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The investor record is wrapped without ownership; a zero pointer gives null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestor(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestor((pInvestor == IntPtr.Zero) ? null : new CThostFtdcInvestorField(pInvestor, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Target of swigDelegate32, the last director_connect argument.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInstrumentCommissionRate(IntPtr pInstrumentCommissionRate, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInstrumentCommissionRate((pInstrumentCommissionRate == IntPtr.Zero) ? null : new CThostFtdcInstrumentCommissionRateField(pInstrumentCommissionRate, false), (pRspInfo == IntPtr.Zero) ? null : new CThostFtdcRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each signature mirrors its On* method with every record parameter replaced by IntPtr, since
  /// native code passes raw pointers. The SwigDirectorMethod* bodies do the wrapping.
  /// </summary>
  public delegate void SwigDelegateCThostFtdcTraderSpi_0();
  public delegate void SwigDelegateCThostFtdcTraderSpi_1(int nReason);
  /// <summary>
  /// Shapes with IntPtr, int and bool belong to callbacks that carry an info record, a request id
  /// and a last flag.
  /// </summary>
  public delegate void SwigDelegateCThostFtdcTraderSpi_2(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_3(IntPtr pRspAuthenticateField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_4(IntPtr pRspUserLogin, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_5(IntPtr pSettlementInfo, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_6(IntPtr pInstrument, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_7(IntPtr pInvestorPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  /// <summary>
  /// Single-pointer shapes, at indexes 8, 9, 21, 25 and 28, belong to notifications with no info
  /// record.
  /// </summary>
  public delegate void SwigDelegateCThostFtdcTraderSpi_8(IntPtr pOrder);
  public delegate void SwigDelegateCThostFtdcTraderSpi_9(IntPtr pTrade);
  /// <summary>
  /// Two-pointer shapes without int and bool serve the error notifications at indexes 10, 20, 24
  /// and 27.
  /// </summary>
  public delegate void SwigDelegateCThostFtdcTraderSpi_10(IntPtr pInputOrder, IntPtr pRspInfo);
  public delegate void SwigDelegateCThostFtdcTraderSpi_11(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_12(IntPtr pInputOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_13(IntPtr pInputOrderAction, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_14(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_15(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_16(IntPtr pUserPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_17(IntPtr pTradingAccountPasswordUpdate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_18(IntPtr pAccountregister, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_19(IntPtr pReqQueryAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_20(IntPtr pReqQueryAccount, IntPtr pRspInfo);
  public delegate void SwigDelegateCThostFtdcTraderSpi_21(IntPtr pNotifyQueryAccount);
  public delegate void SwigDelegateCThostFtdcTraderSpi_22(IntPtr pTransferSerial, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_23(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_24(IntPtr pReqTransfer, IntPtr pRspInfo);
  public delegate void SwigDelegateCThostFtdcTraderSpi_25(IntPtr pRspTransfer);
  public delegate void SwigDelegateCThostFtdcTraderSpi_26(IntPtr pReqTransfer, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_27(IntPtr pReqTransfer, IntPtr pRspInfo);
  public delegate void SwigDelegateCThostFtdcTraderSpi_28(IntPtr pRspTransfer);
  public delegate void SwigDelegateCThostFtdcTraderSpi_29(IntPtr pTradingCode, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_30(IntPtr pInstrumentMarginRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_31(IntPtr pInvestor, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCThostFtdcTraderSpi_32(IntPtr pInstrumentCommissionRate, IntPtr pRspInfo, int nRequestID, bool bIsLast);

  /// <summary>
  /// Each field is null unless the matching On* method is overridden. Holding the delegates here
  /// keeps them alive as long as this object.
  /// </summary>
  private SwigDelegateCThostFtdcTraderSpi_0 swigDelegate0;
  private SwigDelegateCThostFtdcTraderSpi_1 swigDelegate1;
  private SwigDelegateCThostFtdcTraderSpi_2 swigDelegate2;
  private SwigDelegateCThostFtdcTraderSpi_3 swigDelegate3;
  private SwigDelegateCThostFtdcTraderSpi_4 swigDelegate4;
  private SwigDelegateCThostFtdcTraderSpi_5 swigDelegate5;
  private SwigDelegateCThostFtdcTraderSpi_6 swigDelegate6;
  private SwigDelegateCThostFtdcTraderSpi_7 swigDelegate7;
  private SwigDelegateCThostFtdcTraderSpi_8 swigDelegate8;
  private SwigDelegateCThostFtdcTraderSpi_9 swigDelegate9;
  private SwigDelegateCThostFtdcTraderSpi_10 swigDelegate10;
  private SwigDelegateCThostFtdcTraderSpi_11 swigDelegate11;
  private SwigDelegateCThostFtdcTraderSpi_12 swigDelegate12;
  private SwigDelegateCThostFtdcTraderSpi_13 swigDelegate13;
  private SwigDelegateCThostFtdcTraderSpi_14 swigDelegate14;
  private SwigDelegateCThostFtdcTraderSpi_15 swigDelegate15;
  private SwigDelegateCThostFtdcTraderSpi_16 swigDelegate16;
  private SwigDelegateCThostFtdcTraderSpi_17 swigDelegate17;
  private SwigDelegateCThostFtdcTraderSpi_18 swigDelegate18;
  private SwigDelegateCThostFtdcTraderSpi_19 swigDelegate19;
  private SwigDelegateCThostFtdcTraderSpi_20 swigDelegate20;
  private SwigDelegateCThostFtdcTraderSpi_21 swigDelegate21;
  private SwigDelegateCThostFtdcTraderSpi_22 swigDelegate22;
  private SwigDelegateCThostFtdcTraderSpi_23 swigDelegate23;
  private SwigDelegateCThostFtdcTraderSpi_24 swigDelegate24;
  private SwigDelegateCThostFtdcTraderSpi_25 swigDelegate25;
  private SwigDelegateCThostFtdcTraderSpi_26 swigDelegate26;
  private SwigDelegateCThostFtdcTraderSpi_27 swigDelegate27;
  private SwigDelegateCThostFtdcTraderSpi_28 swigDelegate28;
  private SwigDelegateCThostFtdcTraderSpi_29 swigDelegate29;
  private SwigDelegateCThostFtdcTraderSpi_30 swigDelegate30;
  private SwigDelegateCThostFtdcTraderSpi_31 swigDelegate31;
  private SwigDelegateCThostFtdcTraderSpi_32 swigDelegate32;

  /// <summary>
  /// Each array must list the exact parameter types of its On* method in order. If one entry
  /// differs, SwigDerivedClassHasMethod reports false, the override is never routed, and nothing
  /// fails at compile time.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  /// <summary>
  /// Entry 2 lists only the info record type plus int and bool, matching OnRspError's three
  /// parameters.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CThostFtdcRspAuthenticateField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CThostFtdcRspUserLoginField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CThostFtdcSettlementInfoField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CThostFtdcInstrumentField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CThostFtdcInvestorPositionField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Index 8 holds a single CThostFtdcOrderField; adding types here would stop OnRtnOrder overrides
  /// from being routed.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CThostFtdcOrderField) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CThostFtdcTradeField) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CThostFtdcInputOrderField), typeof(CThostFtdcRspInfoField) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CThostFtdcTradingAccountField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CThostFtdcInputOrderField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CThostFtdcInputOrderActionField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CThostFtdcOrderField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CThostFtdcTradeField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CThostFtdcUserPasswordUpdateField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CThostFtdcTradingAccountPasswordUpdateField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CThostFtdcAccountregisterField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CThostFtdcReqQueryAccountField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Index 20 has two entries, unlike index 19, although both begin with
  /// CThostFtdcReqQueryAccountField.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CThostFtdcReqQueryAccountField), typeof(CThostFtdcRspInfoField) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CThostFtdcNotifyQueryAccountField) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CThostFtdcTransferSerialField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CThostFtdcReqTransferField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CThostFtdcReqTransferField), typeof(CThostFtdcRspInfoField) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(CThostFtdcRspTransferField) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(CThostFtdcReqTransferField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(CThostFtdcReqTransferField), typeof(CThostFtdcRspInfoField) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(CThostFtdcRspTransferField) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(CThostFtdcTradingCodeField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(CThostFtdcInstrumentMarginRateField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(CThostFtdcInvestorField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// These are static, so they are built once and shared by every instance. Every
  /// SwigDerivedClassHasMethod call reads them, and their order must match the On* parameter order
  /// exactly.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[] { typeof(CThostFtdcInstrumentCommissionRateField), typeof(CThostFtdcRspInfoField), typeof(int), typeof(bool) };
}

}
