/*
 * Wraps a natively allocated error record for an exec-order action so that C# code can read and
 * write its fields through thosttraderapiPINVOKE. The object holds only a handle to native memory,
 * and every property call goes straight to native code, so no field value is cached on the managed
 * side. The public constructor allocates a record it owns, while the internal one adopts an
 * existing pointer with ownership chosen by the caller. Native memory is freed by Dispose or the
 * finalizer, and only while this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcErrExecOrderActionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive until a P/Invoke call that receives the handle completes.
  /// It is reset to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record, and false when it only refers to memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing this wrapper leaves the native record untouched.
  /// </summary>
  internal CThostFtdcErrExecOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcErrExecOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The returned handle still points at live memory, but this
  /// wrapper is emptied and will no longer delete it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcErrExecOrderActionField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip the native delete and only zero this wrapper's
      // handle, so the memory behind ptr stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcErrExecOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is unused, since the native record is the only resource. Once the handle is
  /// zero, repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes cleanup so that two concurrent calls cannot both delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcErrExecOrderActionField(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose a no-op, whether or not the record was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards its get and set to a matching native accessor on swigCPtr, so it
  /// reflects the native record at the moment of the call.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int ExecOrderActionRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExecOrderSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ExecOrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Marshalled as a single C# char rather than a string.
  /// </summary>
  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcErrExecOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly allocated record, so Dispose or
  /// finalization deletes it.
  /// </summary>
  public CThostFtdcErrExecOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcErrExecOrderActionField(), true) {
  }

}

}
