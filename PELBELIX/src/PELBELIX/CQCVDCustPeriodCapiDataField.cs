/*
 * Wraps one unmanaged record with InvestorID and PeroidDate strings, the doubles TotalAsset,
 * MoneyIn, MoneyOut, PeroidProfit and PeroidProfitEx, and a char StandardType. Each property get
 * or set goes straight to pelbelixPINVOKE with the held pointer, so nothing is cached on the
 * managed side. An instance made by the public constructor owns the record, while the internal
 * constructor can wrap a pointer owned elsewhere. Only an owning instance deletes the record,
 * once, on Dispose or finalization, and swigRelease gives ownership away.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCustPeriodCapiDataField : IDisposable {
  /// <summary>
  /// Held in a HandleRef so this wrapper stays reachable while a native call uses the pointer; it
  /// becomes a zero handle after Dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose or the finalizer later deletes the record; false means
  /// another party frees it.
  /// </summary>
  internal CQCVDCustPeriodCapiDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCustPeriodCapiDataField obj) {
    // Null maps to a zero pointer instead of throwing, so a missing argument reaches native code
    // as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCustPeriodCapiDataField obj) {
    if (obj != null) {
      // Only an owner can give ownership away. Clearing the flag first makes the following Dispose
      // zero the handle without deleting, and the captured handle goes to the new owner.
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

  ~CQCVDCustPeriodCapiDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so repeat calls do
      // nothing. An owning instance disposed twice deletes on the first call and skips on the
      // second.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCustPeriodCapiDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string PeroidDate {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidDate_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalAsset {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_TotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_TotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_MoneyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_MoneyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double PeroidProfit {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidProfit_get(swigCPtr);
      return ret;
    } 
  }

  public char StandardType {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_StandardType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_StandardType_get(swigCPtr);
      return ret;
    } 
  }

  public double PeroidProfitEx {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidProfitEx_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodCapiDataField_PeroidProfitEx_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDCustPeriodCapiDataField() : this(pelbelixPINVOKE.new_CQCVDCustPeriodCapiDataField(), true) {
  }

}

}
