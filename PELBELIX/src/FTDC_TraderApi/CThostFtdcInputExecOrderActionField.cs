/*
 * Wraps one native record for an exec-order action behind a pointer, and exposes its fields as C#
 * properties whose get and set each call a native accessor in thosttraderapiPINVOKE. No field
 * value is kept on the C# side, so every read returns whatever the native record holds at that
 * moment. The ownership flag decides whether Dispose or the finalizer deletes the record.
 * swigRelease passes that duty to a caller, and getCPtr lends the pointer without changing who
 * owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInputExecOrderActionField : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable while the pointer is inside a native call;
  /// it becomes a zero handle once disposed, which is how Dispose sees that it already ran.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false some other code frees the record, and
  /// Dispose only drops the handle.
  /// </summary>
  internal CThostFtdcInputExecOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to native calls that take this record; a null object maps to a zero
  /// handle instead of throwing, and ownership stays with this wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInputExecOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership and throws if this wrapper does not own the memory. The flag is cleared
  /// before Dispose, so Dispose zeroes the handle without deleting, and the saved pointer is
  /// returned for the caller to free.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInputExecOrderActionField obj) {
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
  /// Runs only if Dispose was never called, and is then the sole path that deletes an owned record.
  /// </summary>
  ~CThostFtdcInputExecOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from making a second pass once the record has been released here.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes the check and the reset. With two Dispose calls, the first deletes an
    // owned record and zeroes the handle, and the second finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so the record cannot be deleted again even if the
          // delete call fails.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputExecOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every property here, this reads and writes straight through to native memory on each
  /// access, so setting and then reading it costs two native calls.
  /// </summary>
  public int ExecOrderActionRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ExecOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char goes across as-is; this wrapper does no check on which flag values are valid.
  /// </summary>
  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInputExecOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so callers should Dispose it or leave it to the
  /// finalizer.
  /// </summary>
  public CThostFtdcInputExecOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputExecOrderActionField(), true) {
  }

}

}
