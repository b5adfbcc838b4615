/*
 * Wraps a native query record that holds one exchange identifier so managed code can fill it in.
 * The public constructor allocates the native record and takes ownership of it. ExchangeID reads
 * and writes that record directly through TSTPPINVOKE. Dispose or the finalizer deletes the record
 * only while this wrapper owns it.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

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
  /// Hands the native record over to another owner. The pointer is captured before Dispose zeroes
  /// the handle, and the flag is cleared first, so Dispose skips the delete and the returned
  /// pointer still refers to live memory.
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryTradingFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpQryTradingFeeField(), true) {
  }

}

}
