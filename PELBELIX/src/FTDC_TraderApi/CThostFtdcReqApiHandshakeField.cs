/*
 * Wraps a native handshake-request struct in a managed object. The public constructor asks the
 * native side for a new instance and takes ownership of it. Property reads and writes go straight
 * through the held pointer, and Dispose or the finalizer frees the native instance only when this
 * object owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcReqApiHandshakeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcReqApiHandshakeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcReqApiHandshakeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native instance to the caller. Clearing the flag before Dispose makes
  /// Dispose drop the pointer without deleting it, and the saved handle is returned; a null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcReqApiHandshakeField obj) {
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

  ~CThostFtdcReqApiHandshakeField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcReqApiHandshakeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CryptoKeyVersion {
    set {
      thosttraderapiPINVOKE.CThostFtdcReqApiHandshakeField_CryptoKeyVersion_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcReqApiHandshakeField_CryptoKeyVersion_get(swigCPtr);
    } 
  }

  public CThostFtdcReqApiHandshakeField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqApiHandshakeField(), true) {
  }

}

}
