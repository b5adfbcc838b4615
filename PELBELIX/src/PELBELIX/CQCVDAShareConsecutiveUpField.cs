/*
 * Wraps a native record holding an exchange, a security, a trading-day range, an up-day count,
 * close prices, a percent series and paging fields, as a managed object. Each property reads or
 * writes one native field through a pelbelixPINVOKE call on the stored handle. The instance also
 * carries a flag saying whether it must delete that native memory. Dispose, the finalizer and
 * swigRelease all zero the handle, so later property calls pass a null pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDAShareConsecutiveUpField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native memory; when false, something else is responsible for
  /// freeing it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDAShareConsecutiveUpField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot free
    // the memory while a call is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDAShareConsecutiveUpField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper never owned the memory, since it
  /// cannot give that away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareConsecutiveUpField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose below only zeroes the handle without deleting,
      // leaving the returned pointer valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDAShareConsecutiveUpField() {
    // False marks the finalizer path, where only the native memory is handled.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to release.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer from racing. The flag is cleared before delete, so
    // a repeated call cannot delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareConsecutiveUpField(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so it stops pointing at memory it
        // never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginTradeDay {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_BeginTradeDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_BeginTradeDay_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTradeDay {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_EndTradeDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_EndTradeDay_get(swigCPtr);
      return ret;
    } 
  }

  public int UpDayNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_UpDayNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_UpDayNum_get(swigCPtr);
      return ret;
    } 
  }

  public double BeginClosePrice {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_BeginClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_BeginClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double EndClosePrice {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_EndClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_EndClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string PriceUpPercentsSeries {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PriceUpPercentsSeries_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PriceUpPercentsSeries_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageTotal and PageLocate are passed straight to native ints, with no range check on this side.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsecutiveUpField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so memory allocated here is owned and later freed by Dispose or the finalizer.
  /// </summary>
  public CQCVDAShareConsecutiveUpField() : this(pelbelixPINVOKE.new_CQCVDAShareConsecutiveUpField(), true) {
  }

}

}
