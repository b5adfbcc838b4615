/*
 * Wraps one native lock-action record in a managed IDisposable object whose properties read and
 * write the record's fields through TSTPPINVOKE calls. The public constructor allocates a new
 * record natively and makes the wrapper its owner. The internal constructor adopts an existing
 * pointer with whatever ownership the caller states. Other wrappers reach the raw pointer through
 * getCPtr. Dispose or the finalizer deletes the record only when it is owned, then zeroes the
 * handle so that later disposal does nothing.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputLockActionField : IDisposable {
  /// <summary>
  /// Native record pointer, held in a HandleRef tied to this wrapper so the wrapper stays reachable
  /// for the length of each native call that receives it. It is zeroed once the wrapper is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. Subclasses can
  /// read it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts the pointer without copying the record. Pass cMemoryOwn true only if nothing else will
  /// delete the record; if two owners both delete it, the same record is freed twice.
  /// </summary>
  internal CTORATstpSPInputLockActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this returns a zero handle, so native code receives a null pointer instead
  /// of this line throwing. After disposal the stored handle is also zero.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputLockActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path as an explicit Dispose.
  /// </summary>
  ~CTORATstpSPInputLockActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, together with clearing ownership before the delete call, means concurrent or
  /// repeated disposal deletes the record once. For example, an owning wrapper disposed twice
  /// deletes and zeroes on the first call; the second call sees a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputLockActionField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, which detaches this wrapper from memory
        // it does not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses into native code on every use. Nothing is cached, and values are
  /// passed on without any check here.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int LockActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_LockActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_LockActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public int LockRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_LockRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_LockRef_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string LockSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_LockSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_LockSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char LockActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_LockActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_LockActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelLockLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_CancelLockLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_CancelLockLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockActionField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this wrapper's Dispose or
  /// finalizer is what deletes it.
  /// </summary>
  public CTORATstpSPInputLockActionField() : this(TSTPPINVOKE.new_CTORATstpSPInputLockActionField(), true) {
  }

}

}
