/*
 * Wraps one native CThostFtdcInputOrderField record so managed code can fill it field by field,
 * using properties that call thosttraderapiPINVOKE get and set functions with swigCPtr. The
 * wrapper keeps no managed copy of any field and checks nothing: values of every type go straight
 * to native memory, and each read fetches the current native value. A record made by the public
 * constructor is owned and is freed by Dispose or the finalizer. A record adopted through the
 * internal constructor is freed only if cMemoryOwn was true.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputOrderField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputOrderField : IDisposable {
  /// <summary>
  /// swigCPtr is the only link to the native record. Every property and getCPtr read it, and
  /// Dispose replaces it with a zero handle, which later property calls then pass on unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// swigCMemOwn is protected, so a subclass can see and change ownership. Dispose tests it inside
  /// the lock and clears it before calling the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInputOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands this record's handle to other wrapper code. A null object becomes IntPtr.Zero rather
  /// than causing a dereference.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInputOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose(bool) does the same work whether it is called from Dispose() or from the finalizer. A
  /// non-owned record only has its handle zeroed, and the native delete is skipped.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each setter calls the native setter immediately, so the order of assignments is the order of
  /// native writes.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef is a string in this record, unlike int fields such as RequestID, so callers build the
  /// text themselves.
  /// </summary>
  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderPriceType, Direction, TimeCondition, VolumeCondition, ContingentCondition and
  /// ForceCloseReason are single C# chars. The wrapper accepts any char without checking it.
  /// </summary>
  public char OrderPriceType {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is a double with no managed rounding or range check; for example, 0 or a negative
  /// value is passed on as given.
  /// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal and MinVolume are independent ints. The wrapper never compares them, so a
  /// MinVolume larger than VolumeTotalOriginal is accepted here.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// GTDDate is a plain string, with no date parsing or format check before it is handed to the
  /// native setter.
  /// </summary>
  public string GTDDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_GTDDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_GTDDate_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int MinVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ContingentCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_ContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StopPrice is held apart from LimitPrice, and setting one makes no native call for the other.
  /// </summary>
  public double StopPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_StopPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_StopPrice_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsAutoSuspend, UserForceClose and IsSwapOrder are ints rather than bools, so callers pick the
  /// numeric values themselves and no conversion is applied.
  /// </summary>
  public int IsAutoSuspend {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_IsAutoSuspend_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_IsAutoSuspend_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID is written as given. The wrapper does not assign or increment it between orders.
  /// </summary>
  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int UserForceClose {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSwapOrder {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_IsSwapOrder_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_IsSwapOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, InvestUnitID, AccountID, CurrencyID and ClientID are separate strings, each with
  /// its own native get and set call and no cross-check between them.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IPAddress and MacAddress pass through as plain strings, with no format check on the managed
  /// side.
  /// </summary>
  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings, unlike the single-char flags above, so one value
  /// can carry several characters.
  /// </summary>
  public string CombOffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. The object should be disposed once the record is no
  /// longer needed, or it will be released only when finalized.
  /// </summary>
  public CThostFtdcInputOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputOrderField(), true) {
  }

}

}
