/*
 * Wraps a native market status record holding a market code and its status as two chars.
 * Ownership, disposal and handle passing follow the same pattern as the other field wrappers. Both
 * properties read and write the native fields on every access.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpMarketStatusField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpMarketStatusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpMarketStatusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpMarketStatusField obj) {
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

  ~CTORATstpMarketStatusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializing on this means only one of Dispose or the finalizer passes an owned handle to
    // delete_CTORATstpMarketStatusField.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpMarketStatusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpMarketStatusField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpMarketStatusField_MarketID_get(swigCPtr);
    } 
  }

  public char MarketStatus {
    set {
      TSTPPINVOKE.CTORATstpMarketStatusField_MarketStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpMarketStatusField_MarketStatus_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpMarketStatusField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates the native record and owns it. Callers should dispose it once done, so the record is
  /// deleted promptly rather than at finalization.
  /// </summary>
  public CTORATstpMarketStatusField() : this(TSTPPINVOKE.new_CTORATstpMarketStatusField(), true) {
  }

}

}
