/*
 * Represents one native order-action record as a managed object whose properties forward straight
 * to TSTPPINVOKE accessors for each field. Construction either allocates and owns a new record or
 * adopts an existing pointer. getCPtr is the way other code passes the record into native calls.
 * Disposal, whether explicit or by the finalizer, deletes owned memory once under a lock and
 * leaves a zero handle behind.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputOrderActionField : IDisposable {
  /// <summary>
  /// This is the only link to the native record. Holding it as a HandleRef ties the pointer's
  /// lifetime during a native call to this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared on the first release, so deletion happens at
  /// most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The wrapper and the record now share lifetime only if cMemoryOwn is true. Otherwise the record
  /// must outlive every use of this wrapper.
  /// </summary>
  internal CTORATstpSPInputOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Callers may pass null to mean no record, and native code then sees a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A safety net for wrappers that were never disposed. It releases through the same method as
  /// Dispose.
  /// </summary>
  ~CTORATstpSPInputOrderActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed only after the release has finished, so a throw from the native
  /// delete leaves the finalizer in place.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: a wrapper made by the internal constructor with cMemoryOwn false and a nonzero
  /// pointer skips the delete, zeroes its handle, and leaves the record to its real owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputOrderActionField(swigCPtr);
        }
        // Zeroing the handle is what makes a second Dispose, or the later finalizer, a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property follows the same pattern: the setter writes the native field and the getter
  /// reads it back fresh. No managed copy is kept, so changes made natively are seen.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderRef and OrderActionRef map to separate native fields, so setting one leaves the other
  /// unchanged.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OrderActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The port is an int, and this class does not check it against any range.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputOrderActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputOrderActionField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose it, or let the finalizer run, to free that
  /// record.
  /// </summary>
  public CTORATstpSPInputOrderActionField() : this(TSTPPINVOKE.new_CTORATstpSPInputOrderActionField(), true) {
  }

}

}
