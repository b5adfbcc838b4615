/*
 * Holds one native order-entry record behind a disposable managed wrapper, exposing its fields as
 * properties that each call a TSTPPINVOKE getter or setter. The public constructor allocates the
 * record and owns it. The internal constructor wraps a pointer supplied by other code, owning it
 * only if told to. The record's pointer reaches native calls through getCPtr. Disposal, or
 * finalization when Dispose was skipped, deletes the record if owned and then clears the pointer
 * so that nothing is released twice.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputOrderField : IDisposable {
  /// <summary>
  /// Wrapped in a HandleRef whose owner is this object, so the garbage collector cannot finalize
  /// the wrapper and free the record while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal detaches from the record without deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored as given, and no record is copied or allocated. Ownership follows
  /// cMemoryOwn exactly.
  /// </summary>
  internal CTORATstpSPInputOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle. A disposed wrapper also yields a zero handle, because its stored
  /// pointer was cleared.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only for wrappers that were never disposed, since Dispose calls SuppressFinalize.
  /// </summary>
  ~CTORATstpSPInputOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// The native release finishes before finalization is suppressed. If the release throws, the
  /// finalizer remains registered.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal with any other lock on this object. Ownership is cleared before
  /// the delete so that the delete runs at most once. Example: Dispose called twice on an owning
  /// wrapper deletes on the first call; the second call finds a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputOrderField(swigCPtr);
        }
        // Cleared whether or not the record was owned. Properties used after this point pass a
        // zero handle to native code unchecked.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a direct pass-through. A get always performs a native read, and a set writes
  /// immediately with no validation or caching in managed code.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is a string, while Direction is a single char. Values are marshalled as whole strings on
  /// each access.
  /// </summary>
  public string CombOffsetFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double is passed on unchanged, with no rounding to any price step here. For example, 10.1
  /// reaches native code as the nearest binary double, not as exactly 10.1.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPInputOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 32-bit int, so quantities above 2147483647 cannot be expressed through this property.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as int rather than bool, so any int value reaches the native field as given.
  /// </summary>
  public int UserForceClose {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other char properties, this passes one character straight to the native field with no
  /// check that it is a recognized code.
  /// </summary>
  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The port is an int and is not range-checked here.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes ownership true. This wrapper alone then deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CTORATstpSPInputOrderField() : this(TSTPPINVOKE.new_CTORATstpSPInputOrderField(), true) {
  }

}

}
