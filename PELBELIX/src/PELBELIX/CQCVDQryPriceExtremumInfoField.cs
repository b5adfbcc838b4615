/*
 * Wraps a native query record of a trading day, begin and end time strings, an exchange character,
 * a security identifier and two int paging fields. Properties pass straight through to
 * pelbelixPINVOKE accessors that take swigCPtr. Dispose and the finalizer share one locked routine
 * that deletes an owned record and zeroes the handle, so later Dispose calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPriceExtremumInfoField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryPriceExtremumInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle without changing ownership. Unlike after swigRelease, the wrapper
  /// still deletes the record when disposed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryPriceExtremumInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPriceExtremumInfoField obj) {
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

  ~CQCVDQryPriceExtremumInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Example with two Dispose calls in a row: the first deletes the record if owned and zeroes
      // the handle; the second finds IntPtr.Zero and returns.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPriceExtremumInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay, BegTime and EndTime are strings with no parsing here. The native accessors receive
  /// them as passed.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string BegTime {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_BegTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_BegTime_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_EndTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryPriceExtremumInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Public construction always creates an owned native record, so disposing this instance deletes
  /// it.
  /// </summary>
  public CQCVDQryPriceExtremumInfoField() : this(pelbelixPINVOKE.new_CQCVDQryPriceExtremumInfoField(), true) {
  }

}

}
