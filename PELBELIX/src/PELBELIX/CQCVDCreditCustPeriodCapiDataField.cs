/*
 * Wraps one unmanaged record through the handle in swigCPtr, and every property get or set passes
 * that handle to the matching pelbelixPINVOKE accessor, so the wrapper keeps no copy of any value.
 * The public constructor creates the record and takes ownership, while the internal constructor
 * adopts an existing pointer with the ownership the caller states. swigCMemOwn decides whether
 * Dispose or the finalizer deletes the record, and swigRelease hands ownership away before
 * detaching the wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCustPeriodCapiDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditCustPeriodCapiDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditCustPeriodCapiDataField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null without a check; ownership is
    // not changed here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditCustPeriodCapiDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved first because Dispose replaces swigCPtr with a zero handle; ownership
      // is cleared before Dispose, so the record is detached rather than deleted and the caller
      // now owns it.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditCustPeriodCapiDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second Dispose, or
      // the finalizer after swigRelease, does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCustPeriodCapiDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string PeroidDate {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_PeroidDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_PeroidDate_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_TotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_TotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_MoneyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_MoneyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double PeroidProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_PeroidProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_PeroidProfit_get(swigCPtr);
      return ret;
    } 
  }

  public char StandardType {
    set {
      pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_StandardType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCustPeriodCapiDataField_StandardType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new record is owned by this wrapper, so it is deleted on Dispose or finalization.
  /// </summary>
  public CQCVDCreditCustPeriodCapiDataField() : this(pelbelixPINVOKE.new_CQCVDCreditCustPeriodCapiDataField(), true) {
  }

}

}
