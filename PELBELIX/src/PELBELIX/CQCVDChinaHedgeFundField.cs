/*
 * Gives managed read and write access to a native record of hedge-fund net-value fields, using the
 * same ownership scheme as CQCVDChinaClosedFundField. Construction decides ownership, getCPtr
 * lends the pointer and swigRelease hands ownership away. Dispose or the finalizer frees an owned
 * record once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDChinaHedgeFundField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by both swigRelease and Dispose, so this wrapper never deletes the same record twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDChinaHedgeFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDChinaHedgeFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException when this wrapper only borrows the record, since it has no
  /// ownership to give. A successful call leaves this wrapper with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDChinaHedgeFundField obj) {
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

  ~CQCVDChinaHedgeFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaHedgeFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// annDate and priceDate are strings passed through as-is; nothing here parses or validates them.
  /// </summary>
  public string annDate { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_annDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_annDate_get(swigCPtr);
      return ret;
    } 
  }

  public string crncyCode { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_crncyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_crncyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string fundId { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_fundId_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_fundId_get(swigCPtr);
      return ret;
    } 
  }

  public double navAccumulated { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_navAccumulated_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_navAccumulated_get(swigCPtr);
      return ret;
    } 
  }

  public double navDivAccumulated { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_navDivAccumulated_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_navDivAccumulated_get(swigCPtr);
      return ret;
    } 
  }

  public double navFactor { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_navFactor_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_navFactor_get(swigCPtr);
      return ret;
    } 
  }

  public double navUnit { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_navUnit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_navUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// pageLocate and pageTotal are ints forwarded without any bounds check before the native call.
  /// </summary>
  public int pageLocate { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_pageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_pageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int pageTotal { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_pageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_pageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string priceDate { set {
      pelbelixPINVOKE.CQCVDChinaHedgeFundField_priceDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaHedgeFundField_priceDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Public construction allocates a new native record that this wrapper owns.
  /// </summary>
  public CQCVDChinaHedgeFundField() : this(pelbelixPINVOKE.new_CQCVDChinaHedgeFundField(), true) {
  }

}

}
