/*
 * Holds a pointer to a native query record and exposes its fields as properties, each get or set
 * being a single pelbelixPINVOKE call with swigCPtr. Ownership sits in swigCMemOwn: the public
 * constructor sets it, the internal constructor takes it from the caller, and swigRelease clears
 * it while handing the pointer out. All disposal runs through one locked Dispose(bool) that
 * deletes only owned records and then zeroes swigCPtr.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaMFDividendField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryChinaMFDividendField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryChinaMFDividendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper returns its pointer and ends with swigCMemOwn false and swigCPtr
  /// zero; a borrowed one throws; null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryChinaMFDividendField obj) {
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

  ~CQCVDQryChinaMFDividendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running Dispose(false) on an already disposed wrapper.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaMFDividendField(swigCPtr);
        }
        // Borrowed records are dropped here too, without any delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_EndDate_get(swigCPtr);
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_FundID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_FundID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMFDividendField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMFDividendField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owned allocation, so disposal deletes it.
  /// </summary>
  public CQCVDQryChinaMFDividendField() : this(pelbelixPINVOKE.new_CQCVDQryChinaMFDividendField(), true) {
  }

}

}
