/*
 * Gives managed code a disposable handle on one native lock-request record, with one property per
 * field forwarded to TSTPPINVOKE getters and setters. A wrapper built by the public constructor
 * owns a newly allocated record. One built through the internal constructor may borrow a record
 * owned elsewhere. Native calls that take this record get its pointer from getCPtr. Releasing runs
 * through Dispose(bool), which deletes only owned memory and then clears the pointer.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPInputLockField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive while a native call is using the pointer, so the finalizer
  /// cannot free the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record or only forgets it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as is. With cMemoryOwn false, disposing this wrapper never frees the
  /// record.
  /// </summary>
  internal CTORATstpSPInputLockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields IntPtr.Zero rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPInputLockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPInputLockField() {
    Dispose(false);
  }

  /// <summary>
  /// Dispose(true) runs before SuppressFinalize, so if the delete call throws, the finalizer still
  /// gets a later chance to release the record.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before deleting, and the lock is held, so no second call can reach
        // the delete for the same pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPInputLockField(swigCPtr);
        }
        // After this point getCPtr returns a zero handle and repeated Dispose calls do nothing. Do
        // not use the properties afterwards, because they pass this handle on unchecked.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are marshalled to and from the native field on each access. Reading twice performs two
  /// native calls and returns two separate string objects.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int LockRef {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_LockRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockField_LockRef_get(swigCPtr);
      return ret;
    } 
  }

  public char LockType {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_LockType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockField_LockType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a 32-bit int, so from here it cannot exceed 2147483647. Negative values are not
  /// rejected in this class.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string LockSysID {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_LockSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_LockSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPInputLockField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPInputLockField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPInputLockField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPInputLockField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with ownership true, so the record allocated here is
  /// deleted by this wrapper.
  /// </summary>
  public CTORATstpSPInputLockField() : this(TSTPPINVOKE.new_CTORATstpSPInputLockField(), true) {
  }

}

}
