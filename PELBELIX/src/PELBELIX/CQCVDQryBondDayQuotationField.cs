/*
 * Wraps a native query record of a date range, an exchange code, a security code, an order type
 * and two integer counts, reading and writing each value through pelbelixPINVOKE. A handle and an
 * ownership flag together decide whether disposal deletes the native record. getCPtr lends the
 * handle to native calls, and swigRelease hands ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBondDayQuotationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, Dispose only zeroes the handle and leaves the native record alive.
  /// </summary>
  internal CQCVDQryBondDayQuotationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of an
  /// exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryBondDayQuotationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing an unowned wrapper throws, because there is no ownership to pass on.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBondDayQuotationField obj) {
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
  /// This runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDQryBondDayQuotationField() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed after the native record is gone, so the finalizer never runs a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is reset whether or not this wrapper owned it, which turns later disposals into
      // no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBondDayQuotationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string is passed to native storage as given, and this wrapper checks neither its format
  /// nor its order against EndDate.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This is a single char, unlike SecurityID, which is a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The integer is forwarded unchanged, and the wrapper imposes no range on it.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryBondDayQuotationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBondDayQuotationField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryBondDayQuotationField() : this(pelbelixPINVOKE.new_CQCVDQryBondDayQuotationField(), true) {
  }

}

}
