/*
 * Wraps a native record with investor, currency, account, account type and department fields. The
 * wrapper holds a HandleRef and an ownership flag, and each getter and setter forwards that handle
 * to a pelbelixPINVOKE accessor, so nothing is cached in managed memory. Ownership decides
 * cleanup: an owning wrapper deletes the native block on Dispose or finalization, while
 * swigRelease passes the still-live pointer to a new owner.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing a null wrapper yields a HandleRef with IntPtr.Zero rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditQryTradingAccountField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The order matters: the pointer is copied, ownership is dropped, and then Dispose runs.
      // Dispose then zeroes the field without freeing, so the copied pointer is still valid for
      // the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditQryTradingAccountField() {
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
          pelbelixPINVOKE.delete_CQCVDCreditQryTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  public char AccountType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_AccountType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryTradingAccountField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native constructor's result is adopted with ownership set to true, so this wrapper must be
  /// disposed or finalized to free it.
  /// </summary>
  public CQCVDCreditQryTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDCreditQryTradingAccountField(), true) {
  }

}

}
