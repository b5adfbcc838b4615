/*
 * Exposes one native ITPDK_ETFMX record, the element type that ETFMXVector hands out, to managed
 * code. Every property forwards to a native getter or setter with no cache or validation. Items
 * from ETFMXVector's indexer are built with ownership false and never free their record; only a
 * wrapper from the public constructor owns and frees one.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native ITPDK_ETFMX record; holds the fields its callers use.
/// </summary>
public class ITPDK_ETFMX : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record: false for vector items, true for records
  /// made by the public constructor, and cleared before deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_ETFMX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ETFMX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITPDK_ETFMX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero check make Dispose idempotent: a second call, or the finalizer after
    // an explicit Dispose, finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ETFMX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FundCode {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_FundCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFMX_FundCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFMX_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFMX_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFMX_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public long ComponentQty {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_ComponentQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_ETFMX_ComponentQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int passed through unchecked; its allowed values are not enforced here.
  /// </summary>
  public int SubstituteFlag {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_SubstituteFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ETFMX_SubstituteFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a double, so a decimal ratio such as 0.1 is held only approximately.
  /// </summary>
  public double PremiumRatio {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_PremiumRatio_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFMX_PremiumRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double CashSubstitute {
    set {
      itpdkPINVOKE.ITPDK_ETFMX_CashSubstitute_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFMX_CashSubstitute_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_ETFMX() : this(itpdkPINVOKE.new_ITPDK_ETFMX(), true) {
  }

}

}
