/*
 * Wraps a native black-list record keyed by market, shareholder, security, direction, exchange and
 * investor. The managed object stores only a handle and an ownership flag. Each property forwards
 * to a matching TSTPPINVOKE getter or setter, so setting a value writes the native record
 * immediately. Dispose, the finalizer and swigRelease all route through Dispose(bool), which frees
 * the record once, and only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpShareholderSecurityBlackListField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting the record; false leaves that to
  /// whichever code allocated it.
  /// </summary>
  internal CTORATstpShareholderSecurityBlackListField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives callers the raw handle to pass on; a null wrapper becomes a zero handle, and ownership
  /// does not move.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpShareholderSecurityBlackListField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpShareholderSecurityBlackListField obj) {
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
  /// The finalizer passes false, but Dispose(bool) ignores that argument, so an undisposed owned
  /// record is still deleted here.
  /// </summary>
  ~CTORATstpShareholderSecurityBlackListField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit dispose keeps the finalizer from running the same
  /// release again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpShareholderSecurityBlackListField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Acts on the whole native record in one call, while each property above touches a single field.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpShareholderSecurityBlackListField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a new native record and owns it, so Dispose, or else the finalizer, deletes it.
  /// </summary>
  public CTORATstpShareholderSecurityBlackListField() : this(TSTPPINVOKE.new_CTORATstpShareholderSecurityBlackListField(), true) {
  }

}

}
