/*
 * Wraps a native product-group record: swigCPtr holds its address, and swigCMemOwn says whether
 * this object frees it. The five string properties each forward to a thosttraderapiPINVOKE
 * accessor with swigCPtr, so every read and write reaches native memory. The public constructor
 * allocates and owns a record; Dispose or the finalizer deletes it at most once, and swigRelease
 * passes it to the caller without deleting it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcProductGroupField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcProductGroupField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcProductGroupField obj) {
    // A null wrapper yields a zero handle, so callers can pass null through without a check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. For an owned wrapper the flag is cleared, Dispose then only zeroes
  /// swigCPtr, and the caller receives the old handle; a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcProductGroupField obj) {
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

  ~CThostFtdcProductGroupField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // After the first call the handle is zero, so repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcProductGroupField(swigCPtr);
        }
        // Cleared even for a non-owning wrapper, which never deletes the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductGroupField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductGroupField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductGroupField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductGroupField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductGroupField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductGroupField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductGroupField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductGroupField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductGroupField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductGroupField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, so it must be disposed or left to the finalizer to be freed.
  /// </summary>
  public CThostFtdcProductGroupField() : this(thosttraderapiPINVOKE.new_CThostFtdcProductGroupField(), true) {
  }

}

}
