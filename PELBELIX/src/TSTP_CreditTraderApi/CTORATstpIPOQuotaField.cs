/*
 * Wraps a native IPO quota record, holding its pointer and an ownership flag shared by Dispose,
 * the finalizer and swigRelease. Property accessors forward every read and write to TSTPPINVOKE.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPOQuotaField : IDisposable {
  /// <summary>
  /// Paired with this wrapper through HandleRef, so the wrapper stays reachable during each native
  /// call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpIPOQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its record, so a pointer borrowed from elsewhere cannot
  /// be passed on as if owned.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpIPOQuotaField obj) {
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

  ~CTORATstpIPOQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or handed off, so the body is skipped
      // and repeat calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both quota fields are long here, unlike the int volumes of the other IPO records, so values
  /// above Int32.MaxValue pass through unchanged.
  /// </summary>
  public long MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_MaxVolume_get(swigCPtr);
    } 
  }

  public long KCMaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_KCMaxVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpIPOQuotaField_KCMaxVolume_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpIPOQuotaField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Starts with a newly created native record that this wrapper owns and must dispose.
  /// </summary>
  public CTORATstpIPOQuotaField() : this(TSTPPINVOKE.new_CTORATstpIPOQuotaField(), true) {
  }

}

}
