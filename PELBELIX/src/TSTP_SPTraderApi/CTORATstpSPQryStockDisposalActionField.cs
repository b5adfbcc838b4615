/*
 * Wraps a native query record for stock disposal actions. Every ID, info string and integer field
 * is stored in unmanaged memory and reached through TSTPPINVOKE getters and setters on each
 * access. A public construction allocates and owns the record. An internal construction can wrap a
 * borrowed pointer instead. Dispose and the finalizer share one locked release path: it deletes
 * owned memory, then zeroes the handle, so any later call skips the release.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryStockDisposalActionField : IDisposable {
  /// <summary>
  /// Pointer to the native record. The HandleRef ties it to this wrapper so the wrapper is not
  /// collected during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, this wrapper must delete the native record. Dispose sets it false before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryStockDisposalActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other interop code to pass this object into native functions. A null wrapper becomes a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPQryStockDisposalActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryStockDisposalActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling this frees owned memory now and removes the object from finalization, so the finalizer
  /// will not run for it.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers skip this branch and are never deleted by this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryStockDisposalActionField(swigCPtr);
        }
        // Clearing the handle in both the owned and borrowed cases cuts the wrapper off from the
        // memory. Properties used afterwards pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both CancelStockDisposalLocalID and StockDisposalLocalID are plain strings stored separately.
  /// Nothing here links them or checks their format.
  /// </summary>
  public string CancelStockDisposalLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_CancelStockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_CancelStockDisposalLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string StockDisposalLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_StockDisposalLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The integer goes to the native record unchanged, with no range check on the managed side.
  /// </summary>
  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPQryStockDisposalActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record and takes ownership. Disposing the wrapper frees it, so use it in
  /// a using block to avoid waiting for the finalizer.
  /// </summary>
  public CTORATstpSPQryStockDisposalActionField() : this(TSTPPINVOKE.new_CTORATstpSPQryStockDisposalActionField(), true) {
  }

}

}
