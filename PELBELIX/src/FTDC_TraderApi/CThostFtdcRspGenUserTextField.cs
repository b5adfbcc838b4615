/*
 * Wraps a native record holding a single integer sequence field, with the same ownership and
 * disposal rules as the other record wrappers. An owned record is deleted once by Dispose or the
 * finalizer, and a borrowed one is only detached.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

public class CThostFtdcRspGenUserTextField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRspGenUserTextField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRspGenUserTextField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRspGenUserTextField obj) {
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

  ~CThostFtdcRspGenUserTextField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRspGenUserTextField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Goes to native memory on every get and set, with no cached copy.
  /// </summary>
  public int UserTextSeq {
    set {
      thosttraderapiPINVOKE.CThostFtdcRspGenUserTextField_UserTextSeq_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRspGenUserTextField_UserTextSeq_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record and takes ownership, so disposing this instance frees it.
  /// </summary>
  public CThostFtdcRspGenUserTextField() : this(thosttraderapiPINVOKE.new_CThostFtdcRspGenUserTextField(), true) {
  }

}

}
