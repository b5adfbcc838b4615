/*
 * Wraps a native sign-out notification record. Its fields are those of the sign-in wrapper, with
 * the same names and types, but without the two key fields. Each property forwards one get or set
 * call to thosttraderapiPINVOKE with the held handle, and no values are kept in the wrapper.
 * Lifetime is governed by swigCMemOwn: Dispose, the finalizer and swigRelease all route through
 * Dispose(bool), which deletes an owned record once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcNotifyFutureSignOutField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays reachable during
  /// each native call made with it. It becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must delete the native record. It is cleared by swigRelease and
  /// by the first Dispose that deletes.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrapping with cMemoryOwn false leaves deletion to whoever allocated the record. Wrapping with
  /// true makes this wrapper delete it.
  /// </summary>
  internal CThostFtdcNotifyFutureSignOutField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper by substituting a zero handle for it.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcNotifyFutureSignOutField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership. Clearing the flag before Dispose is what stops the delete, so the
  /// returned pointer still refers to a live native record. A non-owning wrapper throws because it
  /// has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcNotifyFutureSignOutField obj) {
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
  /// Finalization path, used only when Dispose was never called.
  /// </summary>
  ~CThostFtdcNotifyFutureSignOutField() {
    Dispose(false);
  }

  /// <summary>
  /// After Dispose, finalization is suppressed; a repeat call is harmless because the handle is
  /// already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the instance lock, an owned record is deleted once. The flag is cleared first and the
  /// handle is zeroed afterwards, so any later Dispose or finalizer run skips the whole block.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcNotifyFutureSignOutField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields pass through to the native setter and getter unchanged by the wrapper.
  /// </summary>
  public string TradeCode { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeCode_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankBranchID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerBranchID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerBranchID_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradeDate { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeDate_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradeTime { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradeTime_get(swigCPtr);
      return ret;
    } 
  } 

  public string BankSerial { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankSerial_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BankSerial_get(swigCPtr);
      return ret;
    } 
  } 

  public string TradingDay { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TradingDay_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Integer and char fields are passed by value through the native calls, with no checks in the
  /// wrapper.
  /// </summary>
  public int PlateSerial { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_PlateSerial_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_PlateSerial_get(swigCPtr);
      return ret;
    } 
  } 

  public char LastFragment { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_LastFragment_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_LastFragment_get(swigCPtr);
      return ret;
    } 
  } 

  public int SessionID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_SessionID_get(swigCPtr);
      return ret;
    } 
  } 

  public int InstallID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_InstallID_get(swigCPtr);
      return ret;
    } 
  } 

  public string UserID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_UserID_get(swigCPtr);
      return ret;
    } 
  } 

  public string Digest { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_Digest_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_Digest_get(swigCPtr);
      return ret;
    } 
  } 

  public string CurrencyID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  } 

  public string DeviceID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_DeviceID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_DeviceID_get(swigCPtr);
      return ret;
    } 
  } 

  public string BrokerIDByBank { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerIDByBank_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_BrokerIDByBank_get(swigCPtr);
      return ret;
    } 
  } 

  public string OperNo { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_OperNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_OperNo_get(swigCPtr);
      return ret;
    } 
  } 

  public int RequestID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_RequestID_get(swigCPtr);
      return ret;
    } 
  } 

  public int TID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_TID_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// ErrorID and ErrorMsg are read and written like any other field; the wrapper does not act on
  /// their values.
  /// </summary>
  public int ErrorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_ErrorID_get(swigCPtr);
      return ret;
    } 
  } 

  public string ErrorMsg { 
    set {
      thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcNotifyFutureSignOutField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  } 

  /// <summary>
  /// Allocates a new native record with ownership set to true, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public CThostFtdcNotifyFutureSignOutField() : this(thosttraderapiPINVOKE.new_CThostFtdcNotifyFutureSignOutField(), true) {
  }

}

}
