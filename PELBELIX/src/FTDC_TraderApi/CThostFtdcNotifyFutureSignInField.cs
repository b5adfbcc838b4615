/*
 * Wraps a native sign-in notification record with bank, broker, session, error and key fields.
 * Each field is a property that forwards one get or set to thosttraderapiPINVOKE using the held
 * handle. The wrapper keeps no copies of values, so every read is a new native call. Ownership
 * follows swigCMemOwn: the public constructor allocates and owns a record, the internal one wraps
 * a pointer with caller-chosen ownership, and swigRelease gives ownership away. Dispose, the
 * finalizer and swigRelease all go through Dispose(bool), which deletes the record at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcNotifyFutureSignInField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, which keeps the wrapper reachable for the length
  /// of each native call that receives the handle. It is reset to a zero handle once the record is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. Because the field
  /// is protected, derived classes can read and change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the handle is built, so the wrapper is fully formed before
  /// any member can run.
  /// </summary>
  internal CThostFtdcNotifyFutureSignInField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle. A non-null wrapper returns its current handle, which is zero once
  /// it has been disposed or released.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifyFutureSignInField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Worked trace for a wrapper built by the public constructor: the flag is true, so the check
  /// passes and the flag becomes false. Dispose then zeroes the handle without calling the native
  /// delete, and the caller receives the original pointer and must free it. Calling swigRelease
  /// again on the same wrapper throws, since the flag is already false.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifyFutureSignInField obj) {
    if (obj != null) {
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

  /// <summary>
  /// Runs only when Dispose was never called, and frees the record only if the wrapper still owns
  /// it.
  /// </summary>
  ~CThostFtdcNotifyFutureSignInField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, the zero-handle check and the clearing of the flag before the delete together ensure
  /// the native record is deleted at most once. The handle is zeroed even for a non-owning wrapper,
  /// so later calls use a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNotifyFutureSignInField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String properties from here on pass the value to the native setter and return the native
  /// getter's result. How long or null strings are handled is left to thosttraderapiPINVOKE.
  /// </summary>
  public string TradeCode { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeCode_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankBranchID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerBranchID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradeDate { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeDate_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradeTime { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradeTime_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankSerial { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BankSerial_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradingDay { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TradingDay_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Integer and char properties such as this one pass their values straight through the native
  /// call, with no range check in the wrapper.
  /// </summary>
  public int PlateSerial { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// LastFragment is carried as a single char in both directions.
  /// </summary>
  public char LastFragment { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_LastFragment_get(swigCPtr);
      return ret;
    } 
  } 

  public int SessionID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_SessionID_get(swigCPtr);
      return ret;
    } 
  } 

  public int InstallID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_InstallID_get(swigCPtr);
      return ret;
    } 
  } 

  public string UserID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_UserID_get(swigCPtr);
      return ret;
    } 
  } 

  public string Digest { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_Digest_get(swigCPtr);
      return ret;
    } 
  } 

  public string CurrencyID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  } 

  public string DeviceID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_DeviceID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerIDByBank { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  } 

  public string OperNo { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_OperNo_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// RequestID, TID and ErrorID are plain ints with the same direct get and set path as the other
  /// fields.
  /// </summary>
  public int RequestID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_RequestID_get(swigCPtr);
      return ret;
    } 
  } 

  public int TID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_TID_get(swigCPtr);
      return ret;
    } 
  } 

  public int ErrorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_ErrorID_get(swigCPtr);
      return ret;
    } 
  } 

  public string ErrorMsg { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// The two key properties at the end use the same plain get and set path as every other field;
  /// the wrapper does nothing extra to their values.
  /// </summary>
  public string PinKey { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_PinKey_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_PinKey_get(swigCPtr);
      return ret;
    } 
  } 

  public string MacKey { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_MacKey_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignInField_MacKey_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CThostFtdcNotifyFutureSignInField() : this(thosttraderapiPINVOKE.new_CThostFtdcNotifyFutureSignInField(), true) {
  }

}

}
