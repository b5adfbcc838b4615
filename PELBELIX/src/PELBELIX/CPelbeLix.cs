/*
 * Wraps one native query-API object behind a managed handle and forwards each call to the
 * pelbelixPINVOKE layer, passing the stored handle as the first argument. A caller gets an
 * instance from the static CreateInfoQryApi factory, which returns null when the native side hands
 * back a zero pointer. The caller then drives the native object through front and callback
 * registration, Run, request methods and subscription pairs, whose int results come straight from
 * the native calls without interpretation. Request parameters are themselves wrappers, and each
 * one's static getCPtr turns the managed object, or null, into the HandleRef the native call
 * receives. The handle and the ownership flag are the only state, and within this class only the
 * constructor, Dispose and swigRelease write them. Once Dispose has zeroed the handle, every later
 * forwarded call passes a zero handle to the native layer.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CPelbeLix : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. While a platform-invoke call holding a HandleRef
  /// runs, the wrapper object stays reachable, so the finalizer cannot run and zero this field in
  /// the middle of that call. Dispose replaces the field with a zero handle rather than setting
  /// anything to null, so reading it after disposal is valid and yields IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper counts as the owner of the native memory. It picks between two paths:
  /// Dispose throws while it is set, and swigRelease refuses to hand over a pointer while it is
  /// clear. It is protected, so a subclass can read or change it, which also changes how Dispose
  /// behaves.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer and the ownership flag without checking either. A zero cPtr produces a
  /// wrapper whose Dispose is a no-op and whose forwarded calls all carry a zero handle. The
  /// constructor is internal, so code outside the assembly gets instances through CreateInfoQryApi.
  /// </summary>
  internal CPelbeLix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null argument maps to a HandleRef
  /// holding IntPtr.Zero instead of throwing, so null reaches the native layer as a null pointer. A
  /// live object returns its current handle, which is already zero if it has been disposed.
  /// </summary>
  internal static HandleRef getCPtr(CPelbeLix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner and detaches this wrapper from it. Example: an owning
  /// wrapper holding pointer P saves P, clears ownership, and calls Dispose, which now skips the
  /// throw and zeroes the handle; the method then returns P, and the wrapper is left holding zero.
  /// A non-owning wrapper throws ApplicationException and is left unchanged. A null argument yields
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CPelbeLix obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose runs, because Dispose overwrites swigCPtr with a zero handle and
      // the original pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose is called, so Dispose takes the branch that only zeroes the handle
      // rather than the branch that throws MethodAccessException.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when neither Dispose nor swigRelease completed its disposal first, since those paths
  /// suppress or empty the handle. It goes through the same locked body with false, although that
  /// body does not branch on the argument.
  /// </summary>
  ~CPelbeLix() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic cleanup entry. GC.SuppressFinalize runs only after Dispose(true) returns
  /// normally. If Dispose(true) throws for an owning wrapper, the finalizer stays registered, and
  /// it will later find ownership already cleared and just zero the handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that an explicit Dispose, the finalizer, or two threads cannot
  /// interleave their reads and writes of the handle. A zero handle makes the whole call a no-op,
  /// so calling it again does nothing. Nothing here calls into the native layer; the native release
  /// entry is reached only through Release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the throw. Trace for an owning wrapper: the first Dispose clears the
          // flag and throws; a second Dispose sees a non-zero handle with the flag clear, so it
          // falls through and zeroes the handle.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Only the managed handle is reset here. The native pointer value is dropped from this
        // wrapper without any native call, so whatever the native side holds is not touched by
        // this line.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory. A zero pointer from native creation becomes null, so callers must check for
  /// null before using the result. A non-zero pointer is wrapped with ownership false. As a result,
  /// Dispose on such an instance zeroes the handle without throwing, and swigRelease on it throws
  /// ApplicationException.
  /// </summary>
  public static CPelbeLix CreateInfoQryApi() {
    IntPtr cPtr = pelbelixPINVOKE.CPelbeLix_CreateInfoQryApi();
    return (cPtr == IntPtr.Zero) ? null : new CPelbeLix(cPtr, false);
  }

  /// <summary>
  /// Static and takes no handle, so it can be called before any instance exists or after every
  /// instance is disposed. The string is whatever the native layer's marshalled return produces.
  /// </summary>
  public static string GetApiVersion() {
    return pelbelixPINVOKE.CPelbeLix_GetApiVersion();
  }

  /// <summary>
  /// Forwards the current handle to the native release entry but changes neither swigCPtr nor
  /// swigCMemOwn. Afterwards the wrapper still holds the same pointer and is not marked disposed;
  /// Dispose remains the call that zeroes the handle. Calling this after Dispose forwards a zero
  /// handle.
  /// </summary>
  public virtual void Release() {
    pelbelixPINVOKE.CPelbeLix_Release(swigCPtr);
  }

  /// <summary>
  /// The flag is forwarded unchanged. This overload and the parameterless one call two distinct
  /// native entry points, so the managed side does not implement one overload in terms of the
  /// other.
  /// </summary>
  public virtual int Run(bool isto_infinite_wait) {
    return pelbelixPINVOKE.CPelbeLix_Run__SWIG_0(swigCPtr, isto_infinite_wait);
  }

  /// <summary>
  /// Calls its own native entry with only the handle. Any default wait behaviour is decided in the
  /// native layer, not by a constant here.
  /// </summary>
  public virtual int Run() {
    return pelbelixPINVOKE.CPelbeLix_Run__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// address and port are forwarded with no checks on the managed side, so an empty address, zero
  /// or a negative port reaches the native call as given. The call returns nothing, so any failure
  /// surfaces only through the native layer's own reporting.
  /// </summary>
  public virtual void RegisterFront(string address, int port) {
    pelbelixPINVOKE.CPelbeLix_RegisterFront(swigCPtr, address, port);
  }

  /// <summary>
  /// Passes the callback wrapper's handle obtained from CQCValueAddProSpi.getCPtr, so a null pSpi
  /// sends a zero handle. This class stores no reference to pSpi, so nothing here keeps that object
  /// reachable; that is left to the caller.
  /// </summary>
  public virtual void RegisterSpi(CQCValueAddProSpi pSpi) {
    pelbelixPINVOKE.CPelbeLix_RegisterSpi(swigCPtr, CQCValueAddProSpi.getCPtr(pSpi));
  }

  /// <summary>
  /// Shape shared by every request method below. The field wrapper's own getCPtr turns it into a
  /// HandleRef, with null becoming a zero handle. nRequestID is passed through unchanged, with no
  /// uniqueness or range check. The int returned is the native result with no managed mapping.
  /// </summary>
  public virtual int ReqUserLogin(CQCVDReqUserLoginField pReqUserLoginField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqUserLogin(swigCPtr, CQCVDReqUserLoginField.getCPtr(pReqUserLoginField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDUserLogoutField, a different type from the login field, so a login field object
  /// cannot be passed here. The same request-id rules as login apply.
  /// </summary>
  public virtual int ReqUserLogout(CQCVDUserLogoutField pUserLogoutField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqUserLogout(swigCPtr, CQCVDUserLogoutField.getCPtr(pUserLogoutField), nRequestID);
  }

  /// <summary>
  /// The seconds value is forwarded unchecked, so zero or negative values reach the native layer
  /// unchanged. Unlike the request methods, there is no request id and no field object, only the
  /// handle and the integer.
  /// </summary>
  public virtual int SetConnectTimeout(int connect_timeout_seconds) {
    return pelbelixPINVOKE.CPelbeLix_SetConnectTimeout(swigCPtr, connect_timeout_seconds);
  }

  /// <summary>
  /// Begins the plain query block. Each method's field type and native entry share the method's
  /// name, so each wrapper maps one-to-one onto a single native function and adds no logic of its
  /// own.
  /// </summary>
  public virtual int ReqQrySingularityLoginRecord(CQCVDReqQrySingularityLoginRecordField pReqQrySingularityLoginRecordField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySingularityLoginRecord(swigCPtr, CQCVDReqQrySingularityLoginRecordField.getCPtr(pReqQrySingularityLoginRecordField), nRequestID);
  }

  /// <summary>
  /// Inquiry-named methods have exactly the same forwarding shape as the query-named ones. The
  /// managed layer draws no distinction between the two prefixes.
  /// </summary>
  public virtual int ReqInquiryJZFund(CQCVDReqInquiryJZFundField pReqInquiryJZFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryJZFund(swigCPtr, CQCVDReqInquiryJZFundField.getCPtr(pReqInquiryJZFundField), nRequestID);
  }

  /// <summary>
  /// Takes its own field type, separate from ReqInquiryJZFund, even though both are inquiry calls.
  /// The two are not interchangeable at compile time.
  /// </summary>
  public virtual int ReqInquiryBankAccountFund(CQCVDReqInquiryBankAccountFundField pReqInquiryBankAccountFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryBankAccountFund(swigCPtr, CQCVDReqInquiryBankAccountFundField.getCPtr(pReqInquiryBankAccountFundField), nRequestID);
  }

  public virtual int ReqQryIPOInfo(CQCVDQryIPOInfoField pQryIPOInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIPOInfo(swigCPtr, CQCVDQryIPOInfoField.getCPtr(pQryIPOInfoField), nRequestID);
  }

  /// <summary>
  /// The investor query field here belongs to the plain group. The credit and option groups further
  /// down declare their own investor field types under the same parameter name.
  /// </summary>
  public virtual int ReqQryInvestor(CQCVDQryInvestorField pQryInvestorField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryInvestor(swigCPtr, CQCVDQryInvestorField.getCPtr(pQryInvestorField), nRequestID);
  }

  public virtual int ReqQryShareholderAccount(CQCVDQryShareholderAccountField pQryShareholderAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryShareholderAccount(swigCPtr, CQCVDQryShareholderAccountField.getCPtr(pQryShareholderAccountField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDQryOrderField with ReqQryOrderByPage. The only difference on this side is which
  /// native entry is called, so one filled-in field object can be sent to either method.
  /// </summary>
  public virtual int ReqQryOrder(CQCVDQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOrder(swigCPtr, CQCVDQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  /// <summary>
  /// Pairs with ReqQryOrderActionByPage through the shared CQCVDQryOrderActionField type. The
  /// method picks the native entry; the field does not.
  /// </summary>
  public virtual int ReqQryOrderAction(CQCVDQryOrderActionField pQryOrderActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOrderAction(swigCPtr, CQCVDQryOrderActionField.getCPtr(pQryOrderActionField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDQryTradeField with ReqQryTradeByPage, following the same one-type, two-entry
  /// pattern as the order queries.
  /// </summary>
  public virtual int ReqQryTrade(CQCVDQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryTrade(swigCPtr, CQCVDQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  /// <summary>
  /// Same input type as ReqQryOrder. Which result shape comes back is decided by the native entry
  /// called, not by any flag set on the managed side.
  /// </summary>
  public virtual int ReqQryOrderByPage(CQCVDQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOrderByPage(swigCPtr, CQCVDQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  public virtual int ReqQryOrderActionByPage(CQCVDQryOrderActionField pQryOrderActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOrderActionByPage(swigCPtr, CQCVDQryOrderActionField.getCPtr(pQryOrderActionField), nRequestID);
  }

  /// <summary>
  /// Last of the three by-page variants in the plain group. Each by-page method reuses the field
  /// type of its non-paged partner.
  /// </summary>
  public virtual int ReqQryTradeByPage(CQCVDQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryTradeByPage(swigCPtr, CQCVDQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  /// <summary>
  /// Queries through CQCVDQryTradingAccountField. The matching real-time stream is started
  /// separately with SubscribeRtnTradingAccount, and this query does not register anything for
  /// later pushes.
  /// </summary>
  public virtual int ReqQryTradingAccount(CQCVDQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryTradingAccount(swigCPtr, CQCVDQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
  }

  public virtual int ReqQryPosition(CQCVDQryPositionField pQryPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPosition(swigCPtr, CQCVDQryPositionField.getCPtr(pQryPositionField), nRequestID);
  }

  /// <summary>
  /// Each IPO-related query takes its own field type: info, quota, number result and match number
  /// result are four separate wrappers, not one shared type.
  /// </summary>
  public virtual int ReqQryIPOQuota(CQCVDQryIPOQuotaField pQryIPOQuotaField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIPOQuota(swigCPtr, CQCVDQryIPOQuotaField.getCPtr(pQryIPOQuotaField), nRequestID);
  }

  /// <summary>
  /// Fund and position transfer details come in plain and periphery-named forms. Each form has a
  /// separate field type and native entry.
  /// </summary>
  public virtual int ReqQryFundTransferDetail(CQCVDQryFundTransferDetailField pQryFundTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryFundTransferDetail(swigCPtr, CQCVDQryFundTransferDetailField.getCPtr(pQryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQryPositionTransferDetail(CQCVDQryPositionTransferDetailField pQryPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPositionTransferDetail(swigCPtr, CQCVDQryPositionTransferDetailField.getCPtr(pQryPositionTransferDetailField), nRequestID);
  }

  public virtual int ReqQryPrematurityRepoOrder(CQCVDQryPrematurityRepoOrderField pQryPrematurityRepoOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPrematurityRepoOrder(swigCPtr, CQCVDQryPrematurityRepoOrderField.getCPtr(pQryPrematurityRepoOrderField), nRequestID);
  }

  public virtual int ReqQryPeripheryPositionTransferDetail(CQCVDQryPeripheryPositionTransferDetailField pQryPeripheryPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPeripheryPositionTransferDetail(swigCPtr, CQCVDQryPeripheryPositionTransferDetailField.getCPtr(pQryPeripheryPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// The conditional-order query and its action query take separate types, CQCVDQryCondOrderField
  /// and CQCVDQryCondOrderActionField, unlike the order and trade pairs that share one type between
  /// two entries.
  /// </summary>
  public virtual int ReqQryCondOrder(CQCVDQryCondOrderField pQryCondOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCondOrder(swigCPtr, CQCVDQryCondOrderField.getCPtr(pQryCondOrderField), nRequestID);
  }

  public virtual int ReqQryCondOrderAction(CQCVDQryCondOrderActionField pQryCondOrderActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCondOrderAction(swigCPtr, CQCVDQryCondOrderActionField.getCPtr(pQryCondOrderActionField), nRequestID);
  }

  public virtual int ReqQryIPONumberResult(CQCVDQryIPONumberResultField pQryIPONumberResultField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIPONumberResult(swigCPtr, CQCVDQryIPONumberResultField.getCPtr(pQryIPONumberResultField), nRequestID);
  }

  public virtual int ReqQryIPOMatchNumberResult(CQCVDQryIPOMatchNumberResultField pQryIPOMatchNumberResultField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIPOMatchNumberResult(swigCPtr, CQCVDQryIPOMatchNumberResultField.getCPtr(pQryIPOMatchNumberResultField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDQryShareholderSpecPrivilegeField. The credit group repeats this query with its own
  /// Credit-prefixed type and native entry.
  /// </summary>
  public virtual int ReqQryShareholderSpecPrivilege(CQCVDQryShareholderSpecPrivilegeField pQryShareholderSpecPrivilegeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryShareholderSpecPrivilege(swigCPtr, CQCVDQryShareholderSpecPrivilegeField.getCPtr(pQryShareholderSpecPrivilegeField), nRequestID);
  }

  public virtual int ReqQryRationalInfo(CQCVDQryRationalInfoField pQryRationalInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRationalInfo(swigCPtr, CQCVDQryRationalInfoField.getCPtr(pQryRationalInfoField), nRequestID);
  }

  public virtual int ReqQryPeripheryFundTransferDetail(CQCVDQryPeripheryFundTransferDetailField pQryPeripheryFundTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPeripheryFundTransferDetail(swigCPtr, CQCVDQryPeripheryFundTransferDetailField.getCPtr(pQryPeripheryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQrySingularityRealTimeBuFlag(CQCVDQrySingularityRealTimeBuFlagField pQrySingularityRealTimeBuFlagField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySingularityRealTimeBuFlag(swigCPtr, CQCVDQrySingularityRealTimeBuFlagField.getCPtr(pQrySingularityRealTimeBuFlagField), nRequestID);
  }

  /// <summary>
  /// The doubled Req prefix is part of the native entry name and is kept as is. Apart from the
  /// name, these methods behave exactly like the single-prefix request methods.
  /// </summary>
  public virtual int ReqReqQryHisShareProfit(CQCVDReqQryHisShareProfitField pReqQryHisShareProfitField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHisShareProfit(swigCPtr, CQCVDReqQryHisShareProfitField.getCPtr(pReqQryHisShareProfitField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDReqQryAccountIDByInvestorIDField. Like the rest of this block, it only forwards and
  /// adds no mapping of its own between the two ids.
  /// </summary>
  public virtual int ReqReqQryAccountIDByInvestorID(CQCVDReqQryAccountIDByInvestorIDField pReqQryAccountIDByInvestorIDField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryAccountIDByInvestorID(swigCPtr, CQCVDReqQryAccountIDByInvestorIDField.getCPtr(pReqQryAccountIDByInvestorIDField), nRequestID);
  }

  public virtual int ReqReqQryCustPeriodCapiData(CQCVDReqQryCustPeriodCapiDataField pReqQryCustPeriodCapiDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryCustPeriodCapiData(swigCPtr, CQCVDReqQryCustPeriodCapiDataField.getCPtr(pReqQryCustPeriodCapiDataField), nRequestID);
  }

  public virtual int ReqReqQryCustPeriodProfitData(CQCVDReqQryCustPeriodProfitDataField pReqQryCustPeriodProfitDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryCustPeriodProfitData(swigCPtr, CQCVDReqQryCustPeriodProfitDataField.getCPtr(pReqQryCustPeriodProfitDataField), nRequestID);
  }

  /// <summary>
  /// Begins the history queries of the plain group: capital, delivery, fund detail, hold, order and
  /// trade. Each has its own field type, and the credit group mirrors each one.
  /// </summary>
  public virtual int ReqReqQryHistoryCapital(CQCVDReqQryHistoryCapitalField pReqQryHistoryCapitalField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryCapital(swigCPtr, CQCVDReqQryHistoryCapitalField.getCPtr(pReqQryHistoryCapitalField), nRequestID);
  }

  public virtual int ReqReqQryHistoryDelivery(CQCVDReqQryHistoryDeliveryField pReqQryHistoryDeliveryField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryDelivery(swigCPtr, CQCVDReqQryHistoryDeliveryField.getCPtr(pReqQryHistoryDeliveryField), nRequestID);
  }

  public virtual int ReqReqQryHistoryFundDetail(CQCVDReqQryHistoryFundDetailField pReqQryHistoryFundDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryFundDetail(swigCPtr, CQCVDReqQryHistoryFundDetailField.getCPtr(pReqQryHistoryFundDetailField), nRequestID);
  }

  public virtual int ReqReqQryHistoryHold(CQCVDReqQryHistoryHoldField pReqQryHistoryHoldField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryHold(swigCPtr, CQCVDReqQryHistoryHoldField.getCPtr(pReqQryHistoryHoldField), nRequestID);
  }

  public virtual int ReqReqQryHistoryOrderEX(CQCVDReqQryHistoryOrderEXField pReqQryHistoryOrderEXField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryOrderEX(swigCPtr, CQCVDReqQryHistoryOrderEXField.getCPtr(pReqQryHistoryOrderEXField), nRequestID);
  }

  /// <summary>
  /// Single-prefix name among doubled-prefix neighbours. Its field type still follows the ReqQry
  /// naming of the block, so only the method and native entry names differ in style.
  /// </summary>
  public virtual int ReqQryOneDayHistoryOrder(CQCVDReqQryOneDayHistoryOrderField pReqQryOneDayHistoryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOneDayHistoryOrder(swigCPtr, CQCVDReqQryOneDayHistoryOrderField.getCPtr(pReqQryOneDayHistoryOrderField), nRequestID);
  }

  public virtual int ReqReqQryHistoryTradeEX(CQCVDReqQryHistoryTradeEXField pReqQryHistoryTradeEXField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryHistoryTradeEX(swigCPtr, CQCVDReqQryHistoryTradeEXField.getCPtr(pReqQryHistoryTradeEXField), nRequestID);
  }

  /// <summary>
  /// Input, update and delete of a remark event each have their own field type and native entry.
  /// The managed layer does not enforce any order between them; ReqQryRemarkEvent reads them back
  /// through yet another type.
  /// </summary>
  public virtual int ReqInputRemarkEvent(CQCVDInputRemarkEventField pInputRemarkEventField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInputRemarkEvent(swigCPtr, CQCVDInputRemarkEventField.getCPtr(pInputRemarkEventField), nRequestID);
  }

  public virtual int ReqUpdateRemarkEvent(CQCVDUpdateRemarkEventField pUpdateRemarkEventField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqUpdateRemarkEvent(swigCPtr, CQCVDUpdateRemarkEventField.getCPtr(pUpdateRemarkEventField), nRequestID);
  }

  public virtual int ReqDeleteRemarkEvent(CQCVDDeleteRemarkEventField pDeleteRemarkEventField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqDeleteRemarkEvent(swigCPtr, CQCVDDeleteRemarkEventField.getCPtr(pDeleteRemarkEventField), nRequestID);
  }

  public virtual int ReqQryRemarkEvent(CQCVDQryRemarkEventField pQryRemarkEventField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRemarkEvent(swigCPtr, CQCVDQryRemarkEventField.getCPtr(pQryRemarkEventField), nRequestID);
  }

  /// <summary>
  /// Last plain-group query before the subscription block. It forwards CQCVDQryOrderStatisticsField
  /// like the others.
  /// </summary>
  public virtual int ReqQryOrderStatistics(CQCVDQryOrderStatisticsField pQryOrderStatisticsField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOrderStatistics(swigCPtr, CQCVDQryOrderStatisticsField.getCPtr(pQryOrderStatisticsField), nRequestID);
  }

  /// <summary>
  /// Subscription calls of this shape take only a request id and the handle. Each Subscribe has a
  /// matching UnSubscribe that calls a separate native entry, so ending a stream is always an
  /// explicit call. Dispose does not send any unsubscribe.
  /// </summary>
  public virtual int SubscribeRtnPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnPosition(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Sends the request id given. Nothing on the managed side checks that it matches the id used for
  /// the earlier subscribe, so callers choose how to pair them.
  /// </summary>
  public virtual int UnSubscribeRtnPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnPosition(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Order stream pair. Same two-entry pattern as the position stream, with no field object
  /// involved.
  /// </summary>
  public virtual int SubscribeRtnOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOrder(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOrder(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Trade stream pair, forwarded the same way. The int result comes back from the native layer
  /// with no managed interpretation.
  /// </summary>
  public virtual int SubscribeRtnTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnTrade(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnTrade(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Trading-account stream. It pairs with the query at ReqQryTradingAccount but shares no state
  /// with it on this side.
  /// </summary>
  public virtual int SubscribeRtnTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnTradingAccount(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnTradingAccount(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Begins the Credit-prefixed group. The forwarding shape is the same, but each method takes its
  /// own CQCVDCredit field type, so a plain-group field object cannot be passed here by mistake.
  /// </summary>
  public virtual int ReqQryCreditInvestor(CQCVDCreditQryInvestorField pQryInvestorField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditInvestor(swigCPtr, CQCVDCreditQryInvestorField.getCPtr(pQryInvestorField), nRequestID);
  }

  /// <summary>
  /// The credit shareholder-account query uses CQCVDCreditQryShareholderAccountField. The parameter
  /// name is the same as in the plain group, but the type is not.
  /// </summary>
  public virtual int ReqQryCreditShareholderAccount(CQCVDCreditQryShareholderAccountField pQryShareholderAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditShareholderAccount(swigCPtr, CQCVDCreditQryShareholderAccountField.getCPtr(pQryShareholderAccountField), nRequestID);
  }

  public virtual int ReqQryCreditTradingAccount(CQCVDCreditQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditTradingAccount(swigCPtr, CQCVDCreditQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDCreditQryOrderField with ReqQryCreditOrderByPage, mirroring the plain order and
  /// by-page pairing.
  /// </summary>
  public virtual int ReqQryCreditOrder(CQCVDCreditQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditOrder(swigCPtr, CQCVDCreditQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDCreditQryOrderActionField, the order-action type, despite the cancel-order naming
  /// of the method and parameter. ReqQryCreditCancelOrderByPage takes the same type.
  /// </summary>
  public virtual int ReqQryCreditCancelOrder(CQCVDCreditQryOrderActionField pQryCancelOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCancelOrder(swigCPtr, CQCVDCreditQryOrderActionField.getCPtr(pQryCancelOrderField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDCreditQryTradeField with ReqQryCreditTradeByPage. The paged and non-paged forms
  /// differ only in the native entry.
  /// </summary>
  public virtual int ReqQryCreditTrade(CQCVDCreditQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditTrade(swigCPtr, CQCVDCreditQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  /// <summary>
  /// Credit by-page variants reuse their partners' field types exactly as the plain group does.
  /// </summary>
  public virtual int ReqQryCreditOrderByPage(CQCVDCreditQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditOrderByPage(swigCPtr, CQCVDCreditQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  /// <summary>
  /// Takes the same order-action type as ReqQryCreditCancelOrder, so one field object can drive
  /// both the paged and the non-paged cancel query.
  /// </summary>
  public virtual int ReqQryCreditCancelOrderByPage(CQCVDCreditQryOrderActionField pQryCancelOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCancelOrderByPage(swigCPtr, CQCVDCreditQryOrderActionField.getCPtr(pQryCancelOrderField), nRequestID);
  }

  public virtual int ReqQryCreditTradeByPage(CQCVDCreditQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditTradeByPage(swigCPtr, CQCVDCreditQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  /// <summary>
  /// Credit position query. The credit position stream is a separate subscription pair further
  /// down.
  /// </summary>
  public virtual int ReqQryCreditPosition(CQCVDCreditQryPositionField pQryPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditPosition(swigCPtr, CQCVDCreditQryPositionField.getCPtr(pQryPositionField), nRequestID);
  }

  public virtual int ReqQryCreditFundTransferDetail(CQCVDCreditQryFundTransferDetailField pQryFundTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditFundTransferDetail(swigCPtr, CQCVDCreditQryFundTransferDetailField.getCPtr(pQryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQryCreditPositionTransferDetail(CQCVDCreditQryPositionTransferDetailField pQryPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditPositionTransferDetail(swigCPtr, CQCVDCreditQryPositionTransferDetailField.getCPtr(pQryPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// Credit transfer and cancel credit transfer queries take two distinct field types,
  /// CQCVDCreditQryCreditTransferField and CQCVDCreditQryCancelCreditTransferField.
  /// </summary>
  public virtual int ReqQryCreditCreditTransfer(CQCVDCreditQryCreditTransferField pQryCreditTransferField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCreditTransfer(swigCPtr, CQCVDCreditQryCreditTransferField.getCPtr(pQryCreditTransferField), nRequestID);
  }

  public virtual int ReqQryCreditCancelCreditTransfer(CQCVDCreditQryCancelCreditTransferField pQryCancelCreditTransferField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCancelCreditTransfer(swigCPtr, CQCVDCreditQryCancelCreditTransferField.getCPtr(pQryCancelCreditTransferField), nRequestID);
  }

  /// <summary>
  /// The investor credit info, interest rate and real-time credit info queries each forward their
  /// own field type. The real-time variant also has a subscription pair further down.
  /// </summary>
  public virtual int ReqQryCreditInvestorCreditInfo(CQCVDCreditQryInvestorCreditInfoField pQryInvestorCreditInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditInvestorCreditInfo(swigCPtr, CQCVDCreditQryInvestorCreditInfoField.getCPtr(pQryInvestorCreditInfoField), nRequestID);
  }

  public virtual int ReqQryCreditInvestorCreditInterestRate(CQCVDCreditQryInvestorCreditInterestRateField pQryInvestorCreditInterestRateField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditInvestorCreditInterestRate(swigCPtr, CQCVDCreditQryInvestorCreditInterestRateField.getCPtr(pQryInvestorCreditInterestRateField), nRequestID);
  }

  /// <summary>
  /// Forwards CQCVDCreditQryCreditDebtField. The related debt-extend, last-day debt and history
  /// debt queries below each use separate types.
  /// </summary>
  public virtual int ReqQryCreditCreditDebt(CQCVDCreditQryCreditDebtField pQryCreditDebtField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCreditDebt(swigCPtr, CQCVDCreditQryCreditDebtField.getCPtr(pQryCreditDebtField), nRequestID);
  }

  /// <summary>
  /// The credit conditional-order query and its cancel counterpart take
  /// CQCVDCreditQryCondOrderField and CQCVDCreditQryCondOrderActionField respectively.
  /// </summary>
  public virtual int ReqQryCreditCondOrder(CQCVDCreditQryCondOrderField pQryCondOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCondOrder(swigCPtr, CQCVDCreditQryCondOrderField.getCPtr(pQryCondOrderField), nRequestID);
  }

  /// <summary>
  /// The parameter name is used as it stands. Its declared type,
  /// CQCVDCreditQryCondOrderActionField, is what callers must supply.
  /// </summary>
  public virtual int ReqQryCreditCancelCondOrder(CQCVDCreditQryCondOrderActionField pQrytCancelCondOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCancelCondOrder(swigCPtr, CQCVDCreditQryCondOrderActionField.getCPtr(pQrytCancelCondOrderField), nRequestID);
  }

  /// <summary>
  /// Credit versions of the IPO queries. Each mirrors a plain-group method but calls a Credit-named
  /// native entry.
  /// </summary>
  public virtual int ReqQryCreditIPOInfo(CQCVDCreditQryIPOInfoField pQryIPOInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditIPOInfo(swigCPtr, CQCVDCreditQryIPOInfoField.getCPtr(pQryIPOInfoField), nRequestID);
  }

  public virtual int ReqQryCreditIPOQuota(CQCVDCreditQryIPOQuotaField pQryIPOQuotaField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditIPOQuota(swigCPtr, CQCVDCreditQryIPOQuotaField.getCPtr(pQryIPOQuotaField), nRequestID);
  }

  public virtual int ReqQryCreditIPONumberResult(CQCVDCreditQryIPONumberResultField pQryIPONumberResultField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditIPONumberResult(swigCPtr, CQCVDCreditQryIPONumberResultField.getCPtr(pQryIPONumberResultField), nRequestID);
  }

  public virtual int ReqQryCreditIPOMatchNumberResult(CQCVDCreditQryIPOMatchNumberResultField pQryIPOMatchNumberResultField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditIPOMatchNumberResult(swigCPtr, CQCVDCreditQryIPOMatchNumberResultField.getCPtr(pQryIPOMatchNumberResultField), nRequestID);
  }

  /// <summary>
  /// Query counterpart of SubscribeRtnCreditInvestorRealTimeCreditInfo. The two calls share nothing
  /// on the managed side.
  /// </summary>
  public virtual int ReqQryCreditInvestorRealTimeCreditInfo(CQCVDCreditQryInvestorRealTimeCreditInfoField pQryInvestorRealTimeCreditInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditInvestorRealTimeCreditInfo(swigCPtr, CQCVDCreditQryInvestorRealTimeCreditInfoField.getCPtr(pQryInvestorRealTimeCreditInfoField), nRequestID);
  }

  public virtual int ReqQryCreditDebtExtend(CQCVDCreditQryDebtExtendField pQryDebtExtendField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditDebtExtend(swigCPtr, CQCVDCreditQryDebtExtendField.getCPtr(pQryDebtExtendField), nRequestID);
  }

  public virtual int ReqQryCreditPeripheryFundTransferDetail(CQCVDCreditQryPeripheryFundTransferDetailField pQryPeripheryFundTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditPeripheryFundTransferDetail(swigCPtr, CQCVDCreditQryPeripheryFundTransferDetailField.getCPtr(pQryPeripheryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQryCreditShareholderSpecPrivilege(CQCVDCreditQryShareholderSpecPrivilegeField pQryShareholderSpecPrivilegeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditShareholderSpecPrivilege(swigCPtr, CQCVDCreditQryShareholderSpecPrivilegeField.getCPtr(pQryShareholderSpecPrivilegeField), nRequestID);
  }

  /// <summary>
  /// The parameter name says RationInfo while the type is CQCVDCreditQryRationalInfoField. The
  /// declared type is what the compiler checks.
  /// </summary>
  public virtual int ReqQryCreditRationalInfo(CQCVDCreditQryRationalInfoField pQryRationInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditRationalInfo(swigCPtr, CQCVDCreditQryRationalInfoField.getCPtr(pQryRationInfoField), nRequestID);
  }

  public virtual int ReqQryCreditPeripheryPositionTransferDetail(CQCVDCreditQryPeripheryPositionTransferDetailField pQryPeripheryPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditPeripheryPositionTransferDetail(swigCPtr, CQCVDCreditQryPeripheryPositionTransferDetailField.getCPtr(pQryPeripheryPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// Method name ends in Field, unlike the plain-group ReqInquiryJZFund. It forwards
  /// CQCVDCreditReqInquiryJZFundField to a native entry with the same suffix.
  /// </summary>
  public virtual int ReqInquiryCreditJZFundField(CQCVDCreditReqInquiryJZFundField pQryJZFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryCreditJZFundField(swigCPtr, CQCVDCreditReqInquiryJZFundField.getCPtr(pQryJZFundField), nRequestID);
  }

  /// <summary>
  /// Begins the credit history queries, which mirror the plain group's doubled-prefix history
  /// methods with single-prefix names and Credit field types.
  /// </summary>
  public virtual int ReqQryCreditHisShareProfit(CQCVDCreditQryHisShareProfitField pQryHisShareProfitField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHisShareProfit(swigCPtr, CQCVDCreditQryHisShareProfitField.getCPtr(pQryHisShareProfitField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryCapital(CQCVDCreditQryHistoryCapitalField pQryHistoryCapitalField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryCapital(swigCPtr, CQCVDCreditQryHistoryCapitalField.getCPtr(pQryHistoryCapitalField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryDelivery(CQCVDCreditQryHistoryDeliveryField pQryHistoryDeliveryField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryDelivery(swigCPtr, CQCVDCreditQryHistoryDeliveryField.getCPtr(pQryHistoryDeliveryField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryFundDetail(CQCVDCreditQryHistoryFundDetailField pQryHistoryFundDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryFundDetail(swigCPtr, CQCVDCreditQryHistoryFundDetailField.getCPtr(pQryHistoryFundDetailField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryHold(CQCVDCreditQryHistoryHoldField pQryHistoryHoldField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryHold(swigCPtr, CQCVDCreditQryHistoryHoldField.getCPtr(pQryHistoryHoldField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryOrderEX(CQCVDCreditQryHistoryOrderEXField pQryHistoryOrderEXField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryOrderEX(swigCPtr, CQCVDCreditQryHistoryOrderEXField.getCPtr(pQryHistoryOrderEXField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryTradeEX(CQCVDCreditQryHistoryTradeEXField pQryHistoryTradeEXField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryTradeEX(swigCPtr, CQCVDCreditQryHistoryTradeEXField.getCPtr(pQryHistoryTradeEXField), nRequestID);
  }

  /// <summary>
  /// Credit period capital and profit queries. They correspond to the plain group's
  /// ReqReqQryCustPeriod methods.
  /// </summary>
  public virtual int ReqQryCreditCustPeriodCapiData(CQCVDCreditQryCustPeriodCapiDataField pQryCustPeriodCapiDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCustPeriodCapiData(swigCPtr, CQCVDCreditQryCustPeriodCapiDataField.getCPtr(pQryCustPeriodCapiDataField), nRequestID);
  }

  public virtual int ReqQryCreditCustPeriodProfitData(CQCVDCreditQryCustPeriodProfitDataField pQryCustPeriodProfitDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCustPeriodProfitData(swigCPtr, CQCVDCreditQryCustPeriodProfitDataField.getCPtr(pQryCustPeriodProfitDataField), nRequestID);
  }

  /// <summary>
  /// Last-day debt and history debt queries close the credit request block. Both forward their own
  /// types unchanged.
  /// </summary>
  public virtual int ReqQryCreditCustLastDayDebt(CQCVDCreditQryCustLastDayDebtField pQryCustLastDayDebtField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditCustLastDayDebt(swigCPtr, CQCVDCreditQryCustLastDayDebtField.getCPtr(pQryCustLastDayDebtField), nRequestID);
  }

  public virtual int ReqQryCreditHistoryDebtInfo(CQCVDCreditQryHistoryDebtInfoField pQryHistoryDebtInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCreditHistoryDebtInfo(swigCPtr, CQCVDCreditQryHistoryDebtInfoField.getCPtr(pQryHistoryDebtInfoField), nRequestID);
  }

  /// <summary>
  /// Begins the credit subscription pairs. Each UnSubscribe calls its own native entry, and each
  /// pair mirrors a plain-group stream under a Credit name.
  /// </summary>
  public virtual int SubscribeRtnCreditPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnCreditPosition(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnCreditPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnCreditPosition(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Credit order stream pair. It is independent of the plain order stream; subscribing to one does
  /// not touch the other on this side.
  /// </summary>
  public virtual int SubscribeRtnCreditOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnCreditOrder(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnCreditOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnCreditOrder(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Credit trade stream, forwarded with only the handle and request id.
  /// </summary>
  public virtual int SubscribeRtnCreditTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnCreditTrade(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnCreditTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnCreditTrade(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Credit trading-account stream pair, same shape as the plain one.
  /// </summary>
  public virtual int SubscribeRtnCreditTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnCreditTradingAccount(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnCreditTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnCreditTradingAccount(swigCPtr, nRequestID);
  }

  /// <summary>
  /// The only credit stream without a plain-group counterpart. It pairs with
  /// ReqQryCreditInvestorRealTimeCreditInfo for a one-off read.
  /// </summary>
  public virtual int SubscribeRtnCreditInvestorRealTimeCreditInfo(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnCreditInvestorRealTimeCreditInfo(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnCreditInvestorRealTimeCreditInfo(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnCreditInvestorRealTimeCreditInfo(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Begins the option history queries. The rest of the Option-prefixed group appears further down,
  /// after the market-data and reference-data blocks.
  /// </summary>
  public virtual int ReqQryOptionHistoryOrder(CQCVDOptionQryHistoryOrderField pQryHistoryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryOrder(swigCPtr, CQCVDOptionQryHistoryOrderField.getCPtr(pQryHistoryOrderField), nRequestID);
  }

  public virtual int ReqQryOptionHistoryDelivery(CQCVDOptionQryHistoryDeliveryField pQryHistoryDeliveryField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryDelivery(swigCPtr, CQCVDOptionQryHistoryDeliveryField.getCPtr(pQryHistoryDeliveryField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDOptionQryCombinationStrategyHoldField. The method name has no History prefix,
  /// unlike its neighbours, but the forwarding is identical.
  /// </summary>
  public virtual int ReqQryOptionCombinationStrategyHold(CQCVDOptionQryCombinationStrategyHoldField pQryCombinationStrategyHoldField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombinationStrategyHold(swigCPtr, CQCVDOptionQryCombinationStrategyHoldField.getCPtr(pQryCombinationStrategyHoldField), nRequestID);
  }

  public virtual int ReqQryOptionHistoryDepositApply(CQCVDOptionQryHistoryDepositApplyField pQryHistoryDepositApplyField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryDepositApply(swigCPtr, CQCVDOptionQryHistoryDepositApplyField.getCPtr(pQryHistoryDepositApplyField), nRequestID);
  }

  /// <summary>
  /// Money detail and money info are separate option history queries, each with its own field type.
  /// </summary>
  public virtual int ReqQryOptionHistoryMoneyDetail(CQCVDOptionQryHistoryMoneyDetailField pQryHistoryMoneyDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryMoneyDetail(swigCPtr, CQCVDOptionQryHistoryMoneyDetailField.getCPtr(pQryHistoryMoneyDetailField), nRequestID);
  }

  public virtual int ReqQryOptionHistoryMoneyInfo(CQCVDOptionQryHistoryMoneyInfoField pQryHistoryMoneyInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryMoneyInfo(swigCPtr, CQCVDOptionQryHistoryMoneyInfoField.getCPtr(pQryHistoryMoneyInfoField), nRequestID);
  }

  public virtual int ReqQryOptionHistoryQuotations(CQCVDOptionQryHistoryQuotationsField pQryHistoryQuotationsField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryQuotations(swigCPtr, CQCVDOptionQryHistoryQuotationsField.getCPtr(pQryHistoryQuotationsField), nRequestID);
  }

  public virtual int ReqQryOptionHistoryVarietyHold(CQCVDOptionQryHistoryVarietyHoldField pQryHistoryVarietyHoldField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionHistoryVarietyHold(swigCPtr, CQCVDOptionQryHistoryVarietyHoldField.getCPtr(pQryHistoryVarietyHoldField), nRequestID);
  }

  /// <summary>
  /// Array-based subscription: the array, nCount and an exchange char are forwarded separately.
  /// nCount is not derived from ppSecurityID.Length, so the caller must keep them consistent; for
  /// example, a two-element array goes with nCount 2. The array is passed as given, null included.
  /// </summary>
  public virtual int SubscribeSpecialMarketData(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeSpecialMarketData(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  /// <summary>
  /// Takes the same three arguments as the subscribe. Nothing here records what was subscribed, so
  /// the caller supplies the list to remove.
  /// </summary>
  public virtual int UnSubscribeSpecialMarketData(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeSpecialMarketData(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  /// <summary>
  /// Funds-flow data uses the same array, count and ExchageID signature as special market data, but
  /// calls different native entries.
  /// </summary>
  public virtual int SubscribeFundsFlowMarketData(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeFundsFlowMarketData(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  public virtual int UnSubscribeFundsFlowMarketData(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeFundsFlowMarketData(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  /// <summary>
  /// The index-data array subscriptions take no exchange argument, unlike the special and
  /// funds-flow pairs. The array and nCount are forwarded as is.
  /// </summary>
  public virtual int SubscribeIndustryIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeIndustryIndexData(swigCPtr, ppSecurityID, nCount);
  }

  public virtual int UnSubscribeIndustryIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeIndustryIndexData(swigCPtr, ppSecurityID, nCount);
  }

  /// <summary>
  /// Conception index pair, same two-argument array shape as the industry index pair.
  /// </summary>
  public virtual int SubscribeConceptionIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeConceptionIndexData(swigCPtr, ppSecurityID, nCount);
  }

  public virtual int UnSubscribeConceptionIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeConceptionIndexData(swigCPtr, ppSecurityID, nCount);
  }

  /// <summary>
  /// Region index pair, the last of the three array-only index subscriptions.
  /// </summary>
  public virtual int SubscribeRegionIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRegionIndexData(swigCPtr, ppSecurityID, nCount);
  }

  public virtual int UnSubscribeRegionIndexData(string[] ppSecurityID, int nCount) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRegionIndexData(swigCPtr, ppSecurityID, nCount);
  }

  /// <summary>
  /// Single-security subscription that also forwards a Ratio double as given. Negative or zero
  /// values are not checked.
  /// </summary>
  public virtual int SubscribeEffectOrderDetail(char ExchangeID, string SecurityID, double Ratio) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeEffectOrderDetail(swigCPtr, ExchangeID, SecurityID, Ratio);
  }

  /// <summary>
  /// Takes exchange and security only. Ratio cannot be supplied when unsubscribing, so two
  /// subscribes for the same security with different ratios cannot be told apart by the arguments
  /// of this call.
  /// </summary>
  public virtual int UnSubscribeEffectOrderDetail(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeEffectOrderDetail(swigCPtr, ExchangeID, SecurityID);
  }

  /// <summary>
  /// Trade-detail counterpart to SubscribeEffectOrderDetail, with the same three-argument shape
  /// including Ratio.
  /// </summary>
  public virtual int SubscribeEffectTradeDetail(char ExchangeID, string SecurityID, double Ratio) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeEffectTradeDetail(swigCPtr, ExchangeID, SecurityID, Ratio);
  }

  /// <summary>
  /// Mirrors UnSubscribeEffectOrderDetail: exchange and security only.
  /// </summary>
  public virtual int UnSubscribeEffectTradeDetail(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeEffectTradeDetail(swigCPtr, ExchangeID, SecurityID);
  }

  /// <summary>
  /// Begins the ranking subscriptions, which take only a request id. Direction and index category
  /// are chosen by which method is called, not by an argument.
  /// </summary>
  public virtual int SubscribeIndustryIndexUpRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeIndustryIndexUpRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeIndustryIndexUpRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeIndustryIndexUpRankNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Conception-index up ranking pair, separate native entries from the industry version.
  /// </summary>
  public virtual int SubscribeConceptionIndexUpRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeConceptionIndexUpRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeConceptionIndexUpRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeConceptionIndexUpRankNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Down-ranking pairs for industry and conception follow the same id-only shape.
  /// </summary>
  public virtual int SubscribeIndustryIndexDownRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeIndustryIndexDownRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeIndustryIndexDownRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeIndustryIndexDownRankNData(swigCPtr, nRequestID);
  }

  public virtual int SubscribeConceptionIndexDownRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeConceptionIndexDownRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeConceptionIndexDownRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeConceptionIndexDownRankNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Upper-limit ranking pairs close the ranking block. There are four ranking kinds in all, each
  /// with subscribe and unsubscribe.
  /// </summary>
  public virtual int SubscribeIndustryIndexUpperLimitRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeIndustryIndexUpperLimitRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeIndustryIndexUpperLimitRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeIndustryIndexUpperLimitRankNData(swigCPtr, nRequestID);
  }

  public virtual int SubscribeConceptionIndexUpperLimitRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeConceptionIndexUpperLimitRankNData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeConceptionIndexUpperLimitRankNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeConceptionIndexUpperLimitRankNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Stock header stream, id-only like the ranking streams.
  /// </summary>
  public virtual int SubscribeStockHeaderData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeStockHeaderData(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeStockHeaderData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeStockHeaderData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Per-security index stream keyed by exchange char and security string, with no request id.
  /// UnSubscribeStockIndexData must be given the same pair.
  /// </summary>
  public virtual int SubscribeStockIndexData(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeStockIndexData(swigCPtr, ExchangeID, SecurityID);
  }

  public virtual int UnSubscribeStockIndexData(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeStockIndexData(swigCPtr, ExchangeID, SecurityID);
  }

  /// <summary>
  /// ETF calculation subscription uses the array, count and ExchageID signature. As with the other
  /// array calls, nCount must match the array.
  /// </summary>
  public virtual int SubscribeETFCalculation(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeETFCalculation(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  public virtual int UnSubscribeETFCalculation(string[] ppSecurityID, int nCount, char ExchageID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeETFCalculation(swigCPtr, ppSecurityID, nCount, ExchageID);
  }

  /// <summary>
  /// Uses the shorter Sub and UnSub prefix but has the same id-only shape as the Subscribe methods.
  /// </summary>
  public virtual int SubAShareMarketMoodTemperature(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubAShareMarketMoodTemperature(swigCPtr, nRequestID);
  }

  public virtual int UnSubAShareMarketMoodTemperature(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubAShareMarketMoodTemperature(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Begins the reference-data queries. The parameter name differs in style from the type name
  /// here, but only the declared type, CQCVDQryFreeFloatSharesInfoField, matters.
  /// </summary>
  public virtual int ReqQryFreeFloatSharesInfo(CQCVDQryFreeFloatSharesInfoField pReqQryFreeFloatSharesInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryFreeFloatSharesInfo(swigCPtr, CQCVDQryFreeFloatSharesInfoField.getCPtr(pReqQryFreeFloatSharesInfoField), nRequestID);
  }

  public virtual int ReqQryRightsAdjustmentInfo(CQCVDQryRightsAdjustmentInfoField pQryRightsAdjustmentInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRightsAdjustmentInfo(swigCPtr, CQCVDQryRightsAdjustmentInfoField.getCPtr(pQryRightsAdjustmentInfoField), nRequestID);
  }

  public virtual int ReqQryHistoryFundsFlowInfo(CQCVDQryHistoryFundsFlowInfoField pQryHistoryFundsFlowInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryHistoryFundsFlowInfo(swigCPtr, CQCVDQryHistoryFundsFlowInfoField.getCPtr(pQryHistoryFundsFlowInfoField), nRequestID);
  }

  public virtual int ReqQryFinancialIndicatorInfo(CQCVDQryFinancialIndicatorInfoField pQryFinancialIndicatorInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryFinancialIndicatorInfo(swigCPtr, CQCVDQryFinancialIndicatorInfoField.getCPtr(pQryFinancialIndicatorInfoField), nRequestID);
  }

  public virtual int ReqQryDividendInfo(CQCVDQryDividendInfoField pQryDividendInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryDividendInfo(swigCPtr, CQCVDQryDividendInfoField.getCPtr(pQryDividendInfoField), nRequestID);
  }

  public virtual int ReqQryRightIssueInfo(CQCVDQryRightIssueInfoField pQryRightIssueInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRightIssueInfo(swigCPtr, CQCVDQryRightIssueInfoField.getCPtr(pQryRightIssueInfoField), nRequestID);
  }

  /// <summary>
  /// Company, equity, sales, top-ten and float-holder queries each forward their own field type.
  /// None of them shares a type with another method.
  /// </summary>
  public virtual int ReqQryCompanyDescriptionInfo(CQCVDQryCompanyDescriptionInfoField pQryCompanyDescriptionInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCompanyDescriptionInfo(swigCPtr, CQCVDQryCompanyDescriptionInfoField.getCPtr(pQryCompanyDescriptionInfoField), nRequestID);
  }

  public virtual int ReqQryEquityStructureInfo(CQCVDQryEquityStructureInfoField pQryEquityStructureInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryEquityStructureInfo(swigCPtr, CQCVDQryEquityStructureInfoField.getCPtr(pQryEquityStructureInfoField), nRequestID);
  }

  public virtual int ReqQrySalesSegmentInfo(CQCVDQrySalesSegmentInfoField pQrySalesSegmentInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySalesSegmentInfo(swigCPtr, CQCVDQrySalesSegmentInfoField.getCPtr(pQrySalesSegmentInfoField), nRequestID);
  }

  public virtual int ReqQryTopTenHoldersInfo(CQCVDQryTopTenHoldersInfoField pQryTopTenHoldersInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryTopTenHoldersInfo(swigCPtr, CQCVDQryTopTenHoldersInfoField.getCPtr(pQryTopTenHoldersInfoField), nRequestID);
  }

  public virtual int ReqQryTopTenFloatHoldersInfo(CQCVDQryTopTenFloatHoldersInfoField pQryTopTenFloatHoldersInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryTopTenFloatHoldersInfo(swigCPtr, CQCVDQryTopTenFloatHoldersInfoField.getCPtr(pQryTopTenFloatHoldersInfoField), nRequestID);
  }

  /// <summary>
  /// Industry, conception and region info queries form a trio. Code-list and constituents queries
  /// below follow the same three-way split, each with separate types.
  /// </summary>
  public virtual int ReqQryIndustryInfo(CQCVDQryIndustryInfoField pQryIndustryInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryInfo(swigCPtr, CQCVDQryIndustryInfoField.getCPtr(pQryIndustryInfoField), nRequestID);
  }

  public virtual int ReqQryConceptionInfo(CQCVDQryConceptionInfoField pQryConceptionInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionInfo(swigCPtr, CQCVDQryConceptionInfoField.getCPtr(pQryConceptionInfoField), nRequestID);
  }

  public virtual int ReqQryRegionInfo(CQCVDQryRegionInfoField pQryRegionInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRegionInfo(swigCPtr, CQCVDQryRegionInfoField.getCPtr(pQryRegionInfoField), nRequestID);
  }

  public virtual int ReqQryIndexDescriptionInfo(CQCVDQryIndexDescriptionInfoField pQryIndexDescriptionInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndexDescriptionInfo(swigCPtr, CQCVDQryIndexDescriptionInfoField.getCPtr(pQryIndexDescriptionInfoField), nRequestID);
  }

  public virtual int ReqQryIndustryConstituentsInfo(CQCVDQryIndustryConstituentsInfoField pQryIndustryConstituentsInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryConstituentsInfo(swigCPtr, CQCVDQryIndustryConstituentsInfoField.getCPtr(pQryIndustryConstituentsInfoField), nRequestID);
  }

  public virtual int ReqQryConceptionConstituentsInfo(CQCVDQryConceptionConstituentsInfoField pQryConceptionConstituentsInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionConstituentsInfo(swigCPtr, CQCVDQryConceptionConstituentsInfoField.getCPtr(pQryConceptionConstituentsInfoField), nRequestID);
  }

  /// <summary>
  /// The code-list queries take distinct field types per category, so the category is fixed by
  /// method and type together.
  /// </summary>
  public virtual int ReqQryIndustryCodeList(CQCVDQryIndustryCodeListField pQryIndustryCodeListField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryCodeList(swigCPtr, CQCVDQryIndustryCodeListField.getCPtr(pQryIndustryCodeListField), nRequestID);
  }

  public virtual int ReqQryConceptionCodeList(CQCVDQryConceptionCodeListField pQryConceptionCodeListField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionCodeList(swigCPtr, CQCVDQryConceptionCodeListField.getCPtr(pQryConceptionCodeListField), nRequestID);
  }

  public virtual int ReqQryRegionCodeList(CQCVDQryRegionCodeListField pQryRegionCodeListField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRegionCodeList(swigCPtr, CQCVDQryRegionCodeListField.getCPtr(pQryRegionCodeListField), nRequestID);
  }

  public virtual int ReqQrySWSCodeList(CQCVDQrySWSCodeListField pQrySWSCodeListField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySWSCodeList(swigCPtr, CQCVDQrySWSCodeListField.getCPtr(pQrySWSCodeListField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDReqQryIndexDayQuotationField with ReqReqQryIndexDayQuotation. The two differ only
  /// in the native entry they reach.
  /// </summary>
  public virtual int ReqQryWINDIndexDayQuotation(CQCVDReqQryIndexDayQuotationField pReqQryIndexDayQuotationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryWINDIndexDayQuotation(swigCPtr, CQCVDReqQryIndexDayQuotationField.getCPtr(pReqQryIndexDayQuotationField), nRequestID);
  }

  /// <summary>
  /// The method name carries an extra prefix, but the type is the generic
  /// CQCVDQryIndexConstituentsInfoField.
  /// </summary>
  public virtual int ReqQrySWSIndexConstituentsInfo(CQCVDQryIndexConstituentsInfoField pQryIndexConstituentsInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySWSIndexConstituentsInfo(swigCPtr, CQCVDQryIndexConstituentsInfoField.getCPtr(pQryIndexConstituentsInfoField), nRequestID);
  }

  public virtual int ReqReqQrySWSIndexData(CQCVDReqQrySWSIndexDataField pReqQrySWSIndexDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQrySWSIndexData(swigCPtr, CQCVDReqQrySWSIndexDataField.getCPtr(pReqQrySWSIndexDataField), nRequestID);
  }

  /// <summary>
  /// Doubled-prefix block of reference queries. As in the plain group, the extra Req is only part
  /// of the name.
  /// </summary>
  public virtual int ReqReqQryStockDayQuotation(CQCVDReqQryStockDayQuotationField pReqQryStockDayQuotationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryStockDayQuotation(swigCPtr, CQCVDReqQryStockDayQuotationField.getCPtr(pReqQryStockDayQuotationField), nRequestID);
  }

  public virtual int ReqReqQryShareCalendar(CQCVDReqQryShareCalendarField pReqQryShareCalendarField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryShareCalendar(swigCPtr, CQCVDReqQryShareCalendarField.getCPtr(pReqQryShareCalendarField), nRequestID);
  }

  public virtual int ReqReqQrySWIndustriesClass(CQCVDReqQrySWIndustriesClassField pReqQrySWIndustriesClassField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQrySWIndustriesClass(swigCPtr, CQCVDReqQrySWIndustriesClassField.getCPtr(pReqQrySWIndustriesClassField), nRequestID);
  }

  public virtual int ReqReqQryStockAssessIndicator(CQCVDReqQryStockAssessIndicatorField pReqQryStockAssessIndicatorField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryStockAssessIndicator(swigCPtr, CQCVDReqQryStockAssessIndicatorField.getCPtr(pReqQryStockAssessIndicatorField), nRequestID);
  }

  public virtual int ReqReqQryConsensusRollingData(CQCVDReqQryConsensusRollingDataField pReqQryConsensusRollingDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryConsensusRollingData(swigCPtr, CQCVDReqQryConsensusRollingDataField.getCPtr(pReqQryConsensusRollingDataField), nRequestID);
  }

  /// <summary>
  /// Second user of CQCVDReqQryIndexDayQuotationField. A field object filled for one of the two
  /// day-quotation methods can be passed to the other.
  /// </summary>
  public virtual int ReqReqQryIndexDayQuotation(CQCVDReqQryIndexDayQuotationField pReqQryIndexDayQuotationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryIndexDayQuotation(swigCPtr, CQCVDReqQryIndexDayQuotationField.getCPtr(pReqQryIndexDayQuotationField), nRequestID);
  }

  public virtual int ReqReqQryShareDescription(CQCVDReqQryShareDescriptionField pReqQryShareDescriptionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryShareDescription(swigCPtr, CQCVDReqQryShareDescriptionField.getCPtr(pReqQryShareDescriptionField), nRequestID);
  }

  public virtual int ReqReqQryTopTenHoldersDetail(CQCVDReqQryTopTenHoldersDetailField pReqQryTopTenHoldersDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryTopTenHoldersDetail(swigCPtr, CQCVDReqQryTopTenHoldersDetailField.getCPtr(pReqQryTopTenHoldersDetailField), nRequestID);
  }

  public virtual int ReqReqQryShareIssuance(CQCVDReqQryShareIssuanceField pReqQryShareIssuanceField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryShareIssuance(swigCPtr, CQCVDReqQryShareIssuanceField.getCPtr(pReqQryShareIssuanceField), nRequestID);
  }

  public virtual int ReqReqQryBondIssuance(CQCVDReqQryBondIssuanceField pReqQryBondIssuanceField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryBondIssuance(swigCPtr, CQCVDReqQryBondIssuanceField.getCPtr(pReqQryBondIssuanceField), nRequestID);
  }

  public virtual int ReqReqQryShareEquityPledgeInfo(CQCVDReqQryShareEquityPledgeInfoField pReqQryShareEquityPledgeInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqReqQryShareEquityPledgeInfo(swigCPtr, CQCVDReqQryShareEquityPledgeInfoField.getCPtr(pReqQryShareEquityPledgeInfoField), nRequestID);
  }

  /// <summary>
  /// Price distribution query, then two inquiry calls on queueing orders and first-level volumes,
  /// each with its own field type.
  /// </summary>
  public virtual int ReqQryPriceDistributionInfo(CQCVDQryPriceDistributionInfoField pQryPriceDistributionInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryPriceDistributionInfo(swigCPtr, CQCVDQryPriceDistributionInfoField.getCPtr(pQryPriceDistributionInfoField), nRequestID);
  }

  public virtual int ReqInquiryQueueingOrders(CQCVDInquiryQueueingOrdersField pInquiryQueueingOrdersField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryQueueingOrders(swigCPtr, CQCVDInquiryQueueingOrdersField.getCPtr(pInquiryQueueingOrdersField), nRequestID);
  }

  public virtual int ReqInquiryFirstLevelVolumes(CQCVDInquiryFirstLevelVolumesField pInquiryFirstLevelVolumesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryFirstLevelVolumes(swigCPtr, CQCVDInquiryFirstLevelVolumesField.getCPtr(pInquiryFirstLevelVolumesField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDReqQrySequencedTickMDField. The next method uses a different type under the same
  /// parameter name.
  /// </summary>
  public virtual int ReqQrySequencedTickMD(CQCVDReqQrySequencedTickMDField pReqQrySequencedTickMDField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySequencedTickMD(swigCPtr, CQCVDReqQrySequencedTickMDField.getCPtr(pReqQrySequencedTickMDField), nRequestID);
  }

  /// <summary>
  /// Declared type is CQCVDReqQryNGTSTickSequencedTickMDField even though the parameter name
  /// matches ReqQrySequencedTickMD. The type, not the name, decides which wrapper must be passed.
  /// </summary>
  public virtual int ReqQryNGTStickSequencedTickMD(CQCVDReqQryNGTSTickSequencedTickMDField pReqQrySequencedTickMDField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryNGTStickSequencedTickMD(swigCPtr, CQCVDReqQryNGTSTickSequencedTickMDField.getCPtr(pReqQrySequencedTickMDField), nRequestID);
  }

  public virtual int ReqQryAShareMDStat(CQCVDQryAShareMDStatField pQryAShareMDStatField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareMDStat(swigCPtr, CQCVDQryAShareMDStatField.getCPtr(pQryAShareMDStatField), nRequestID);
  }

  public virtual int ReqQryAShareByUpDownSection(CQCVDQryAShareByUpDownSectionField pQryAShareByUpDownSectionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareByUpDownSection(swigCPtr, CQCVDQryAShareByUpDownSectionField.getCPtr(pQryAShareByUpDownSectionField), nRequestID);
  }

  /// <summary>
  /// The parameter name is used as it stands. The type is CQCVDQryMinETFCalculationField.
  /// </summary>
  public virtual int ReqQryMinETFCalculation(CQCVDQryMinETFCalculationField pQryMinETFCalculationFiel, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryMinETFCalculation(swigCPtr, CQCVDQryMinETFCalculationField.getCPtr(pQryMinETFCalculationFiel), nRequestID);
  }

  public virtual int ReqQryOptionGreece(CQCVDReqOptionGreeceField pReqOptionGreeceField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionGreece(swigCPtr, CQCVDReqOptionGreeceField.getCPtr(pReqOptionGreeceField), nRequestID);
  }

  public virtual int ReqQryBondDayQuotation(CQCVDQryBondDayQuotationField pQryBondDayQuotationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryBondDayQuotation(swigCPtr, CQCVDQryBondDayQuotationField.getCPtr(pQryBondDayQuotationField), nRequestID);
  }

  public virtual int ReqQryGGTEODPrices(CQCVDQryGGTEODPricesField pQryGGTEODPricesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryGGTEODPrices(swigCPtr, CQCVDQryGGTEODPricesField.getCPtr(pQryGGTEODPricesField), nRequestID);
  }

  /// <summary>
  /// The parameter name matches ReqQryGGTEODPrices, but the declared type is
  /// CQCVDQryCBondConvPriceField, so only a convertible-price field object compiles here.
  /// </summary>
  public virtual int ReqQryCBondConvPrice(CQCVDQryCBondConvPriceField pQryGGTEODPricesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCBondConvPrice(swigCPtr, CQCVDQryCBondConvPriceField.getCPtr(pQryGGTEODPricesField), nRequestID);
  }

  /// <summary>
  /// Begins a run of fund, price and income queries, each a single forward with its own type.
  /// </summary>
  public virtual int ReqQryChinaClosedFund(CQCVDQryChinaClosedFundField pQryChinaClosedFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaClosedFund(swigCPtr, CQCVDQryChinaClosedFundField.getCPtr(pQryChinaClosedFundField), nRequestID);
  }

  public virtual int ReqQryChinaHedgeFund(CQCVDQryChinaHedgeFundField pQryChinaHedgeFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaHedgeFund(swigCPtr, CQCVDQryChinaHedgeFundField.getCPtr(pQryChinaHedgeFundField), nRequestID);
  }

  public virtual int ReqQryChinaMutualFund(CQCVDQryChinaMutualFundField pQryChinaMutualFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaMutualFund(swigCPtr, CQCVDQryChinaMutualFundField.getCPtr(pQryChinaMutualFundField), nRequestID);
  }

  public virtual int ReqQryChinaOptionEodPrices(CQCVDQryChinaOptionEodPricesField pQryChinaOptionEodPricesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaOptionEodPrices(swigCPtr, CQCVDQryChinaOptionEodPricesField.getCPtr(pQryChinaOptionEodPricesField), nRequestID);
  }

  public virtual int ReqQryCindexfutureseodPrices(CQCVDQryCindexfutureseodPricesField pQryCindexfutureseodPricesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCindexfutureseodPrices(swigCPtr, CQCVDQryCindexfutureseodPricesField.getCPtr(pQryCindexfutureseodPricesField), nRequestID);
  }

  public virtual int ReqQryCMoneyMarketDailyFIncome(CQCVDQryCMoneyMarketDailyFIncomeField pQryCMoneyMarketDailyFIncomeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCMoneyMarketDailyFIncome(swigCPtr, CQCVDQryCMoneyMarketDailyFIncomeField.getCPtr(pQryCMoneyMarketDailyFIncomeField), nRequestID);
  }

  public virtual int ReqQryCommodityFuturesPrice(CQCVDQryCommodityFuturesPriceField pQryCommodityFuturesPriceField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCommodityFuturesPrice(swigCPtr, CQCVDQryCommodityFuturesPriceField.getCPtr(pQryCommodityFuturesPriceField), nRequestID);
  }

  public virtual int ReqQryGoldSpotPrices(CQCVDQryGoldSpotPricesField pQryGoldSpotPricesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryGoldSpotPrices(swigCPtr, CQCVDQryGoldSpotPricesField.getCPtr(pQryGoldSpotPricesField), nRequestID);
  }

  public virtual int ReqQryRegionConstituentsInfo(CQCVDQryRegionConstituentsInfoField pQryRegionConstituentsInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryRegionConstituentsInfo(swigCPtr, CQCVDQryRegionConstituentsInfoField.getCPtr(pQryRegionConstituentsInfoField), nRequestID);
  }

  public virtual int ReqQryChinaMFDividend(CQCVDQryChinaMFDividendField pQryChinaMFDividendField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaMFDividend(swigCPtr, CQCVDQryChinaMFDividendField.getCPtr(pQryChinaMFDividendField), nRequestID);
  }

  public virtual int ReqQryAShareTradingSuspension(CQCVDQryAShareTradingSuspensionField pQryAShareTradingSuspensionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareTradingSuspension(swigCPtr, CQCVDQryAShareTradingSuspensionField.getCPtr(pQryAShareTradingSuspensionField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDQryAShareLeadingIndexField with ReqQrySelectedAShareLeadingIndex. Which set is
  /// queried follows from the native entry.
  /// </summary>
  public virtual int ReqQryAShareLeadingIndex(CQCVDQryAShareLeadingIndexField pQryAShareLeadingIndexField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareLeadingIndex(swigCPtr, CQCVDQryAShareLeadingIndexField.getCPtr(pQryAShareLeadingIndexField), nRequestID);
  }

  /// <summary>
  /// Second user of the leading-index field type. The same object can be reused between the two
  /// calls.
  /// </summary>
  public virtual int ReqQrySelectedAShareLeadingIndex(CQCVDQryAShareLeadingIndexField pQryAShareLeadingIndexField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySelectedAShareLeadingIndex(swigCPtr, CQCVDQryAShareLeadingIndexField.getCPtr(pQryAShareLeadingIndexField), nRequestID);
  }

  public virtual int ReqQryAShareConsecutiveUp(CQCVDQryAShareConsecutiveUpField pQryAShareConsecutiveUpField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareConsecutiveUp(swigCPtr, CQCVDQryAShareConsecutiveUpField.getCPtr(pQryAShareConsecutiveUpField), nRequestID);
  }

  public virtual int ReqQryASharePreviousName(CQCVDReqQryASharePreviousNameField pReqQryASharePreviousNameField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryASharePreviousName(swigCPtr, CQCVDReqQryASharePreviousNameField.getCPtr(pReqQryASharePreviousNameField), nRequestID);
  }

  /// <summary>
  /// The parameter name carries a Req prefix, but the type is CQCVDQryBigInvestorInfoField.
  /// </summary>
  public virtual int ReqQryBigInvestorInfo(CQCVDQryBigInvestorInfoField pReqQryBigInvestorInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryBigInvestorInfo(swigCPtr, CQCVDQryBigInvestorInfoField.getCPtr(pReqQryBigInvestorInfoField), nRequestID);
  }

  /// <summary>
  /// Applies an investor node through its own field type. ReqQryInvestorApplyNode reads back with a
  /// different type, and nothing here orders the two calls.
  /// </summary>
  public virtual int ReqInvestorApplyNode(CQCVDReqInvestorApplyNodeField pReqInvestorApplyNodeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInvestorApplyNode(swigCPtr, CQCVDReqInvestorApplyNodeField.getCPtr(pReqInvestorApplyNodeField), nRequestID);
  }

  public virtual int ReqQryInvestorApplyNode(CQCVDQryInvestorApplyNodeField pQryInvestorApplyNodeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryInvestorApplyNode(swigCPtr, CQCVDQryInvestorApplyNodeField.getCPtr(pQryInvestorApplyNodeField), nRequestID);
  }

  public virtual int ReqQryBankTransInfo(CQCVDQryBankTransInfoField pQryBankTransInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryBankTransInfo(swigCPtr, CQCVDQryBankTransInfoField.getCPtr(pQryBankTransInfoField), nRequestID);
  }

  public virtual int ReqQryCCBondValuation(CQCVDQryCCBondValuationField pQryCCBondValuationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCCBondValuation(swigCPtr, CQCVDQryCCBondValuationField.getCPtr(pQryCCBondValuationField), nRequestID);
  }

  public virtual int ReqQryCBondDescription(CQCVDQryCBondDescriptionField pQryCBondDescriptionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCBondDescription(swigCPtr, CQCVDQryCBondDescriptionField.getCPtr(pQryCBondDescriptionField), nRequestID);
  }

  public virtual int ReqQryAIndexValuation(CQCVDQryAIndexValuationField pQryAIndexValuationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAIndexValuation(swigCPtr, CQCVDQryAIndexValuationField.getCPtr(pQryAIndexValuationField), nRequestID);
  }

  /// <summary>
  /// Balance sheet, income and cash flow queries each take separate field types and native entries.
  /// </summary>
  public virtual int ReqQryAShareBalanceSheet(CQCVDQryAShareBalanceSheetField pQryAShareBalanceSheetField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareBalanceSheet(swigCPtr, CQCVDQryAShareBalanceSheetField.getCPtr(pQryAShareBalanceSheetField), nRequestID);
  }

  public virtual int ReqQryAShareIncome(CQCVDQryAShareIncomeField pQryAShareIncomeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareIncome(swigCPtr, CQCVDQryAShareIncomeField.getCPtr(pQryAShareIncomeField), nRequestID);
  }

  public virtual int ReqQryAShareCashFlow(CQCVDQryAShareCashFlowField pQryAShareCashFlowField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareCashFlow(swigCPtr, CQCVDQryAShareCashFlowField.getCPtr(pQryAShareCashFlowField), nRequestID);
  }

  public virtual int ReqQryIndustryClassInfo(CQCVDQryIndustryClassInfoField pQryIndustryClassInfoField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryClassInfo(swigCPtr, CQCVDQryIndustryClassInfoField.getCPtr(pQryIndustryClassInfoField), nRequestID);
  }

  public virtual int ReqQrySTAShareDescription(CQCVDQrySTAShareDescriptionField pQrySTAShareDescriptionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQrySTAShareDescription(swigCPtr, CQCVDQrySTAShareDescriptionField.getCPtr(pQrySTAShareDescriptionField), nRequestID);
  }

  /// <summary>
  /// Unlike the id-only subscriptions, this and SubLev2TradeWatch also take a field object, so the
  /// subscription parameters travel in that wrapper. A null field sends a zero handle, and neither
  /// has an unsubscribe counterpart here.
  /// </summary>
  public virtual int SubRtnMarketWatch(CQCVDSubRtnMarketWatchField pSubRtnMarketWatchField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubRtnMarketWatch(swigCPtr, CQCVDSubRtnMarketWatchField.getCPtr(pSubRtnMarketWatchField), nRequestID);
  }

  public virtual int SubLev2TradeWatch(CQCVDSubLev2TradeWatchField pSubLev2TradeWatchField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubLev2TradeWatch(swigCPtr, CQCVDSubLev2TradeWatchField.getCPtr(pSubLev2TradeWatchField), nRequestID);
  }

  /// <summary>
  /// Forwards CQCVDReqQryFingerPrintRegisterRecordField like any other query.
  /// </summary>
  public virtual int ReqQryFingerPrintRegisterRecord(CQCVDReqQryFingerPrintRegisterRecordField pReqQryFingerPrintRegisterRecordField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryFingerPrintRegisterRecord(swigCPtr, CQCVDReqQryFingerPrintRegisterRecordField.getCPtr(pReqQryFingerPrintRegisterRecordField), nRequestID);
  }

  /// <summary>
  /// Three index-value queries for bond, stock and HK stock, each with its own type.
  /// </summary>
  public virtual int ReqQryEsgBondIndexValue(CQCVDQryEsgBondIndexValueField pQryEsgBondIndexValueField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryEsgBondIndexValue(swigCPtr, CQCVDQryEsgBondIndexValueField.getCPtr(pQryEsgBondIndexValueField), nRequestID);
  }

  public virtual int ReqQryEsgStockIndexValue(CQCVDQryEsgStockIndexValueField pQryEsgStockIndexValueField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryEsgStockIndexValue(swigCPtr, CQCVDQryEsgStockIndexValueField.getCPtr(pQryEsgStockIndexValueField), nRequestID);
  }

  public virtual int ReqQryEsgHKStockIndexValue(CQCVDQryEsgHKStockIndexValueField pQryEsgHKStockIndexValueField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryEsgHKStockIndexValue(swigCPtr, CQCVDQryEsgHKStockIndexValueField.getCPtr(pQryEsgHKStockIndexValueField), nRequestID);
  }

  /// <summary>
  /// Exchange and security subscription pair with no request id, the same shape as
  /// SubscribeStockIndexData but with separate native entries.
  /// </summary>
  public virtual int SubscribeRapidSecurityIndexData(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRapidSecurityIndexData(swigCPtr, ExchangeID, SecurityID);
  }

  public virtual int UnSubscribeRapidSecurityIndexData(char ExchangeID, string SecurityID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRapidSecurityIndexData(swigCPtr, ExchangeID, SecurityID);
  }

  /// <summary>
  /// Minute K-line queries for industry and conception indices take separate types. The stock
  /// variant comes after the hottest-topN pair.
  /// </summary>
  public virtual int ReqQryIndustryIndexMinKData(CQCVDQryIndustryIndexMinKDataField pQryIndustryIndexMinKDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryIndexMinKData(swigCPtr, CQCVDQryIndustryIndexMinKDataField.getCPtr(pQryIndustryIndexMinKDataField), nRequestID);
  }

  public virtual int ReqQryConceptionIndexMinKData(CQCVDQryConceptionIndexMinKDataField pQryConceptionIndexMinKDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionIndexMinKData(swigCPtr, CQCVDQryConceptionIndexMinKDataField.getCPtr(pQryConceptionIndexMinKDataField), nRequestID);
  }

  /// <summary>
  /// Four methods share CQCVDQryIndexUpDownTopNDataField. Category and direction are picked by the
  /// native entry called, so one field object can be reused across all four.
  /// </summary>
  public virtual int ReqQryIndustryIndexUpTopNData(CQCVDQryIndexUpDownTopNDataField pQryIndexUpDownTopNDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryIndexUpTopNData(swigCPtr, CQCVDQryIndexUpDownTopNDataField.getCPtr(pQryIndexUpDownTopNDataField), nRequestID);
  }

  /// <summary>
  /// Industry downward variant of the shared top-N type, with the same field object accepted.
  /// </summary>
  public virtual int ReqQryIndustryIndexDownTopNData(CQCVDQryIndexUpDownTopNDataField pQryIndexUpDownTopNDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryIndexDownTopNData(swigCPtr, CQCVDQryIndexUpDownTopNDataField.getCPtr(pQryIndexUpDownTopNDataField), nRequestID);
  }

  /// <summary>
  /// Conception upward variant, again reusing CQCVDQryIndexUpDownTopNDataField.
  /// </summary>
  public virtual int ReqQryConceptionIndexUpTopNData(CQCVDQryIndexUpDownTopNDataField pQryIndexUpDownTopNDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionIndexUpTopNData(swigCPtr, CQCVDQryIndexUpDownTopNDataField.getCPtr(pQryIndexUpDownTopNDataField), nRequestID);
  }

  /// <summary>
  /// Last of the four shared-type top-N queries.
  /// </summary>
  public virtual int ReqQryConceptionIndexDownTopNData(CQCVDQryIndexUpDownTopNDataField pQryIndexUpDownTopNDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionIndexDownTopNData(swigCPtr, CQCVDQryIndexUpDownTopNDataField.getCPtr(pQryIndexUpDownTopNDataField), nRequestID);
  }

  /// <summary>
  /// Takes only a request id, with no field object. The hottest lists need nothing beyond the
  /// handle and id on this side.
  /// </summary>
  public virtual int ReqQryIndustryIndexHottestTopNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryIndustryIndexHottestTopNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Conception counterpart, also id-only.
  /// </summary>
  public virtual int ReqQryConceptionIndexHottestTopNData(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryConceptionIndexHottestTopNData(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Stock-level minute K-line query with its own CQCVDQryStockIndexMinKDataField.
  /// </summary>
  public virtual int ReqQryStockIndexMinKData(CQCVDQryStockIndexMinKDataField pQryStockIndexMinKDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryStockIndexMinKData(swigCPtr, CQCVDQryStockIndexMinKDataField.getCPtr(pQryStockIndexMinKDataField), nRequestID);
  }

  /// <summary>
  /// Begins a run of single-forward reference queries on related securities, fund tracking, bond
  /// amount, float share and capitalization, each with its own type.
  /// </summary>
  public virtual int ReqQryAHRelatedSecurities(CQCVDQryAHRelatedSecuritiesField pQryAHRelatedSecuritiesField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAHRelatedSecurities(swigCPtr, CQCVDQryAHRelatedSecuritiesField.getCPtr(pQryAHRelatedSecuritiesField), nRequestID);
  }

  public virtual int ReqQryChinaMutualFundTrackingIndex(CQCVDQryChinaMutualFundTrackingIndexField pQryChinaMutualFundTrackingIndexField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaMutualFundTrackingIndex(swigCPtr, CQCVDQryChinaMutualFundTrackingIndexField.getCPtr(pQryChinaMutualFundTrackingIndexField), nRequestID);
  }

  public virtual int ReqQryCBondAmount(CQCVDQryCBondAmountField pQryCBondAmountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryCBondAmount(swigCPtr, CQCVDQryCBondAmountField.getCPtr(pQryCBondAmountField), nRequestID);
  }

  public virtual int ReqQryChinaMutualFundFloatShare(CQCVDQryChinaMutualFundFloatShareField pQryChinaMutualFundFloatShareField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryChinaMutualFundFloatShare(swigCPtr, CQCVDQryChinaMutualFundFloatShareField.getCPtr(pQryChinaMutualFundFloatShareField), nRequestID);
  }

  public virtual int ReqQryAShareCapitalization(CQCVDQryAShareCapitalizationField pQryAShareCapitalizationField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareCapitalization(swigCPtr, CQCVDQryAShareCapitalizationField.getCPtr(pQryAShareCapitalizationField), nRequestID);
  }

  /// <summary>
  /// Rating consensus, yield, consensus data, industry class, month weight, estimates, rating and
  /// staff structure follow, each forwarding one distinct field type.
  /// </summary>
  public virtual int ReqQryAShareStockRatingConsus(CQCVDQryAShareStockRatingConsusField pQryAShareStockRatingConsusField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareStockRatingConsus(swigCPtr, CQCVDQryAShareStockRatingConsusField.getCPtr(pQryAShareStockRatingConsusField), nRequestID);
  }

  public virtual int ReqQryAShareYield(CQCVDQryAShareYieldField pQryAShareYieldField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareYield(swigCPtr, CQCVDQryAShareYieldField.getCPtr(pQryAShareYieldField), nRequestID);
  }

  public virtual int ReqQryAShareConsensusData(CQCVDQryAShareConsensusDataField pQryAShareConsensusDataField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareConsensusData(swigCPtr, CQCVDQryAShareConsensusDataField.getCPtr(pQryAShareConsensusDataField), nRequestID);
  }

  public virtual int ReqQryAShareIndustriesClassCITICS(CQCVDQryAShareIndustriesClassCITICSField pQryAShareIndustriesClassCITICSField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareIndustriesClassCITICS(swigCPtr, CQCVDQryAShareIndustriesClassCITICSField.getCPtr(pQryAShareIndustriesClassCITICSField), nRequestID);
  }

  public virtual int ReqQryAIndexMonthWeight(CQCVDQryAIndexMonthWeightField pQryAIndexMonthWeightField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAIndexMonthWeight(swigCPtr, CQCVDQryAIndexMonthWeightField.getCPtr(pQryAIndexMonthWeightField), nRequestID);
  }

  public virtual int ReqQryAShareEarningEst(CQCVDQryAShareEarningEstField pQryAShareEarningEstField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareEarningEst(swigCPtr, CQCVDQryAShareEarningEstField.getCPtr(pQryAShareEarningEstField), nRequestID);
  }

  public virtual int ReqQryAShareStockRating(CQCVDQryAShareStockRatingField pQryAShareStockRatingField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareStockRating(swigCPtr, CQCVDQryAShareStockRatingField.getCPtr(pQryAShareStockRatingField), nRequestID);
  }

  public virtual int ReqQryAShareStaffStructure(CQCVDQryAShareStaffStructureField pQryAShareStaffStructureField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareStaffStructure(swigCPtr, CQCVDQryAShareStaffStructureField.getCPtr(pQryAShareStaffStructureField), nRequestID);
  }

  public virtual int ReqQryAShareST(CQCVDQryAShareSTField pQryAShareSTField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAShareST(swigCPtr, CQCVDQryAShareSTField.getCPtr(pQryAShareSTField), nRequestID);
  }

  /// <summary>
  /// The stock and credit node-position queries take separate types even though their names differ
  /// only in the last word.
  /// </summary>
  public virtual int ReqQryInvestorNodePosStock(CQCVDQryInvestorNodePosStockField pQryInvestorNodePosStockField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryInvestorNodePosStock(swigCPtr, CQCVDQryInvestorNodePosStockField.getCPtr(pQryInvestorNodePosStockField), nRequestID);
  }

  public virtual int ReqQryInvestorNodePosCredit(CQCVDQryInvestorNodePosCreditField pQryInvestorNodePosCreditField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryInvestorNodePosCredit(swigCPtr, CQCVDQryInvestorNodePosCreditField.getCPtr(pQryInvestorNodePosCreditField), nRequestID);
  }

  public virtual int ReqQryHKshareEvent(CQCVDQryHKshareEventField pQryHKshareEventField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryHKshareEvent(swigCPtr, CQCVDQryHKshareEventField.getCPtr(pQryHKshareEventField), nRequestID);
  }

  /// <summary>
  /// Last reference query before the option trading block.
  /// </summary>
  public virtual int ReqQryAIndexMembers(CQCVDQryAIndexMembersField pQryAIndexMembersField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryAIndexMembers(swigCPtr, CQCVDQryAIndexMembersField.getCPtr(pQryAIndexMembersField), nRequestID);
  }

  /// <summary>
  /// Begins the option account queries. Each uses a CQCVDOption field type that mirrors a
  /// plain-group type under the same parameter name.
  /// </summary>
  public virtual int ReqQryOptionInvestor(CQCVDOptionQryInvestorField pQryInvestorField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionInvestor(swigCPtr, CQCVDOptionQryInvestorField.getCPtr(pQryInvestorField), nRequestID);
  }

  public virtual int ReqQryOptionShareholderAccount(CQCVDOptionQryShareholderAccountField pQryShareholderAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionShareholderAccount(swigCPtr, CQCVDOptionQryShareholderAccountField.getCPtr(pQryShareholderAccountField), nRequestID);
  }

  public virtual int ReqQryOptionTradingAccount(CQCVDOptionQryTradingAccountField pQryTradingAccountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionTradingAccount(swigCPtr, CQCVDOptionQryTradingAccountField.getCPtr(pQryTradingAccountField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDOptionQryOrderField with ReqQryOptionOrderByPage.
  /// </summary>
  public virtual int ReqQryOptionOrder(CQCVDOptionQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionOrder(swigCPtr, CQCVDOptionQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  /// <summary>
  /// Shares CQCVDOptionQryTradeField with ReqQryOptionTradeByPage.
  /// </summary>
  public virtual int ReqQryOptionTrade(CQCVDOptionQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionTrade(swigCPtr, CQCVDOptionQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  public virtual int ReqQryOptionPosition(CQCVDOptionQryPositionField pQryPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionPosition(swigCPtr, CQCVDOptionQryPositionField.getCPtr(pQryPositionField), nRequestID);
  }

  public virtual int ReqQryOptionFundTransferDetail(CQCVDOptionQryFundTransferDetailField pQryFundTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionFundTransferDetail(swigCPtr, CQCVDOptionQryFundTransferDetailField.getCPtr(pQryFundTransferDetailField), nRequestID);
  }

  public virtual int ReqQryOptionPositionTransferDetail(CQCVDOptionQryPositionTransferDetailField pQryPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionPositionTransferDetail(swigCPtr, CQCVDOptionQryPositionTransferDetailField.getCPtr(pQryPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// Takes CQCVDOptionQryCancelOrderField, a cancel-specific type, whereas the credit cancel-order
  /// query uses an order-action type. ReqQryOptionCancelOrderByPage takes this same type.
  /// </summary>
  public virtual int ReqQryOptionCancelOrder(CQCVDOptionQryCancelOrderField pQryCancelOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCancelOrder(swigCPtr, CQCVDOptionQryCancelOrderField.getCPtr(pQryCancelOrderField), nRequestID);
  }

  /// <summary>
  /// Option by-page variants reuse their partners' field types, as in the plain and credit groups.
  /// </summary>
  public virtual int ReqQryOptionOrderByPage(CQCVDOptionQryOrderField pQryOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionOrderByPage(swigCPtr, CQCVDOptionQryOrderField.getCPtr(pQryOrderField), nRequestID);
  }

  public virtual int ReqQryOptionCancelOrderByPage(CQCVDOptionQryCancelOrderField pQryCancelOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCancelOrderByPage(swigCPtr, CQCVDOptionQryCancelOrderField.getCPtr(pQryCancelOrderField), nRequestID);
  }

  public virtual int ReqQryOptionTradeByPage(CQCVDOptionQryTradeField pQryTradeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionTradeByPage(swigCPtr, CQCVDOptionQryTradeField.getCPtr(pQryTradeField), nRequestID);
  }

  /// <summary>
  /// Conditional order and its cancel query take CQCVDOptionQryCondOrderField and
  /// CQCVDOptionQryCancelCondOrderField.
  /// </summary>
  public virtual int ReqQryOptionCondOrder(CQCVDOptionQryCondOrderField pQryCondOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCondOrder(swigCPtr, CQCVDOptionQryCondOrderField.getCPtr(pQryCondOrderField), nRequestID);
  }

  public virtual int ReqQryOptionCancelCondOrder(CQCVDOptionQryCancelCondOrderField pQryCancelCondOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCancelCondOrder(swigCPtr, CQCVDOptionQryCancelCondOrderField.getCPtr(pQryCancelCondOrderField), nRequestID);
  }

  /// <summary>
  /// Position and amount limit queries are separate methods with separate types,
  /// CQCVDOptionQryInvestorLimitPositionField and CQCVDOptionQryInvestorLimitAmountField.
  /// </summary>
  public virtual int ReqQryOptionInvestorLimitPosition(CQCVDOptionQryInvestorLimitPositionField pQryInvestorLimitPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionInvestorLimitPosition(swigCPtr, CQCVDOptionQryInvestorLimitPositionField.getCPtr(pQryInvestorLimitPositionField), nRequestID);
  }

  public virtual int ReqQryOptionOrderFundDetail(CQCVDOptionQryOrderFundDetailField pQryOrderFundDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionOrderFundDetail(swigCPtr, CQCVDOptionQryOrderFundDetailField.getCPtr(pQryOrderFundDetailField), nRequestID);
  }

  public virtual int ReqQryOptionTradingNotice(CQCVDOptionQryTradingNoticeField pQryTradingNoticeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionTradingNotice(swigCPtr, CQCVDOptionQryTradingNoticeField.getCPtr(pQryTradingNoticeField), nRequestID);
  }

  /// <summary>
  /// Exercise, lock and lock-position queries each forward a distinct type. Their action
  /// counterparts appear further down.
  /// </summary>
  public virtual int ReqQryOptionExercise(CQCVDOptionQryExerciseField pQryExerciseField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionExercise(swigCPtr, CQCVDOptionQryExerciseField.getCPtr(pQryExerciseField), nRequestID);
  }

  public virtual int ReqQryOptionLock(CQCVDOptionQryLockField pQryLockField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionLock(swigCPtr, CQCVDOptionQryLockField.getCPtr(pQryLockField), nRequestID);
  }

  public virtual int ReqQryOptionLockPosition(CQCVDOptionQryLockPositionField pQryLockPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionLockPosition(swigCPtr, CQCVDOptionQryLockPositionField.getCPtr(pQryLockPositionField), nRequestID);
  }

  public virtual int ReqQryOptionInvestorMarginFee(CQCVDOptionQryInvestorMarginFeeField pQryInvestorMarginFeeField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionInvestorMarginFee(swigCPtr, CQCVDOptionQryInvestorMarginFeeField.getCPtr(pQryInvestorMarginFeeField), nRequestID);
  }

  public virtual int ReqQryOptionStockPositionTransferDetail(CQCVDOptionQryStockPositionTransferDetailField pQryStockPositionTransferDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionStockPositionTransferDetail(swigCPtr, CQCVDOptionQryStockPositionTransferDetailField.getCPtr(pQryStockPositionTransferDetailField), nRequestID);
  }

  /// <summary>
  /// Stock position, comb position and comb position detail queries, each a single forward.
  /// </summary>
  public virtual int ReqQryOptionStockPosition(CQCVDOptionQryStockPositionField pQryStockPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionStockPosition(swigCPtr, CQCVDOptionQryStockPositionField.getCPtr(pQryStockPositionField), nRequestID);
  }

  public virtual int ReqQryOptionCombPosition(CQCVDOptionQryCombPositionField pQryCombPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombPosition(swigCPtr, CQCVDOptionQryCombPositionField.getCPtr(pQryCombPositionField), nRequestID);
  }

  public virtual int ReqQryOptionCombPosDetail(CQCVDOptionQryCombPosDetailField pQryCombPosDetailField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombPosDetail(swigCPtr, CQCVDOptionQryCombPosDetailField.getCPtr(pQryCombPosDetailField), nRequestID);
  }

  public virtual int ReqQryOptionInvestorLimitAmount(CQCVDOptionQryInvestorLimitAmountField pQryInvestorLimitAmountField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionInvestorLimitAmount(swigCPtr, CQCVDOptionQryInvestorLimitAmountField.getCPtr(pQryInvestorLimitAmountField), nRequestID);
  }

  /// <summary>
  /// The comb order action and comb order queries take separate types, as do comb exercise and its
  /// action.
  /// </summary>
  public virtual int ReqQryOptionCombOrderAction(CQCVDOptionQryCombOrderActionField pQryCombOrderActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombOrderAction(swigCPtr, CQCVDOptionQryCombOrderActionField.getCPtr(pQryCombOrderActionField), nRequestID);
  }

  public virtual int ReqQryOptionCombOrder(CQCVDOptionQryCombOrderField pQryCombOrderField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombOrder(swigCPtr, CQCVDOptionQryCombOrderField.getCPtr(pQryCombOrderField), nRequestID);
  }

  public virtual int ReqQryOptionCombExercise(CQCVDOptionQryCombExerciseField pQryCombExerciseField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombExercise(swigCPtr, CQCVDOptionQryCombExerciseField.getCPtr(pQryCombExerciseField), nRequestID);
  }

  public virtual int ReqQryOptionCombExerciseAction(CQCVDOptionQryCombExerciseActionField pQryCombExerciseActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombExerciseAction(swigCPtr, CQCVDOptionQryCombExerciseActionField.getCPtr(pQryCombExerciseActionField), nRequestID);
  }

  /// <summary>
  /// Exercise appointment, then stock disposal and its action query, each with its own type.
  /// </summary>
  public virtual int ReqQryOptionExerciseAppointment(CQCVDOptionQryExerciseAppointmentField pQryExerciseAppointmentField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionExerciseAppointment(swigCPtr, CQCVDOptionQryExerciseAppointmentField.getCPtr(pQryExerciseAppointmentField), nRequestID);
  }

  public virtual int ReqQryOptionStockDisposal(CQCVDOptionQryStockDisposalField pQryStockDisposalField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionStockDisposal(swigCPtr, CQCVDOptionQryStockDisposalField.getCPtr(pQryStockDisposalField), nRequestID);
  }

  public virtual int ReqQryOptionStockDisposalAction(CQCVDOptionQryStockDisposalActionField pQryStockDisposalActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionStockDisposalAction(swigCPtr, CQCVDOptionQryStockDisposalActionField.getCPtr(pQryStockDisposalActionField), nRequestID);
  }

  /// <summary>
  /// The lock action and exercise action queries pair with the lock and exercise queries above but
  /// share no field type with them.
  /// </summary>
  public virtual int ReqQryOptionLockAction(CQCVDOptionQryLockActionField pQryLockActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionLockAction(swigCPtr, CQCVDOptionQryLockActionField.getCPtr(pQryLockActionField), nRequestID);
  }

  public virtual int ReqQryOptionExerciseAction(CQCVDOptionQryExerciseActionField pQryExerciseActionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionExerciseAction(swigCPtr, CQCVDOptionQryExerciseActionField.getCPtr(pQryExerciseActionField), nRequestID);
  }

  /// <summary>
  /// Comb security and plain security queries, followed by insufficient covered stock position.
  /// </summary>
  public virtual int ReqQryOptionCombSecurity(CQCVDOptionQryCombSecurityField pQryCombSecurityField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionCombSecurity(swigCPtr, CQCVDOptionQryCombSecurityField.getCPtr(pQryCombSecurityField), nRequestID);
  }

  public virtual int ReqQryOptionSecurity(CQCVDOptionQrySecurityField pQrySecurityField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionSecurity(swigCPtr, CQCVDOptionQrySecurityField.getCPtr(pQrySecurityField), nRequestID);
  }

  public virtual int ReqQryOptionInsufficientCoveredStockPosition(CQCVDOptionQryInsufficientCoveredStockPositionField pQryInsufficientCoveredStockPositionField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqQryOptionInsufficientCoveredStockPosition(swigCPtr, CQCVDOptionQryInsufficientCoveredStockPositionField.getCPtr(pQryInsufficientCoveredStockPositionField), nRequestID);
  }

  /// <summary>
  /// Option counterpart of ReqInquiryCreditJZFundField, with the same Field suffix in the method
  /// and native entry names.
  /// </summary>
  public virtual int ReqInquiryOptionJZFundField(CQCVDOptionReqInquiryJZFundField pQryJZFundField, int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_ReqInquiryOptionJZFundField(swigCPtr, CQCVDOptionReqInquiryJZFundField.getCPtr(pQryJZFundField), nRequestID);
  }

  /// <summary>
  /// Begins the option stream pairs, each id-only with separate subscribe and unsubscribe entries.
  /// Nine kinds follow: position, order, trade, trading account, comb exercise, comb order, stock
  /// disposal, exercise and lock.
  /// </summary>
  public virtual int SubscribeRtnOptionPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionPosition(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionPosition(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionPosition(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Option order stream pair. It is independent of the plain and credit order streams.
  /// </summary>
  public virtual int SubscribeRtnOptionOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionOrder(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionOrder(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Option trade stream, forwarded the same way.
  /// </summary>
  public virtual int SubscribeRtnOptionTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionTrade(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionTrade(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionTrade(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Option trading-account stream pair.
  /// </summary>
  public virtual int SubscribeRtnOptionTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionTradingAccount(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionTradingAccount(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionTradingAccount(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Comb exercise stream. Its query counterpart is ReqQryOptionCombExercise, which shares nothing
  /// with it on this side.
  /// </summary>
  public virtual int SubscribeRtnOptionCombExercise(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionCombExercise(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionCombExercise(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionCombExercise(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Comb order stream pair.
  /// </summary>
  public virtual int SubscribeRtnOptionCombOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionCombOrder(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionCombOrder(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionCombOrder(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Stock disposal stream pair.
  /// </summary>
  public virtual int SubscribeRtnOptionStockDisposal(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionStockDisposal(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionStockDisposal(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionStockDisposal(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Exercise stream pair.
  /// </summary>
  public virtual int SubscribeRtnOptionExercise(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionExercise(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionExercise(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionExercise(swigCPtr, nRequestID);
  }

  /// <summary>
  /// Lock stream pair, the last subscription in the class. Like the others, it stays active until
  /// the matching UnSubscribe is sent.
  /// </summary>
  public virtual int SubscribeRtnOptionLock(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_SubscribeRtnOptionLock(swigCPtr, nRequestID);
  }

  public virtual int UnSubscribeRtnOptionLock(int nRequestID) {
    return pelbelixPINVOKE.CPelbeLix_UnSubscribeRtnOptionLock(swigCPtr, nRequestID);
  }

}

}
