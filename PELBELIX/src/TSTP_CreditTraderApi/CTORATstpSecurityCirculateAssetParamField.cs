/*
 * Wraps one native record of per-security codes and rates in a disposable managed object. The
 * managed side keeps only a handle to the native memory and an ownership flag. Every property get
 * and set goes through TSTPPINVOKE on that handle, so no value is cached in managed code. Dispose,
 * the finalizer and swigRelease all end in Dispose(bool), which deletes the native record only
 * while the flag says this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpSecurityCirculateAssetParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees the native record: true means this wrapper deletes it on dispose,
  /// and false means some other holder does, so this wrapper only reads and writes it.
  /// </summary>
  internal CTORATstpSecurityCirculateAssetParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSecurityCirculateAssetParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting the record, and the saved pointer is returned still valid. A wrapper
  /// that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpSecurityCirculateAssetParamField obj) {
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

  ~CTORATstpSecurityCirculateAssetParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete and zeroing the handle afterwards make any second call a
  /// no-op, for example Dispose followed by the finalizer. The disposing argument is never read, so
  /// both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSecurityCirculateAssetParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double CirculateRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CirculateRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CirculateRate_get(swigCPtr);
      return ret;
    } 
  }

  public double NonCirculateRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_NonCirculateRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_NonCirculateRate_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyMarginRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CreditBuyMarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CreditBuyMarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellMarginRate {
    set {
      TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CreditSellMarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_CreditSellMarginRate_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpSecurityCirculateAssetParamField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper must be disposed, or
  /// finalized, to free it.
  /// </summary>
  public CTORATstpSecurityCirculateAssetParamField() : this(TSTPPINVOKE.new_CTORATstpSecurityCirculateAssetParamField(), true) {
  }

}

}
