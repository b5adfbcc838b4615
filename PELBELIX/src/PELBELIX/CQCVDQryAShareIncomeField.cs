namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes a native query record with an exchange character, a security ID, begin and end date
/// strings and two paging integers as managed properties. Every getter and setter is a direct
/// pelbelixPINVOKE call on the current handle. The wrapper stores nothing besides that handle and a
/// flag that says whether it must delete the native record.
/// </summary>
public class CQCVDQryAShareIncomeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryAShareIncomeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareIncomeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer works like this: an owning wrapper gets its flag set to false, Dispose then
  /// only zeroes its handle, and the caller receives the old pointer. A non-owning wrapper throws,
  /// and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryAShareIncomeField obj) {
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

  ~CQCVDQryAShareIncomeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check together ensure that the delete runs at most once, even
    // if Dispose and the finalizer race.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the wrapper still owns the record. Non-owning wrappers skip the
          // delete and only drop their handle.
          pelbelixPINVOKE.delete_CQCVDQryAShareIncomeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The value goes to native code unchanged. The wrapper accepts any int, including zero or a
  /// negative number.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIncomeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIncomeField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryAShareIncomeField() : this(pelbelixPINVOKE.new_CQCVDQryAShareIncomeField(), true) {
  }

}

}
