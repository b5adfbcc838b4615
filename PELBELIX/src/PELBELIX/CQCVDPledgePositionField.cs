/*
 * Gives managed code access to a native pledge-position record through a thin handle wrapper. Each
 * property forwards to a pelbelixPINVOKE getter or setter keyed by the stored handle, so the
 * wrapper holds no copies of the values. Lifetime follows the ownership flag: an owning wrapper
 * deletes the record on Dispose or finalization, a non-owning one just forgets the pointer, and
 * swigRelease hands ownership out to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDPledgePositionField : IDisposable {
  /// <summary>
  /// Kept private so native access always goes through getCPtr or swigRelease, which apply the null
  /// and ownership rules.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDPledgePositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDPledgePositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper built with new CQCVDPledgePositionField() owns its record; swigRelease
  /// returns its handle, leaves swigCMemOwn false and swigCPtr zero, so a later Dispose on it does
  /// nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDPledgePositionField obj) {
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

  ~CQCVDPledgePositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Dispose(true) runs before SuppressFinalize, so the record is already handled when finalization
  /// is switched off.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, the flag change and the delete one step with respect to other
    // Dispose or swigRelease calls on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPledgePositionField(swigCPtr);
        }
        // Zeroed after the delete, so later accessor calls see a zero handle rather than the
        // deleted pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String values go to and come from the native record on each access; nothing is cached in the
  /// wrapper.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// All the position counts here are plain ints stored in the native record; the wrapper does not
  /// relate them to each other.
  /// </summary>
  public int HisPledgePos {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_HisPledgePos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_HisPledgePos_get(swigCPtr);
    } 
  }

  public int HisPledgePosFrozen {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_HisPledgePosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_HisPledgePosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPledgePos {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_TodayPledgePos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_TodayPledgePos_get(swigCPtr);
    } 
  }

  public int TodayPledgePosFrozen {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_TodayPledgePosFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_TodayPledgePosFrozen_get(swigCPtr);
    } 
  }

  public int PreTotalPledgePos {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_PreTotalPledgePos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_PreTotalPledgePos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The property name keeps its lower-case first letter, matching its pelbelixPINVOKE accessor
  /// names.
  /// </summary>
  public int preAvailablePledgePos {
    set {
      pelbelixPINVOKE.CQCVDPledgePositionField_preAvailablePledgePos_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDPledgePositionField_preAvailablePledgePos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public CQCVDPledgePositionField() : this(pelbelixPINVOKE.new_CQCVDPledgePositionField(), true) {
  }

}

}
