/*
 * Wraps one native record whose fields include four numbered groups of Direction, PreparationFlag
 * and VarietyCode, plus a double, two date strings and two paging counters, all reached through
 * pelbelixPINVOKE. Ownership and disposal follow the same pattern as the exercise wrapper above:
 * swigCMemOwn decides whether Dispose deletes the native record, and swigCPtr is then zeroed so
 * later calls do nothing. Properties read and write the native record directly on each access.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionCombinationStrategyHoldField : IDisposable {
  /// <summary>
  /// Native address with this wrapper as the HandleRef owner; it becomes a zero handle after
  /// Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record itself.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionCombinationStrategyHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombinationStrategyHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: with the owned flag cleared first, Dispose only zeroes swigCPtr, and the
  /// returned handle still points at a live record the caller must now delete.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombinationStrategyHoldField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on as owned, so this throws.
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
  /// Reached only when Dispose was never called explicitly.
  /// </summary>
  ~CQCVDOptionCombinationStrategyHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both deleting the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the record
          // a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombinationStrategyHoldField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, which makes later Dispose
        // calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each setter writes directly into the native record and each getter makes a fresh native read;
  /// nothing is cached or validated here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The four numbered groups share one layout, and nothing here requires higher-numbered groups to
  /// stay empty when lower ones are unset, or checks the char values.
  /// </summary>
  public char Direction1 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction1_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction1_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag1 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag1_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag1_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode1 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode1_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode1_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction2 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction2_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction2_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag2 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag2_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag2_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode2 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode2_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode2_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction3 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction3_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction3_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag3 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag3_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag3_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode3 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode3_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode3_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction4 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction4_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Direction4_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag4 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag4_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PreparationFlag4_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode4 {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode4_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_VarietyCode4_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Computes is the only double property; no rounding or range check happens on the managed side.
  /// </summary>
  public double Computes {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Computes_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_Computes_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ChangeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_ChangeDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints; this wrapper does not check that PageLocate falls
  /// within PageTotal.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombinationStrategyHoldField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDOptionCombinationStrategyHoldField() : this(pelbelixPINVOKE.new_CQCVDOptionCombinationStrategyHoldField(), true) {
  }

}

}
