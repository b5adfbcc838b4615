/*
 * Wraps one native CQCVDOptionCombPosDetailField record in a disposable managed object, and each
 * property reads or writes one field of that record through a pair of pelbelixPINVOKE calls. A
 * wrapper either owns the native record or only borrows a pointer owned elsewhere. It owns the
 * record when built by the public constructor, or by the internal one with cMemoryOwn true, and
 * then deletes it on Dispose or finalization. A borrowed pointer is only forgotten on disposal.
 * getCPtr and swigRelease hand the handle to other wrapper code, and swigRelease also moves
 * ownership out of this object. Properties keep no managed copy, so every get goes back to the
 * native record and sees the latest set.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionCombPosDetailField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a pelbelixPINVOKE call that received it is still running. It is replaced by a zero
  /// handle once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. Dispose and swigRelease clear it before
  /// anything else, so the delete is issued at most once. It is protected, so subclasses can read
  /// or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying the record; with cMemoryOwn false the record
  /// outlives this wrapper and Dispose never deletes it.
  /// </summary>
  internal CQCVDOptionCombPosDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrapper code the handle to pass to native calls. A null wrapper maps to a zero
  /// handle rather than throwing, and ownership stays with obj.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombPosDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record from obj to the caller. For an owned wrapper holding
  /// pointer p, the flag is cleared, then Dispose sees no ownership and only zeroes obj's handle,
  /// and the saved p is returned with the record still alive. A second call on the same obj throws
  /// because the flag is now false, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombPosDetailField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on, since this wrapper never had the right to delete
      // it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, which overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose so the native record survives for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Only reached if Dispose was never called; an owned record dropped without disposal is still
  /// deleted here.
  /// </summary>
  ~CQCVDOptionCombPosDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the record, so the finalizer would have nothing left to
    // do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native record. Because the handle is zeroed on the first call, a later Dispose
  /// finds IntPtr.Zero and does nothing, so a record is never deleted twice through this wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads disposing at once see one consistent handle and
    // ownership flag.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so that if that call throws, a later Dispose will
          // not try to delete the same record again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombPosDetailField(swigCPtr);
        }
        // Runs whether or not the record was owned, so a borrowed pointer is also forgotten after
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields are marshalled by pelbelixPINVOKE in both directions. This wrapper passes value
  /// as given, with no length or format check of its own.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One-character code field, stored and returned as a single char with no mapping to named values
  /// in this class; the other char properties below behave the same way.
  /// </summary>
  public char CombinationStrategy {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public string CombSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer position counts for the combination as a whole. Values pass through unchecked, so zero
  /// or negative numbers are written as given.
  /// </summary>
  public int HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradeDate and TradeTime are plain strings here; nothing in this class parses or validates them
  /// as a date or time.
  /// </summary>
  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombinationStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_CombinationStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NoLegs is stored on its own and is not tied to the Leg1 to Leg4 groups below. Setting it
  /// neither clears nor fills any leg fields, and reading it does not count non-empty legs.
  /// </summary>
  public int NoLegs {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_NoLegs_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_NoLegs_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Start of the Leg1 group. Each of the four legs has the same five fields: a security ID, two
  /// position counts, a direction code and an option type code. The same fields repeat below with
  /// Leg2, Leg3 and Leg4 prefixes.
  /// </summary>
  public string Leg1SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg1PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg1OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Leg2 group, laid out like Leg1; each leg's fields are separate native fields, so writing one
  /// leg never changes another.
  /// </summary>
  public string Leg2SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg2PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg2OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Leg3 group, with the same five fields as Leg1 and Leg2.
  /// </summary>
  public string Leg3SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg3HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg3TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg3PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg3OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg3OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Leg4 group, the last leg this record can describe.
  /// </summary>
  public string Leg4SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg4HistoryPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg4TodayPos {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg4PosiDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg4OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg4OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Split-frozen counts exist for the combination itself and for legs 1 and 2 only; legs 3 and 4
  /// have no such fields in this class.
  /// </summary>
  public int HistoryPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1HistoryPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1TodayPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg1TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2HistoryPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2TodayPosSplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_Leg2TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ServerID is a string like the other identifiers and is read and written with no extra
  /// handling.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombPosDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through pelbelixPINVOKE and takes ownership of it, so Dispose
  /// or the finalizer deletes it.
  /// </summary>
  public CQCVDOptionCombPosDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionCombPosDetailField(), true) {
  }

}

}
