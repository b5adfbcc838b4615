/*
 * Gives managed code read and write access to a native record holding a fund's float share for one
 * trade date, keyed by exchange and security identifiers, plus page position fields. Each property
 * passes the stored pointer straight to pelbelixPINVOKE, and the ownership flag decides whether
 * disposal deletes that record.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDChinaMutualFundFloatShareField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, disposing this wrapper only forgets
  /// the pointer and leaves the record to its real owner.
  /// </summary>
  internal CQCVDChinaMutualFundFloatShareField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle for a native call without moving ownership. A null argument yields a zero
  /// handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDChinaMutualFundFloatShareField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDChinaMutualFundFloatShareField obj) {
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

  ~CQCVDChinaMutualFundFloatShareField() {
    // Runs only for wrappers that were never disposed. The shared Dispose path deletes the record
    // here only if ownership is still held.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already zeroed the handle, so skipping the finalizer loses nothing and keeps the
    // object off the finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaMutualFundFloatShareField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_TradeDate_get(swigCPtr);
    } 
  }

  public double FloatShare {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_FloatShare_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_FloatShare_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDChinaMutualFundFloatShareField_PageTotal_get(swigCPtr);
    } 
  }

  public CQCVDChinaMutualFundFloatShareField() : this(pelbelixPINVOKE.new_CQCVDChinaMutualFundFloatShareField(), true) {
  }

}

}
