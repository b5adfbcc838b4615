/*
 * Wraps a native combination-position record so managed code can read and write its fields through
 * calls into TSTPPINVOKE. Each instance holds a handle to the native struct and a flag saying
 * whether this wrapper must free it. The public constructor allocates a new struct and owns it,
 * while the internal constructor can wrap an existing pointer with or without ownership. Getters
 * and setters never cache values, so each access is a separate native call on the current handle.
 * Dispose, or the finalizer if Dispose was never called, releases an owned struct once and then
 * zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPCombPositionField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable until a
  /// native call that received it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native struct.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPCombPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native functions taking this type get a null pointer
  /// instead of a NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCombPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPCombPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so an explicit Dispose and the finalizer thread cannot both pass the zero check and
    // delete the same struct.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a repeated Dispose can never free the same struct
          // twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCombPositionField(swigCPtr);
        }
        // The handle is zeroed even for a non-owned struct, which makes any later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below forwards to a matching native getter or setter keyed by swigCPtr, and the
  /// values live only in the native struct.
  /// </summary>
  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_InvestorID_set(swigCPtr, value); } 
  }
  public string BusinessUnitID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_BusinessUnitID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_BusinessUnitID_set(swigCPtr, value); } 
  }
  public char MarketID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_MarketID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_MarketID_set(swigCPtr, value); } 
  }
  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_ShareholderID_set(swigCPtr, value); } 
  }
  public string TradingDay { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_TradingDay_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_TradingDay_set(swigCPtr, value); } 
  }
  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_ExchangeID_set(swigCPtr, value); } 
  }
  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_SecurityID_set(swigCPtr, value); } 
  }
  public char CombinationStrategy { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_CombinationStrategy_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_CombinationStrategy_set(swigCPtr, value); } 
  }
  public int HistoryPos { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_HistoryPos_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_HistoryPos_set(swigCPtr, value); } 
  }
  public int HistoryPosFrozen { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_HistoryPosFrozen_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_HistoryPosFrozen_set(swigCPtr, value); } 
  }
  public int TodayPos { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_TodayPos_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_TodayPos_set(swigCPtr, value); } 
  }
  public int TodayPosFrozen { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_TodayPosFrozen_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_TodayPosFrozen_set(swigCPtr, value); } 
  }
  public double Margin { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_Margin_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_Margin_set(swigCPtr, value); } 
  }
  public double FrozenMargin { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_FrozenMargin_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_FrozenMargin_set(swigCPtr, value); } 
  }
  public double FrozenCommission { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_FrozenCommission_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_FrozenCommission_set(swigCPtr, value); } 
  }
  public double Commission { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_Commission_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_Commission_set(swigCPtr, value); } 
  }
  public int PrePosition { 
    get { return TSTPPINVOKE.CTORATstpSPCombPositionField_PrePosition_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPCombPositionField_PrePosition_set(swigCPtr, value); } 
  }

  /// <summary>
  /// Passes true for ownership, so an object built this way frees its native struct on Dispose or
  /// finalization.
  /// </summary>
  public CTORATstpSPCombPositionField() : this(TSTPPINVOKE.new_CTORATstpSPCombPositionField(), true) {
  }

}

}
