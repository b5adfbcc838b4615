/*
 * Wraps a native query record holding one string field, IPAddress, read and written through
 * thosttraderapiPINVOKE with swigCPtr. The public constructor owns what it allocates; Dispose or
 * the finalizer deletes an owned record once, and swigRelease hands the pointer out without
 * deleting.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryAuthForbiddenIPField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryAuthForbiddenIPField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryAuthForbiddenIPField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: after the flag is cleared, Dispose only zeroes swigCPtr, and the caller
  /// receives the old handle. A non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryAuthForbiddenIPField obj) {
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

  ~CThostFtdcQryAuthForbiddenIPField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking prevents two concurrent Dispose calls from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryAuthForbiddenIPField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAuthForbiddenIPField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAuthForbiddenIPField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new record, so a later Dispose frees it.
  /// </summary>
  public CThostFtdcQryAuthForbiddenIPField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryAuthForbiddenIPField(), true) {
  }

}

}
