/*
 * Wraps one native option shareholder-account record on the same pattern. Properties forward each
 * read and write to pelbelixPINVOKE using the stored pointer, and the ownership flag decides
 * whether Dispose(bool) deletes the native record before zeroing the pointer.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as given; cMemoryOwn alone decides whether this wrapper will
  /// delete the record.
  /// </summary>
  internal CQCVDOptionShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its record. Otherwise it returns the still-live pointer
  /// and leaves this wrapper with a zero handle, so later property calls pass a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionShareholderAccountField obj) {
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

  ~CQCVDOptionShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete, and the zero-handle check stops any later pass, so
  /// repeated or concurrent calls delete the record at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// All fields are strings or single-character codes written straight through to native storage
  /// without checks; nothing is cached on the managed side.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_TradingDay_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_PbuID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_BranchID_get(swigCPtr);
    } 
  }

  public string TradingRightTemplateID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_TradingRightTemplateID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_TradingRightTemplateID_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionShareholderAccountField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose or swigRelease releases it; otherwise only the
  /// finalizer frees it.
  /// </summary>
  public CQCVDOptionShareholderAccountField() : this(pelbelixPINVOKE.new_CQCVDOptionShareholderAccountField(), true) {
  }

}

}
