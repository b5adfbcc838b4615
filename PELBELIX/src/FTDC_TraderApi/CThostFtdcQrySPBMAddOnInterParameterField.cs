/*
 * Exposes a native record's ExchangeID, Leg1ProdFamilyCode and Leg2ProdFamilyCode as string
 * properties, each forwarding to thosttraderapiPINVOKE with the wrapped handle. Lifetime is
 * governed by swigCMemOwn and swigCPtr together: a nonzero handle plus the owner flag means
 * Dispose will delete the record. swigRelease hands the pointer out and leaves the wrapper empty,
 * with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQrySPBMAddOnInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used where a pointer already exists. Passing cMemoryOwn false makes this a view whose Dispose
  /// never deletes the native record.
  /// </summary>
  internal CThostFtdcQrySPBMAddOnInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMAddOnInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper the flag goes to false, Dispose zeroes the handle without
  /// deleting, and the caller gets back the old pointer as the new owner. A borrowed wrapper throws
  /// ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySPBMAddOnInterParameterField obj) {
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
  /// Runs the same release path as Dispose when the wrapper is collected without an explicit
  /// Dispose call.
  /// </summary>
  ~CThostFtdcQrySPBMAddOnInterParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second Dispose does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMAddOnInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes go straight to the native record each time; no copy is kept on the managed
  /// side.
  /// </summary>
  public string Leg1ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySPBMAddOnInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQrySPBMAddOnInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMAddOnInterParameterField(), true) {
  }

}

}
