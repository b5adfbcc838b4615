/*
 * Gives managed code access to one native record that holds an address string and two integers,
 * and each property reads or writes the native field on every call. The public constructor
 * allocates and owns the record, while the internal one may only borrow a pointer. Dispose, the
 * finalizer and swigRelease all zero the handle, so the native delete happens at most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcFrontInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcFrontInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcFrontInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcFrontInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose sees the flag already false, so it only zeroes this wrapper's handle and leaves
      // the native record to the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcFrontInfoField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcFrontInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get reads the native field again, so a string read earlier does not reflect later sets.
  /// </summary>
  public string FrontAddr {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontInfoField_FrontAddr_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcFrontInfoField_FrontAddr_get(swigCPtr);
      return ret;
    } 
  }

  public int QryFreq {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontInfoField_QryFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcFrontInfoField_QryFreq_get(swigCPtr);
      return ret;
    } 
  }

  public int FTDPkgFreq {
    set {
      thosttraderapiPINVOKE.CThostFtdcFrontInfoField_FTDPkgFreq_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcFrontInfoField_FTDPkgFreq_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcFrontInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcFrontInfoField(), true) {
  }

}

}
