/*
 * Wraps a native struct whose one exposed field, an exchange character, is read and written
 * through TSTPPINVOKE. The wrapper frees the struct on disposal only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CTORATstpQryTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Requires ownership, or it throws. It returns the live handle and leaves this wrapper zeroed
  /// and non-owning.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryTradingFeeField obj) {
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

  ~CTORATstpQryTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A repeated call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Stored natively as one char, with no check on the value.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingFeeField_ExchangeID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryTradingFeeField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpQryTradingFeeField(), true) {
  }

}

}
