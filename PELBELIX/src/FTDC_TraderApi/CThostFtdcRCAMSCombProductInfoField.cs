/*
 * Wraps one native record through a handle and exposes five text fields, whose getters and setters
 * each call into thosttraderapiPINVOKE with that handle, so no field value is kept in the managed
 * object. The wrapper either owns the native memory, when built by its public constructor, or only
 * points at memory owned elsewhere; swigCMemOwn records which. Dispose, the finalizer and
 * swigRelease all go through Dispose(bool), which frees the native record at most once and then
 * zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSCombProductInfoField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSCombProductInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRCAMSCombProductInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSCombProductInfoField obj) {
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

  ~CThostFtdcRCAMSCombProductInfoField() {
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
          // Clearing the ownership flag before the delete call means a repeated Dispose, or the
          // finalizer after an explicit Dispose, never frees the same record twice.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcRCAMSCombProductInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductID_get(swigCPtr);
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_CombProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_CombProductID_get(swigCPtr);
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper is responsible for freeing
  /// it.
  /// </summary>
  public CThostFtdcRCAMSCombProductInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcRCAMSCombProductInfoField(), true) {
  }

}

}
