/*
 * Wraps an unmanaged record with many fields through a single handle, swigCPtr, and exposes each
 * field as a property whose get and set call the matching pelbelixPINVOKE accessor with that
 * handle. Nothing is cached, so every read returns what the record holds at that moment and every
 * write lands in it at once. Lifetime follows swigCMemOwn: an owning wrapper deletes the record
 * once, from Dispose or else from the finalizer, and swigRelease passes ownership out and leaves
 * this wrapper with a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditDebtExtendField : IDisposable {
  /// <summary>
  /// Replaced by a zero handle when the wrapper is disposed or released; the zero value is how
  /// Dispose tells that there is nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a subclass can see whether this wrapper owns the record; swigRelease and Dispose
  /// both set it to false before the handle is dropped.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Takes a pointer made elsewhere; with cMemoryOwn false the wrapper only views the record and
    // never deletes it, so the other owner must keep the record alive while this wrapper is used.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditDebtExtendField obj) {
    // Returns the handle without touching ownership, so the wrapper still deletes the record later
    // if it owns it; a null wrapper gives a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditDebtExtendField obj) {
    if (obj != null) {
      // A wrapper that does not own its record cannot give ownership away, so this throws
      // ApplicationException and leaves the wrapper unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer is no longer needed, so it is suppressed; this also
    // holds after swigRelease, which calls this method.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so if this method is reached again the
        // record is not deleted a second time; a handle that is not owned is just dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExtendSerial, ApplySerial, FrontID and SessionID are int fields; each get and set is one
  /// pelbelixPINVOKE call with the current handle, and no value is kept in the wrapper.
  /// </summary>
  public int ExtendSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExtendSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExtendSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single chars here, unlike the string ExchangeID in
  /// CQCVDCreditCustPeriodProfitDataField, so code that copies between the two must convert it.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OldExpireDate and NewExpireDate are plain strings; the wrapper parses neither and does not
  /// compare them.
  /// </summary>
  public string OldExpireDate {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_OldExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_OldExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  public string NewExpireDate {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_NewExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_NewExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExtendStatus is a one-char code written and read as given; the wrapper keeps no list of
  /// allowed values.
  /// </summary>
  public char ExtendStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExtendStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ExtendStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Commisition and AutoRepayInterest are doubles passed through unchanged, with no rounding in
  /// the wrapper.
  /// </summary>
  public double Commisition {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_Commisition_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_Commisition_get(swigCPtr);
      return ret;
    } 
  }

  public double AutoRepayInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_AutoRepayInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_AutoRepayInterest_get(swigCPtr);
      return ret;
    } 
  }

  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditRepayID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_CreditRepayID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_CreditRepayID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OperateDate, OperateTime and ActiveTime are strings as well, passed through with no parsing.
  /// </summary>
  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTime {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ActiveTime_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditDebtExtendField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditDebtExtendField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record made by new_CQCVDCreditDebtExtendField belongs to this wrapper, so it is deleted on
  /// Dispose; if Dispose is never called, the finalizer deletes it at a later, unspecified time.
  /// </summary>
  public CQCVDCreditDebtExtendField() : this(pelbelixPINVOKE.new_CQCVDCreditDebtExtendField(), true) {
  }

}

}
