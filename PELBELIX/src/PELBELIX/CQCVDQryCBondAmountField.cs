/*
 * Wraps a native query record of an exchange char, a security string, a date range, an order-type
 * char and two integer counts, with every value passed through pelbelixPINVOKE. The constructors
 * set a handle and an ownership flag. Disposal, the finalizer and swigRelease read that flag, so
 * the native record is deleted at most once and only by its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryCBondAmountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership comes from the caller, and with false the native record outlives this wrapper.
  /// </summary>
  internal CQCVDQryCBondAmountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryCBondAmountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Tracing an owned wrapper with handle H: the flag goes false, Dispose zeroes the field without
  /// deleting, and H returns. For an unowned wrapper the call throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryCBondAmountField obj) {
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
  /// Calls the same cleanup as Dispose, since the disposing argument is not read.
  /// </summary>
  ~CQCVDQryCBondAmountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two threads from both seeing the flag set and deleting the record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCBondAmountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passed as a single char.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string is stored as given, and neither its format nor its order against EndDate is checked
  /// here.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integers are forwarded unchanged, and this wrapper applies no range check.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondAmountField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondAmountField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose will delete it.
  /// </summary>
  public CQCVDQryCBondAmountField() : this(pelbelixPINVOKE.new_CQCVDQryCBondAmountField(), true) {
  }

}

}
