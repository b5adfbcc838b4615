/*
 * Exposes one native ITPDK_ETFXX record to managed code. Each property forwards its get or set
 * straight to a native accessor, so there is no managed copy to keep in sync and no validation.
 * The public constructor allocates a record this wrapper owns, and Dispose, or the finalizer if
 * Dispose is never called, frees it at most once.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native ITPDK_ETFXX record; holds the fields its callers use.
/// </summary>
public class ITPDK_ETFXX : IDisposable {
  /// <summary>
  /// Keeps the wrapper reachable while a native call uses the pointer; it is set to a zero handle
  /// once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Owning wrappers delete the record on disposal; the flag is cleared before deletion so deletion
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_ETFXX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ETFXX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITPDK_ETFXX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The disposing argument is not used: only the native record is released, whichever path calls
    // this.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ETFXX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string FundCode {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_FundCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFXX_FundCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFXX_Market_get(swigCPtr);
      return ret;
    } 
  }

  public double CashComponent {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_CashComponent_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFXX_CashComponent_get(swigCPtr);
      return ret;
    } 
  }

  public double NAVperCU {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_NAVperCU_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFXX_NAVperCU_get(swigCPtr);
      return ret;
    } 
  }

  public string FundName {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_FundName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFXX_FundName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int with no format check here; it is stored and returned exactly as given.
  /// </summary>
  public int TradingDate {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_TradingDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ETFXX_TradingDate_get(swigCPtr);
      return ret;
    } 
  }

  public string SubsAndRedeCode {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_SubsAndRedeCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ETFXX_SubsAndRedeCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No range or sign check: a zero or negative unit is stored as given.
  /// </summary>
  public long SubsAndRedeUnit {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_SubsAndRedeUnit_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_ETFXX_SubsAndRedeUnit_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxCashRatio {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_MaxCashRatio_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFXX_MaxCashRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double CashDiff {
    set {
      itpdkPINVOKE.ITPDK_ETFXX_CashDiff_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ETFXX_CashDiff_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public ITPDK_ETFXX() : this(itpdkPINVOKE.new_ITPDK_ETFXX(), true) {
  }

}

}
