/*
 * Wraps a native query record whose investor, account and department fields are strings and whose
 * currency and account type are single chars, each read and written through pelbelixPINVOKE calls
 * on a held handle. The public constructor allocates the record and owns it; Dispose or the
 * finalizer deletes it at most once, while swigRelease hands it to a caller instead. Every
 * property call passes the current handle, so after disposal those calls receive a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deleting or
  /// releasing, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the native pointer and its ownership: it throws when this wrapper does not
  /// own the record, clears the flag so the following Dispose zeroes the handle without deleting,
  /// and returns the handle copied beforehand; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryTradingAccountField obj) {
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

  ~CQCVDQryTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check, clear and delete one step, so concurrent Dispose calls delete the
    // record only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDQryTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTradingAccountField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDQryTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingAccountField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char AccountType {
    set {
      pelbelixPINVOKE.CQCVDQryTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTradingAccountField_AccountType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingAccountField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDQryTradingAccountField(), true) {
  }

}

}
