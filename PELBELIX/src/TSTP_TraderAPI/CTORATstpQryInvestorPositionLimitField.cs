/*
 * Wraps a native query record keyed by exchange code, investor ID and security ID, with each
 * property forwarding to a TSTPPINVOKE getter or setter. Ownership decides cleanup: records built
 * by the public constructor are deleted on Dispose or finalization, while records wrapped with
 * cMemoryOwn false are only dropped. swigRelease moves an owned record out to the caller and
 * leaves this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryInvestorPositionLimitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorPositionLimitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorPositionLimitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorPositionLimitField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; for a borrowed record this throws
      // ApplicationException.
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

  ~CTORATstpQryInvestorPositionLimitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorPositionLimitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is a single char on both sides, so the exchange is given as one code character
  /// rather than a string.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorPositionLimitField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native allocation happens first, and its pointer is passed to the internal constructor
  /// with ownership set to true.
  /// </summary>
  public CTORATstpQryInvestorPositionLimitField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorPositionLimitField(), true) {
  }	

}

}
