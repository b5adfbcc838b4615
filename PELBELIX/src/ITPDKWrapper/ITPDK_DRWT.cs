/*
 * Exposes one native ITPDK_DRWT record to managed code; its prices, quantities, ids, dates, status
 * codes and text all live only in native memory. Each property forwards its get or set to a
 * matching native accessor with no validation and no managed copy, so values read are whatever the
 * record currently holds. The public constructor allocates a record that this wrapper owns and
 * frees on disposal. A wrapper made through the internal constructor with ownership false only
 * borrows a record and never frees it.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native ITPDK_DRWT record; holds the fields its callers use.
/// </summary>
public class ITPDK_DRWT : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during each native
  /// call; it is replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for a wrapper that must free the record; it is cleared before the delete so a second
  /// Dispose or the finalizer cannot free the record again.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_DRWT(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_DRWT obj) {
    // A null wrapper yields a zero pointer instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITPDK_DRWT() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards the check-and-clear so an explicit Dispose racing the finalizer frees the
    // record once; disposing is ignored because only native memory is released.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_DRWT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passed through as a single char; no check is made here on which values are allowed.
  /// </summary>
  public char OrderType {
    set {
      itpdkPINVOKE.ITPDK_DRWT_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = itpdkPINVOKE.ITPDK_DRWT_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustType {
    set {
      itpdkPINVOKE.ITPDK_DRWT_EntrustType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_DRWT_EntrustType_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_DRWT_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_Market_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like OrderType, this is read and written as one char with no check here.
  /// </summary>
  public char OrderStatus {
    set {
      itpdkPINVOKE.ITPDK_DRWT_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = itpdkPINVOKE.ITPDK_DRWT_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_DRWT_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_DRWT_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public long OrderId {
    set {
      itpdkPINVOKE.ITPDK_DRWT_OrderId_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_OrderId_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustDate {
    set {
      itpdkPINVOKE.ITPDK_DRWT_EntrustDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_DRWT_EntrustDate_get(swigCPtr);
      return ret;
    } 
  }

  public long MatchQty {
    set {
      itpdkPINVOKE.ITPDK_DRWT_MatchQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_MatchQty_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustTime {
    set {
      itpdkPINVOKE.ITPDK_DRWT_EntrustTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_EntrustTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ResultInfo {
    set {
      itpdkPINVOKE.ITPDK_DRWT_ResultInfo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_ResultInfo_get(swigCPtr);
      return ret;
    } 
  }

  public double MatchAmt {
    set {
      itpdkPINVOKE.ITPDK_DRWT_MatchAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_DRWT_MatchAmt_get(swigCPtr);
      return ret;
    } 
  }

  public long KFSBDBH {
    set {
      itpdkPINVOKE.ITPDK_DRWT_KFSBDBH_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_KFSBDBH_get(swigCPtr);
      return ret;
    } 
  }

  public double OrderPrice {
    set {
      itpdkPINVOKE.ITPDK_DRWT_OrderPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_DRWT_OrderPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a long with no range or sign check in this wrapper.
  /// </summary>
  public long OrderQty {
    set {
      itpdkPINVOKE.ITPDK_DRWT_OrderQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_OrderQty_get(swigCPtr);
      return ret;
    } 
  }

  public long WithdrawQty {
    set {
      itpdkPINVOKE.ITPDK_DRWT_WithdrawQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_WithdrawQty_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustNode {
    set {
      itpdkPINVOKE.ITPDK_DRWT_EntrustNode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_DRWT_EntrustNode_get(swigCPtr);
      return ret;
    } 
  }

  public long BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_DRWT_BrowIndex_set(swigCPtr, value);
    } 
    get {
      // Returns the native value directly, with the same behaviour as the other getters.
      return itpdkPINVOKE.ITPDK_DRWT_BrowIndex_get(swigCPtr);
    } 
  }

  public long CXOrderId {
    set {
      itpdkPINVOKE.ITPDK_DRWT_CXOrderId_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_DRWT_CXOrderId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that is owned, and so later freed, by this wrapper.
  /// </summary>
  public ITPDK_DRWT() : this(itpdkPINVOKE.new_ITPDK_DRWT(), true) {
  }

}

}
