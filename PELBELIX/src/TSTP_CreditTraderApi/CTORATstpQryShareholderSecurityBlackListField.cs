/*
 * Wraps a native struct combining investor, shareholder and security ID strings with exchange,
 * direction and market characters. All values live in native memory and are accessed through
 * TSTPPINVOKE. A wrapper built by the public constructor owns its struct and deletes it on Dispose
 * or finalization. One built from an existing pointer deletes it only if told it owns it.
 * swigRelease lets another holder take over the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryShareholderSecurityBlackListField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// With cMemoryOwn true, this wrapper becomes responsible for deletion. With false, the struct
  /// belongs elsewhere and this wrapper never frees it.
  /// </summary>
  internal CTORATstpQryShareholderSecurityBlackListField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryShareholderSecurityBlackListField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper returns its handle and ends with swigCMemOwn false and a zero
  /// handle, leaving the native struct undeleted for the new owner. A non-owned wrapper throws
  /// ApplicationException and keeps its state.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryShareholderSecurityBlackListField obj) {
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

  ~CTORATstpQryShareholderSecurityBlackListField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal stops the finalizer from running a second, redundant
  /// Dispose(false).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryShareholderSecurityBlackListField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char passed to and from native code. The managed side does no range check on it.
  /// </summary>
  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_Direction_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_MarketID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryShareholderSecurityBlackListField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true, so this wrapper owns and eventually frees it.
  /// </summary>
  public CTORATstpQryShareholderSecurityBlackListField() : this(TSTPPINVOKE.new_CTORATstpQryShareholderSecurityBlackListField(), true) {
  }

}

}
