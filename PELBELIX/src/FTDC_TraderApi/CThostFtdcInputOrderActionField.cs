/*
 * Exposes one native CThostFtdcInputOrderActionField record as a disposable object whose
 * properties each forward to a thosttraderapiPINVOKE get or set function, keyed by swigCPtr. No
 * field value is cached in the wrapper: every write goes straight to native memory, and every read
 * fetches it again. The public constructor allocates an owned record and the internal one adopts
 * an existing pointer. Dispose, the finalizer and swigCMemOwn together make sure the native delete
 * runs at most once per owned record.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputOrderActionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInputOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is recorded before the handle is built. HandleRef ties the wrapper to the pointer,
    // so the wrapper stays reachable, and is not finalized, while a native call that received
    // swigCPtr is still running.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Trace for an owned record: the first Dispose sees a nonzero handle with swigCMemOwn true,
    // clears the flag, deletes the record and stores a zero handle. A second Dispose, or a late
    // finalizer, sees the zero handle and returns without doing anything.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter calls the native setter at once with no batching, so assigning BrokerID twice makes
  /// two native calls.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderActionRef is an int, while OrderRef further down is a string, so the two reference fields
  /// are set through different native function types.
  /// </summary>
  public int OrderActionRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID is stored as given. The wrapper neither generates nor increments it, so callers
  /// supply their own value.
  /// </summary>
  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID and SessionID are separate ints, each read and written on its own native call, with no
  /// check linking them.
  /// </summary>
  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ActionFlag is a single C# char. The wrapper passes any char to the native setter without
  /// comparing it against a list of codes.
  /// </summary>
  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is a double passed as given, with no rounding on the managed side; for example,
  /// 3500.5 reaches the native setter unchanged.
  /// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Negative VolumeChange values pass through the wrapper unchecked, like every int field here.
  /// </summary>
  public int VolumeChange {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_VolumeChange_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_VolumeChange_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IPAddress and MacAddress are plain strings, and no format check is made before they are handed
  /// to the native setter.
  /// </summary>
  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so disposing this object deletes it.
  /// </summary>
  public CThostFtdcInputOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputOrderActionField(), true) {
  }

}

}
