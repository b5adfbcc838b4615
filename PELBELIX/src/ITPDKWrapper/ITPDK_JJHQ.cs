/*
 * Wraps a native ITPDK_JJHQ record. Its fields are market and code strings, names,
 * DivideAndMergeStatus and DivideRate held as int, and values and minimum quantities held as
 * double. Each property forwards its get or set to itpdkPINVOKE with the stored handle, so the
 * native record is the only copy of the data. The wrapper deletes the record only if it owns it,
 * and at most once: through Dispose, through the finalizer, or not at all after swigRelease hands
 * ownership away.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JJHQ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_JJHQ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JJHQ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JJHQ obj) {
    // A null argument yields a zero handle rather than an exception, while a non-null wrapper that
    // does not own its memory throws.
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

  ~ITPDK_JJHQ() {
    Dispose(false);
  }

  public void Dispose() {
    // Dispose(true) frees the native record first; suppressing finalization afterwards means the
    // finalizer will not run for this object.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_JJHQ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JJHQ_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JJHQ_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string FundCode {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_FundCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JJHQ_FundCode_get(swigCPtr);
      return ret;
    } 
  }

  public string FundName {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_FundName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JJHQ_FundName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// DivideAndMergeStatus and DivideRate are ints passed through unchanged, and this class applies
  /// no range checks to any value it sets.
  /// </summary>
  public int DivideAndMergeStatus {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_DivideAndMergeStatus_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JJHQ_DivideAndMergeStatus_get(swigCPtr);
      return ret;
    } 
  }

  public double NetValue {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_NetValue_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JJHQ_NetValue_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalNAV {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_TotalNAV_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JJHQ_TotalNAV_get(swigCPtr);
      return ret;
    } 
  }

  public int DivideRate {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_DivideRate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JJHQ_DivideRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MinMergeQty and MinDivideQty are doubles, so fractional quantities reach the native record as
  /// given.
  /// </summary>
  public double MinMergeQty {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_MinMergeQty_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JJHQ_MinMergeQty_get(swigCPtr);
      return ret;
    } 
  }

  public double MinDivideQty {
    set {
      itpdkPINVOKE.ITPDK_JJHQ_MinDivideQty_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JJHQ_MinDivideQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper.
  /// </summary>
  public ITPDK_JJHQ() : this(itpdkPINVOKE.new_ITPDK_JJHQ(), true) {
  }

}

}
