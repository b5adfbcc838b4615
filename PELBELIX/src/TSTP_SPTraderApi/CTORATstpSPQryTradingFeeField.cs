/*
 * Wraps the trading fee query filter. Its only field is an exchange code, held as one character in
 * native memory and read or written through TSTPPINVOKE on each access. Release follows the
 * ownership flag set at construction.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native structure only when this wrapper owns it, then zeros the handle. The lock
  /// keeps concurrent calls from both deleting it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradingFeeField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of the newly allocated native structure.
  /// </summary>
  public CTORATstpSPQryTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpSPQryTradingFeeField(), true) {
  }

}

}
