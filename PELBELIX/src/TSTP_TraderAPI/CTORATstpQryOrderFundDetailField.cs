/*
 * Wraps a native record with exchange, investor, business unit, security and order system ID
 * fields behind a HandleRef, forwarding each property access to TSTPPINVOKE. The public
 * constructor creates and owns the native instance. Dispose, the finalizer and swigRelease use the
 * shared ownership flag, so the native delete runs at most once and never after ownership was
 * released.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryOrderFundDetailField : IDisposable {
  /// <summary>
  /// Paired with this wrapper in a HandleRef so the wrapper cannot be collected mid-call; becomes
  /// IntPtr.Zero after Dispose or release.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryOrderFundDetailField obj) {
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

  ~CTORATstpQryOrderFundDetailField() {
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
          TSTPPINVOKE.delete_CTORATstpQryOrderFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single char code; any value is forwarded as is.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderFundDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderFundDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderFundDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpQryOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryOrderFundDetailField_OrderSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// New native instance, owned here and deleted by Dispose or the finalizer.
  /// </summary>
  public CTORATstpQryOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpQryOrderFundDetailField(), true) {
  }

}

}
