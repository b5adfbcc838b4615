/*
 * Exposes one native ITPDK_XGSG record to managed code through property accessors that call
 * straight into native getters and setters. No value is cached or validated on the managed side,
 * so each read reflects the native record. The public constructor allocates an owned record;
 * Dispose, with the finalizer as fallback, frees it once and zeroes the handle.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native ITPDK_XGSG record; holds the fields its callers use.
/// </summary>
public class ITPDK_XGSG : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper so the wrapper stays alive across each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the record; the flag is cleared first so deletion never
  /// repeats.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_XGSG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_XGSG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITPDK_XGSG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal; after the first pass the zero handle turns later calls, including the
    // finalizer's, into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_XGSG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_XGSG_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_XGSG_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_XGSG_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MaxTradeAmt is a long while MinTradeAmt is an int; neither setter checks that the minimum
  /// stays below the maximum.
  /// </summary>
  public long MaxTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MaxTradeAmt_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_XGSG_MaxTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public int MinTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MinTradeAmt_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_MinTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a double, so a decimal price like 0.1 is stored only approximately.
  /// </summary>
  public double IssuePrice {
    set {
      itpdkPINVOKE.ITPDK_XGSG_IssuePrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_XGSG_IssuePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string RGCode {
    set {
      itpdkPINVOKE.ITPDK_XGSG_RGCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_RGCode_get(swigCPtr);
      return ret;
    } 
  }

  public int Flag {
    set {
      itpdkPINVOKE.ITPDK_XGSG_Flag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_Flag_get(swigCPtr);
      return ret;
    } 
  }

  public int RGRQ {
    set {
      itpdkPINVOKE.ITPDK_XGSG_RGRQ_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_RGRQ_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this wrapper owns.
  /// </summary>
  public ITPDK_XGSG() : this(itpdkPINVOKE.new_ITPDK_XGSG(), true) {
  }

}

}
