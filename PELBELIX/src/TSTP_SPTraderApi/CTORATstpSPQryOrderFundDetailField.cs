/*
 * Wraps a native query record for order fund details, keeping a pointer to unmanaged memory and
 * forwarding each property read and write to TSTPPINVOKE. Construction either allocates and owns
 * the record or adopts a borrowed pointer. Disposal deletes it only when owned, then clears the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryOrderFundDetailField : IDisposable {
  /// <summary>
  /// Set to a zero handle once disposed. Until then it points at memory that the native getters and
  /// setters read and write.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose. False for borrowed pointers, which are then never deleted
  /// here.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryOrderFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback release for owned memory when Dispose was skipped.
  /// </summary>
  ~CTORATstpSPQryOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose can be called repeatedly: after the first call the handle is zero and the whole block
  /// is skipped.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryOrderFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are not cached. Each get returns what the native record currently holds, including
  /// changes made by native code.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderFundDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so this object deletes the record it just allocated.
  /// </summary>
  public CTORATstpSPQryOrderFundDetailField() : this(TSTPPINVOKE.new_CTORATstpSPQryOrderFundDetailField(), true) {
  }

}

}
