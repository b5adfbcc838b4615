/*
 * Wraps one native rolling consensus-data record, made up of identifiers, a set of double-valued
 * financial figures and two paging integers, in a managed class whose properties call
 * pelbelixPINVOKE getters and setters on every access. Ownership works the same way as in the
 * other record wrappers. The public constructor creates and owns a native object, and the internal
 * constructor adopts a pointer with ownership chosen by the caller. Dispose or the finalizer
 * deletes the object only when it is owned, and swigRelease gives ownership away without deleting.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDConsensusRollingDataField : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, which keeps this wrapper reachable while a native call
  /// uses it; it becomes zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object; it is cleared before any delete or release
  /// so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed pointers (cMemoryOwn false) are never deleted by this wrapper.
  /// </summary>
  internal CQCVDConsensusRollingDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; the returned handle carries no ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDConsensusRollingDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the still-live pointer to the caller and empties the wrapper; an unowned wrapper throws
  /// instead, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDConsensusRollingDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is already cleared here, so this Dispose only zeroes the handle and does not
      // delete the native object being returned.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Only runs when Dispose was never called, and frees an owned native object.
  /// </summary>
  ~CQCVDConsensusRollingDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The same path serves explicit disposal and finalization. The lock stops two concurrent calls
  /// from deleting the same pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Unowned handles are skipped here but still zeroed below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConsensusRollingDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties do not cache: each read is a native call reflecting the record's current contents.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string RollingType {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_RollingType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_RollingType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The financial figures are plain doubles with no validation; whatever is set is stored natively
  /// as given.
  /// </summary>
  public double NetProfit {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_NetProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_NetProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double EPS {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_EPS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_EPS_get(swigCPtr);
      return ret;
    } 
  }

  public double PERatio {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_PERatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_PERatio_get(swigCPtr);
      return ret;
    } 
  }

  public double PEGRatio {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_PEGRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_PEGRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double PBRatio {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_PBRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_PBRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double ROERatio {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_ROERatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_ROERatio_get(swigCPtr);
      return ret;
    } 
  }

  public double OperRevenue {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperRevenue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperRevenue_get(swigCPtr);
      return ret;
    } 
  }

  public double CFPS {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_CFPS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_CFPS_get(swigCPtr);
      return ret;
    } 
  }

  public double DPS {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_DPS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_DPS_get(swigCPtr);
      return ret;
    } 
  }

  public double BPS {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_BPS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_BPS_get(swigCPtr);
      return ret;
    } 
  }

  public double EBIT {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_EBIT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_EBIT_get(swigCPtr);
      return ret;
    } 
  }

  public double EBITDA {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_EBITDA_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_EBITDA_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double OperProfit {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double OperCost {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_OperCost_get(swigCPtr);
      return ret;
    } 
  }

  public string BenchmarkYear {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_BenchmarkYear_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_BenchmarkYear_get(swigCPtr);
      return ret;
    } 
  }

  public double BaseShare {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_BaseShare_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_BaseShare_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Paging values pass through unchanged; nothing here relates PageLocate to PageTotal or checks
  /// their range.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDConsensusRollingDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConsensusRollingDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which should be disposed when no longer needed.
  /// </summary>
  public CQCVDConsensusRollingDataField() : this(pelbelixPINVOKE.new_CQCVDConsensusRollingDataField(), true) {
  }

}

}
