namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record holding a TopicID integer and two strings, reserve1 and
/// InstrumentID, each read and written through native accessors on the stored pointer. Callers
/// create it with the public constructor, fill its fields, and pass its pointer to native code
/// through getCPtr. Dispose then frees the record if this wrapper owns it.
/// </summary>
public class CThostFtdcQryMulticastInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMulticastInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive an empty argument instead of
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryMulticastInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMulticastInstrumentField obj) {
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

  ~CThostFtdcQryMulticastInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both deleting the same record. Zeroing the
    // handle afterwards turns every later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryMulticastInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int TopicID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_TopicID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_TopicID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_reserve1_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryMulticastInstrumentField_InstrumentID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryMulticastInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMulticastInstrumentField(), true) {
  }

}
}
