/*
 * Exposes a native record of mutual-fund dividend fields as a disposable managed object. Most
 * fields are strings, four are doubles and two paging values are ints. Ownership follows the other
 * field wrappers: the public constructor creates and owns a record, the internal one adopts a
 * pointer, swigRelease passes ownership out, and Dispose frees the record only while owned. Every
 * property forwards straight to a native get or set call.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDChinaMFDividendField : IDisposable {
  /// <summary>
  /// Zero after Dispose or swigRelease, and getCPtr then returns this zero handle to its callers.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Storing the wrapper in the HandleRef keeps it from being collected, and so from finalizing,
  /// while a native call using the pointer is still running.
  /// </summary>
  internal CQCVDChinaMFDividendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDChinaMFDividendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, a wrapper built with the public constructor owns its record. swigRelease returns
  /// the pointer, clears ownership and leaves the wrapper with a zero handle, so a later Dispose or
  /// finalizer will not delete the record now held elsewhere. A borrowing wrapper makes this call
  /// throw instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDChinaMFDividendField obj) {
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

  /// <summary>
  /// Fallback for wrappers that were never disposed; it frees only owned records.
  /// </summary>
  ~CQCVDChinaMFDividendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this, the finalizer would later run Dispose(false). That would be a no-op, but it
    // would still cost a finalization pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer and Dispose() end up here. The lock and the zero-handle test together make
  /// repeated calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaMFDividendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor below is a direct native call keyed by swigCPtr. Nothing is cached in the
  /// wrapper, so each read goes to the native record.
  /// </summary>
  public double aprAmount { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_aprAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_aprAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double apr { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_apr_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_apr_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The date fields are passed through as strings, with no parsing or validation on this side.
  /// </summary>
  public string divIpayDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_divIpayDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_divIpayDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// pageTotal and pageLocate are the only int fields in this class and are forwarded without range
  /// checks.
  /// </summary>
  public int pageTotal { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_pageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_pageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string shBchYear { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_shBchYear_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_shBchYear_get(swigCPtr);
      return ret;
    } 
  }

  public string divObject { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_divObject_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_divObject_get(swigCPtr);
      return ret;
    } 
  }

  public string divPayDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_divPayDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_divPayDate_get(swigCPtr);
      return ret;
    } 
  }

  public string exDivDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_exDivDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_exDivDate_get(swigCPtr);
      return ret;
    } 
  }

  public string annDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_annDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_annDate_get(swigCPtr);
      return ret;
    } 
  }

  public string reinvToacDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvToacDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvToacDate_get(swigCPtr);
      return ret;
    } 
  }

  public string fundId { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_fundId_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_fundId_get(swigCPtr);
      return ret;
    } 
  }

  public string exDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_exDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_exDate_get(swigCPtr);
      return ret;
    } 
  }

  public string reinvRedeem { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvRedeem_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvRedeem_get(swigCPtr);
      return ret;
    } 
  }

  public string divImpDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_divImpDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_divImpDate_get(swigCPtr);
      return ret;
    } 
  }

  public string bchDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_bchDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_bchDate_get(swigCPtr);
      return ret;
    } 
  }

  public int pageLocate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_pageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_pageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public string progress { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_progress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_progress_get(swigCPtr);
      return ret;
    } 
  }

  public string currency { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_currency_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// perShTax, bchUnit, apr and aprAmount are doubles, so values keep binary floating-point
  /// rounding; compare them with a tolerance.
  /// </summary>
  public double perShTax { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_perShTax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_perShTax_get(swigCPtr);
      return ret;
    } 
  }

  public string reinvBchDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvBchDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_reinvBchDate_get(swigCPtr);
      return ret;
    } 
  }

  public string recodeDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_recodeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_recodeDate_get(swigCPtr);
      return ret;
    } 
  }

  public double bchUnit { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_bchUnit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_bchUnit_get(swigCPtr);
      return ret;
    } 
  }

  public string edExDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_edExDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_edExDate_get(swigCPtr);
      return ret;
    } 
  }

  public string exchangeCode { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_exchangeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_exchangeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string payDate { set {
      pelbelixPINVOKE.CQCVDChinaMFDividendField_payDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMFDividendField_payDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record and owns it. Dispose the wrapper to free the record promptly instead
  /// of waiting for the finalizer.
  /// </summary>
  public CQCVDChinaMFDividendField() : this(pelbelixPINVOKE.new_CQCVDChinaMFDividendField(), true) {
  }

}

}
