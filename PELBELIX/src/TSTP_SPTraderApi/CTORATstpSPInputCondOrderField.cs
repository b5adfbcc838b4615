/*
 * Wraps one native input record as a disposable managed object that holds only a HandleRef to the
 * record and a flag saying whether it owns it. Each property is a pass-through: its getter and
 * setter call a matching TSTPPINVOKE function with the handle, so every value lives in native
 * memory and nothing is cached on the managed side. The public constructor allocates a fresh
 * record and owns it, while the internal constructor adopts an existing pointer with ownership
 * chosen by the caller. Other wrapper code gets the pointer through getCPtr, and Dispose or the
 * finalizer releases an owned record once, leaving the handle zero.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputCondOrderField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; a HandleRef keeps the wrapper reachable for the
  /// length of a P/Invoke call, so the finalizer cannot free the record while a native call is
  /// still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the record itself; Dispose clears it before deleting,
  /// so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer made elsewhere; with cMemoryOwn false the record is left for its other owner
  /// to free, and Dispose only forgets the handle.
  /// </summary>
  internal CTORATstpSPInputCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper can be passed: it yields a zero handle, which reaches native
  /// code as a null pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization; it takes
  /// the same release path.
  /// </summary>
  ~CTORATstpSPInputCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is released the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths run the same steps under a lock on this object. Trace for an
  /// owned record disposed twice: the first call sees a nonzero handle and the flag true, clears
  /// the flag, deletes and zeroes the handle; the second call sees the zero handle and returns
  /// without touching native memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that no later pass through this method can reach the
          // delete again for the same record.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputCondOrderField(swigCPtr);
        }
        // Zeroed for borrowed records too, so later Dispose calls treat the wrapper as empty;
        // properties used after this point would pass a zero handle to native code, so callers
        // must finish with the object first.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property follows this shape: the setter sends the value and the getter fetches it on
  /// each access, so two reads are two native calls, and a read reflects any change made to the
  /// same record elsewhere.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties carry one character code per field; this class defines no set of accepted
  /// codes and passes whatever it is given.
  /// </summary>
  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_Direction_get(swigCPtr);
    } 
  }

  public string CombOffsetFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices use double and counts use int; nothing here checks, rounds or limits a value before
  /// passing it on.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public int UserForceClose {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_UserForceClose_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InnerIPAddress, MacAddress, HDSerial, OuterIPAddress and OuterPort are plain setters like the
  /// rest; this class fills none of them in, so they hold whatever the caller or the record's
  /// initial state supplies.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  public char OrderVolumeType {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_OrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_OrderVolumeType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ContingentCondition, ConditionPrice, RelativeFrontID, RelativeSessionID and RelativeParam each
  /// have a counterpart further down prefixed Append, with matching types (char, double, int, int,
  /// string); each field is stored separately and the class links none of them.
  /// </summary>
  public char ContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_ContingentCondition_get(swigCPtr);
    } 
  }

  public double ConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_ConditionPrice_get(swigCPtr);
    } 
  }

  public int PriceTicks {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_PriceTicks_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_VolumeMultiple_get(swigCPtr);
    } 
  }

  public int RelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeFrontID_get(swigCPtr);
    } 
  }

  public int RelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeSessionID_get(swigCPtr);
    } 
  }

  public string RelativeParam {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_RelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting an Append field neither copies nor clears its unprefixed counterpart, since each
  /// setter touches only its own field.
  /// </summary>
  public char AppendContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  }

  public double AppendConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  }

  public int AppendRelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  }

  public int AppendRelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  }

  public string AppendRelativeParam {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputCondOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPInputCondOrderField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer deletes it; the allocation runs before the chained constructor stores the handle.
  /// </summary>
  public CTORATstpSPInputCondOrderField() : this(TSTPPINVOKE.new_CTORATstpSPInputCondOrderField(), true) {
  }

}

}
