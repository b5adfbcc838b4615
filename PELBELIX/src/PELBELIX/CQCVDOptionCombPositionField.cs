/*
 * Wraps a native CQCVDOptionCombPositionField record of identifiers, position and frozen counts,
 * margin and commission amounts, and each property calls pelbelixPINVOKE on every get and set with
 * no managed copy. Ownership works as in the other wrappers. An owned record is deleted once on
 * Dispose or finalization, a borrowed one is only forgotten, and swigRelease passes ownership to
 * the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionCombPositionField : IDisposable {
  /// <summary>
  /// Native pointer plus this wrapper; HandleRef keeps the wrapper alive during each native call.
  /// It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is cleared before any delete or release,
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying; only when cMemoryOwn is true does this wrapper
  /// delete the record later.
  /// </summary>
  internal CQCVDOptionCombPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing; ownership is not changed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to the caller. Clearing the flag before Dispose means Dispose only
  /// zeroes obj's handle, and the saved pointer is returned with the record still alive. A repeat
  /// call throws because obj no longer owns anything.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombPositionField obj) {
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
  /// Deletes an owned record only if the wrapper was dropped without Dispose being called.
  /// </summary>
  ~CQCVDOptionCombPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle means already disposed, so a second call does nothing. The lock keeps concurrent
  /// callers from both seeing a live handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombPositionField(swigCPtr);
        }
        // Reset even for borrowed pointers, so the wrapper stops referring to the record either
        // way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code field, passed through unchanged; this class gives its values no meaning.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// History and today counts each have a matching frozen count, stored as separate native fields;
  /// nothing here checks that a frozen count stays within its position.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_HistoryPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_HistoryPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPosFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_TodayPosFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_TodayPosFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Money amounts as double, sent and returned with no rounding or range check in this wrapper.
  /// </summary>
  public double Margin {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_FrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_FrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double FrozenCommission {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_FrozenCommission_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_FrozenCommission_get(swigCPtr);
      return ret;
    } 
  }

  public double Commission {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_Commission_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_Commission_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PrePosition is an independent integer field. It is not derived from HistoryPos or TodayPos
  /// here.
  /// </summary>
  public int PrePosition {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_PrePosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_PrePosition_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPositionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPositionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record via pelbelixPINVOKE and owns it, so disposal deletes it.
  /// </summary>
  public CQCVDOptionCombPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionCombPositionField(), true) {
  }

}

}
