/*
 * Wraps a second unmanaged record in the same way: the handle in swigCPtr is passed to a
 * pelbelixPINVOKE accessor on every get and set, so each read fetches the record's current value.
 * swigCMemOwn decides whether Dispose or the finalizer deletes the record, and swigRelease hands
 * ownership to the caller before detaching.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCustPeriodProfitDataField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a pelbelixPINVOKE call that takes the
  /// handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditCustPeriodProfitDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditCustPeriodProfitDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditCustPeriodProfitDataField obj) {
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

  ~CQCVDCreditCustPeriodProfitDataField() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization; it takes the
    // same steps and deletes the record when it is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads from both seeing a nonzero handle and deleting the record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCustPeriodProfitDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Set writes straight through the handle, so any other wrapper built on the same pointer reads
  /// the new PeroidProfit at once.
  /// </summary>
  public double PeroidProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PeroidProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PeroidProfit_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCustPeriodProfitDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so the record created here is deleted when the
  /// wrapper is disposed or finalized, unless swigRelease hands it off first.
  /// </summary>
  public CQCVDCreditCustPeriodProfitDataField() : this(pelbelixPINVOKE.new_CQCVDCreditCustPeriodProfitDataField(), true) {
  }

}

}
