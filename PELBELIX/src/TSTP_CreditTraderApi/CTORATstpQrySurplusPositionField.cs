/*
 * Wraps a native struct holding investor, security, shareholder and business unit ID strings along
 * with exchange and market characters. All field access is delegated to TSTPPINVOKE using the
 * wrapped pointer. The wrapper tracks whether it must delete that pointer. Disposal, finalization
 * and swigRelease each leave it holding a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQrySurplusPositionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read or change ownership. Dispose deletes the struct only
  /// while this is true.
  /// </summary>
  protected bool swigCMemOwn;
  internal CTORATstpQrySurplusPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle as-is, so the wrapper keeps ownership. Passing null gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQrySurplusPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQrySurplusPositionField obj) {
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
  /// A safety net for wrappers that were never disposed. It frees the struct only if still owned.
  /// </summary>
  ~CTORATstpQrySurplusPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: once the handle is zero, later calls skip both the delete and the reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQrySurplusPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A string property whose value lives only in native memory. Each get fetches it anew.
  /// </summary>
  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQrySurplusPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQrySurplusPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQrySurplusPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Delegates to the internal constructor with a freshly allocated native struct and ownership set
  /// to true.
  /// </summary>
  public CTORATstpQrySurplusPositionField() : this(TSTPPINVOKE.new_CTORATstpQrySurplusPositionField(), true) {
  }

}

}
