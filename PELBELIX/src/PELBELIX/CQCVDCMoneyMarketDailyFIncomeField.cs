/*
 * Wraps one native record of money-market daily income values so managed code can read and write
 * it field by field. Only a native pointer and an ownership flag live on the managed side, and
 * every getter and setter passes that pointer to a matching pelbelixPINVOKE call. Dispose or the
 * finalizer deletes the record while the flag is set. swigRelease instead hands the pointer off
 * without deleting it.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDCMoneyMarketDailyFIncomeField : IDisposable {
  /// <summary>
  /// Address of the native record. It is held in a HandleRef whose wrapper is this object, so the
  /// object stays reachable while a native call is using the pointer. It is reset to a zero handle
  /// after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record. It is cleared before any deletion or handoff, so
  /// the memory is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCMoneyMarketDailyFIncomeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCMoneyMarketDailyFIncomeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws ApplicationException if this wrapper does not own
  /// the memory. Otherwise it clears the flag first, so the Dispose call below only zeroes the
  /// handle without deleting the record, and it returns the handle captured beforehand.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCMoneyMarketDailyFIncomeField obj) {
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

  ~CQCVDCMoneyMarketDailyFIncomeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCMoneyMarketDailyFIncomeField(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose do nothing. It also runs for non-owning
        // wrappers, which drop the pointer without deleting it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double accunitNav {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_accunitNav_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_accunitNav_get(swigCPtr);
    } 
  }

  public string annDate {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_annDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_annDate_get(swigCPtr);
    } 
  }

  public string beginDate {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_beginDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_beginDate_get(swigCPtr);
    } 
  }

  public string endDate {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_endDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_endDate_get(swigCPtr);
    } 
  }

  public double incomePerMillion {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_incomePerMillion_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_incomePerMillion_get(swigCPtr);
    } 
  }

  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_pageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_pageLocate_get(swigCPtr);
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_pageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_pageTotal_get(swigCPtr);
    } 
  }

  public string tradeCode {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_tradeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_tradeCode_get(swigCPtr);
    } 
  }

  public double unityield {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_unityield_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_unityield_get(swigCPtr);
    } 
  }

  public double yearlyROE {
    set {
      pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_yearlyROE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCMoneyMarketDailyFIncomeField_yearlyROE_get(swigCPtr);
    } 
  }

  public CQCVDCMoneyMarketDailyFIncomeField() : this(pelbelixPINVOKE.new_CQCVDCMoneyMarketDailyFIncomeField(), true) {
  }

}

}
