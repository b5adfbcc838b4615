/*
 * Wraps a native query record holding an exchange ID, an investor ID, a begin and end date, a
 * security ID and two paging values. Each is exposed as a property that forwards to a
 * pelbelixPINVOKE getter or setter. One flag tracks ownership of the native struct: the public
 * constructor sets it, Dispose deletes the struct only while it is set, and swigRelease clears it
 * to pass the raw pointer elsewhere.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryHistoryOrderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the pointer and leaves the native struct alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper has its flag cleared, then Dispose zeroes its handle without
  /// deleting, and the saved pointer is returned for the new owner. A wrapper that does not own its
  /// struct throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryHistoryOrderField obj) {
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

  ~CQCVDQryHistoryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both passing the check and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryHistoryOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_EndDate_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryOrderField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDQryHistoryOrderField(), true) {
  }

}

}
