/*
 * Wraps one native money-detail history record. Its properties are thin get and set calls through
 * pelbelixPINVOKE on the held handle, and disposal deletes the record only when this wrapper owns
 * it.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDOptionHistoryMoneyDetailField : IDisposable {
  /// <summary>
  /// Tied to this wrapper for the length of each native call, and zeroed after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the record belongs elsewhere and is never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionHistoryMoneyDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionHistoryMoneyDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the flag is cleared before Dispose so the record survives, and the handle
  /// saved beforehand is returned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryMoneyDetailField obj) {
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

  ~CQCVDOptionHistoryMoneyDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated disposal harmless, and the lock keeps two threads from
  /// both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryMoneyDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor needs a live handle, so they may be used only before Dispose or swigRelease.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string FundsAcct {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_FundsAcct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_FundsAcct_get(swigCPtr);
    } 
  }

  public string Subject {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Subject_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Subject_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Currency_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Income, Give and HappenFundsAcct are double values, whereas FundsAcct above is a string.
  /// </summary>
  public double Income {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Income_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Income_get(swigCPtr);
    } 
  }

  public double Give {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Give_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_Give_get(swigCPtr);
    } 
  }

  public double HappenFundsAcct {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_HappenFundsAcct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_HappenFundsAcct_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LocalID is 64-bit, unlike the int paging fields that follow.
  /// </summary>
  public long LocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_LocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_LocalID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryMoneyDetailField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Public construction allocates a native record that this wrapper owns and will delete.
  /// </summary>
  public CQCVDOptionHistoryMoneyDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryMoneyDetailField(), true) {
  }

}

}
