/*
 * Exposes a native position-detail record to managed code. The instance holds an unmanaged
 * pointer, and each property get or set is one TSTPPINVOKE call on that pointer, so values reflect
 * the native record at the time of access. The public constructor creates a record, owns it and
 * later deletes it. The internal constructor wraps an existing pointer with ownership chosen by
 * the caller. Dispose or the finalizer deletes an owned record once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

/// <summary>
/// Disposable so the native record can be released at a known point instead of at finalization.
/// </summary>
public class CTORATstpSPCombPosDetailField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper so the garbage collector keeps the wrapper alive
  /// until each native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose(bool); only an owning wrapper deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored as given; with cMemoryOwn true this wrapper takes over deleting it, and
  /// with false it only reads and writes through it.
  /// </summary>
  internal CTORATstpSPCombPosDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper yields a zero handle instead of a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombPosDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpSPCombPosDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both entry points end here; the zero-handle check makes repeated calls do nothing, and the
  /// disposing flag does not change the work done.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only after ownership is dropped, so an owned record goes through
          // delete_CTORATstpSPCombPosDetailField just once.
          TSTPPINVOKE.delete_CTORATstpSPCombPosDetailField(swigCPtr);
        }
        // After this the properties pass a zero handle to TSTPPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationStrategy {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombinationStrategy_get(swigCPtr);
      return ret;
    } 
  }

  public string CombSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HistoryPos and TodayPos are separate ints, and the wrapper computes no total from them.
  /// Example: values of 3 and 2 come back as 3 and 2, and the sum of 5 exists only if the caller
  /// adds them.
  /// </summary>
  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombinationStatus and the other char fields are single raw characters passed through
  /// unchanged, with no check that the code is one the native side recognises.
  /// </summary>
  public char CombinationStatus {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombinationStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_CombinationStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NoLegs is stored independently of the Leg1 and Leg2 groups below; the wrapper does not check
  /// that it matches how many leg fields are filled.
  /// </summary>
  public int NoLegs {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_NoLegs_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_NoLegs_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Leg1 and Leg2 properties mirror each other field for field, and each group addresses its
  /// own native accessors.
  /// </summary>
  public string Leg1SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1TodayPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg1PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg1OptionsType {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2TodayPos {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2TodayPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2TodayPos_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg2PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char Leg2OptionsType {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2OptionsType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2OptionsType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The SplitFrozen counts sit beside the position counts with no link between them in this class;
  /// nothing here subtracts frozen amounts from HistoryPos or TodayPos.
  /// </summary>
  public int HistoryPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1HistoryPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg1TodayPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg1TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2HistoryPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2HistoryPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2HistoryPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int Leg2TodayPosSplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2TodayPosSplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPCombPosDetailField_Leg2TodayPosSplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native record through TSTPPINVOKE, so disposing this object deletes
  /// it.
  /// </summary>
  public CTORATstpSPCombPosDetailField() : this(TSTPPINVOKE.new_CTORATstpSPCombPosDetailField(), true) {
  }

}

}
