/*
 * Keeps a handle to a native record and maps its ExchangeID, InstrumentID and ProdFamilyCode
 * fields to string properties through thosttraderapiPINVOKE getter and setter calls. The record is
 * created by the public constructor or adopted through the internal one. It is freed by Dispose or
 * the finalizer only while swigCPtr is nonzero and swigCMemOwn is set. After Dispose or
 * swigRelease, swigCPtr holds IntPtr.Zero, and that zero handle is what each accessor then passes
 * on.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySPBMFutureParameterField : IDisposable {
  /// <summary>
  /// Replaced by a zero HandleRef on disposal, which is how repeated Dispose calls detect that the
  /// work is done.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMFutureParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass this record to native calls without changing who owns it.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQrySPBMFutureParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQrySPBMFutureParameterField obj) {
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
  /// Finalizer path: if Dispose was never called, the native record is still deleted when the
  /// object is collected, provided the wrapper owns it.
  /// </summary>
  ~CThostFtdcQrySPBMFutureParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete call means that, if delete throws, a later Dispose finds
  /// the flag false and only zeroes the handle rather than deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMFutureParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMFutureParameterField_ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record belongs to this wrapper, so the caller must Dispose it or leave it to
  /// the finalizer.
  /// </summary>
  public CThostFtdcQrySPBMFutureParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMFutureParameterField(), true) {
  }

}

}
