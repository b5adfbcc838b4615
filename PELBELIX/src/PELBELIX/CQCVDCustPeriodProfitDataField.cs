/*
 * Wraps one unmanaged record holding PeroidProfit and PeroidProfitEx for an InvestorID, ExchangeID
 * and SecurityID, with PageLocate and PageTotal ints alongside. Each property access calls
 * pelbelixPINVOKE with swigCPtr and reads or writes the unmanaged field directly. Lifetime is
 * governed by swigCMemOwn: memory made by the public constructor is deleted by this wrapper, while
 * a wrapped pointer without ownership only loses its handle on Dispose.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCustPeriodProfitDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCustPeriodProfitDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCustPeriodProfitDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCustPeriodProfitDataField obj) {
    // A null wrapper releases nothing and yields a zero handle. A non-owner throws
    // ApplicationException and keeps its handle unchanged.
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
  /// Reached only when Dispose was never called, because Dispose suppresses finalization. It takes
  /// the same path and frees owned memory.
  /// </summary>
  ~CQCVDCustPeriodProfitDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the delete call, so even if that call throws, no later Dispose
          // tries to delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCustPeriodProfitDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double PeroidProfit {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PeroidProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PeroidProfit_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double PeroidProfitEx {
    set {
      pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PeroidProfitEx_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCustPeriodProfitDataField_PeroidProfitEx_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh unmanaged record and marks it owned, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public CQCVDCustPeriodProfitDataField() : this(pelbelixPINVOKE.new_CQCVDCustPeriodProfitDataField(), true) {
  }

}

}
