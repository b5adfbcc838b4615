/*
 * Exposes a native CQCVDReqQryOneDayHistoryOrderField to managed code through properties that call
 * pelbelixPINVOKE accessors on every get and set. Lifetime follows one pattern: the public
 * constructor allocates and owns the struct, the internal constructor may borrow one, and all
 * release paths go through Dispose(bool), which deletes only owned memory.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryOneDayHistoryOrderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means disposal deletes the native struct. It only ever goes from true to false, in
  /// Dispose(bool) or swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqQryOneDayHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryOneDayHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With an owned wrapper w, swigRelease(w) returns w's original pointer and leaves w holding
  /// IntPtr.Zero, with nothing deleted. With a borrowed wrapper it throws ApplicationException, and
  /// with null it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryOneDayHistoryOrderField obj) {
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
  /// Runs only if Dispose was never called, and frees owned native memory that was never released
  /// explicitly.
  /// </summary>
  ~CQCVDReqQryOneDayHistoryOrderField() {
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
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryOneDayHistoryOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SeqNo and MaxQryResultCount are long, so their setters accept values beyond int range on the
  /// managed side.
  /// </summary>
  public long SeqNo {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_SeqNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_SeqNo_get(swigCPtr);
    } 
  }

  public long MaxQryResultCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_MaxQryResultCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_MaxQryResultCount_get(swigCPtr);
    } 
  }

  public string AdditionalUserData {
    set {
      pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_AdditionalUserData_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryOneDayHistoryOrderField_AdditionalUserData_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the native allocator and passes ownership true, so this wrapper is responsible for the
  /// delete.
  /// </summary>
  public CQCVDReqQryOneDayHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDReqQryOneDayHistoryOrderField(), true) {
  }

}

}
