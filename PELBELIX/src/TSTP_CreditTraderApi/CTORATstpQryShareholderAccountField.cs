/*
 * Wraps a native struct with investor and shareholder ID strings plus exchange, market and
 * shareholder-ID-type characters. Each property access crosses into native code through
 * TSTPPINVOKE. Ownership of the struct is fixed at construction and tracked by swigCMemOwn.
 * Dispose, the finalizer and swigRelease all move the wrapper to a zero handle, after which it no
 * longer refers to any struct.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CTORATstpQryShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the current handle to other internal code without touching ownership. A null wrapper
  /// maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryShareholderAccountField obj) {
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
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. In that
  /// case it still frees an owned struct.
  /// </summary>
  ~CTORATstpQryShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example trace: on an owned wrapper, the first call clears the flag, deletes the struct and
  /// zeroes the handle. A second call sees a zero handle and does nothing. On a non-owned wrapper,
  /// the handle is zeroed without any delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Acts on the same native struct the properties use, so values read afterwards come from
  /// whatever state this routine leaves.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryShareholderAccountField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpQryShareholderAccountField(), true) {
  }

}

}
