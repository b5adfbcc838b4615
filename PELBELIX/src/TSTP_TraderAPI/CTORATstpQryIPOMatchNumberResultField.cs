/*
 * Wraps a native result record with investor, security, exchange, shareholder and match-number
 * fields, each read and written through a TSTPPINVOKE getter or setter. Its lifetime rests on two
 * fields: the native pointer and an ownership flag. A record made by the public constructor is
 * owned and is deleted on Dispose or finalization. A record wrapped through the internal
 * constructor with cMemoryOwn false is only referenced and is never deleted here.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. It throws if this wrapper does not own the
  /// record; otherwise it returns the pointer and leaves this wrapper empty. A null argument yields
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryIPOMatchNumberResultField obj) {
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

  ~CTORATstpQryIPOMatchNumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already freed or released, so a second Dispose does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryIPOMatchNumberResultField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, so later property calls no
        // longer reach the old record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string MatchNumberID {
    set {
      TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryIPOMatchNumberResultField() : this(TSTPPINVOKE.new_CTORATstpQryIPOMatchNumberResultField(), true) {
  }	

}

}
