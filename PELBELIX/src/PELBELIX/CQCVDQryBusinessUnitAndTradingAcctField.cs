/*
 * Wraps a native query record that combines investor, business unit, account and currency strings
 * with a single char product code. Each value is read and written through pelbelixPINVOKE. An
 * ownership flag, set when the wrapper is built, decides whether Dispose or the finalizer deletes
 * the native record. swigRelease clears that flag so the caller takes the handle over.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBusinessUnitAndTradingAcctField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A borrowed pointer, passed with cMemoryOwn false, is never deleted by this wrapper.
  /// </summary>
  internal CQCVDQryBusinessUnitAndTradingAcctField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, and a non-null one yields the live handle with ownership
  /// unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryBusinessUnitAndTradingAcctField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Succeeds only on an owned wrapper, and afterwards the wrapper holds a zero handle while the
  /// caller owns the returned one.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBusinessUnitAndTradingAcctField obj) {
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
  /// The finalizer only matters if Dispose was not called, since Dispose suppresses it.
  /// </summary>
  ~CQCVDQryBusinessUnitAndTradingAcctField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed even for unowned wrappers, so properties used after disposal pass a zero
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBusinessUnitAndTradingAcctField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached here, so each get asks native storage again.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This is one char, unlike the identifier properties around it, which are strings.
  /// </summary>
  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_ProductID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_AccountID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBusinessUnitAndTradingAcctField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Native allocation is paired with ownership set to true.
  /// </summary>
  public CQCVDQryBusinessUnitAndTradingAcctField() : this(pelbelixPINVOKE.new_CQCVDQryBusinessUnitAndTradingAcctField(), true) {
  }

}

}
