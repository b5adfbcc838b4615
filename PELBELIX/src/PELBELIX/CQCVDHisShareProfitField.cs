/*
 * Holds historical profit figures for one security in a native record. These are the investor and
 * security identifiers, an exchange code, beginning and ending market values, open and close
 * amounts, total profit, a real end date, and beginning and ending positions. Every property goes
 * through a pelbelixPINVOKE getter or setter with the stored handle, so the managed object keeps
 * no state apart from that handle and its ownership flag. An owned record is deleted at most once,
 * by Dispose or the finalizer, and after that the handle is zero and a repeat Dispose does
 * nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDHisShareProfitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper can read and write the record but will never delete it.
  /// </summary>
  internal CQCVDHisShareProfitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDHisShareProfitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A wrapper that does not own its record throws ApplicationException here and keeps its handle,
  /// so it can still be used.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHisShareProfitField obj) {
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

  ~CQCVDHisShareProfitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so nothing happens; this
      // is what makes repeated Dispose calls harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHisShareProfitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHisShareProfitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDHisShareProfitField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHisShareProfitField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MarketValueBeg and MarketValueEnd are stored independently, and no difference between them, or
  /// link to TotalProfit, is computed in this class.
  /// </summary>
  public double MarketValueBeg {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_MarketValueBeg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHisShareProfitField_MarketValueBeg_get(swigCPtr);
      return ret;
    } 
  }

  public double MarketValueEnd {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_MarketValueEnd_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHisShareProfitField_MarketValueEnd_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAmount {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_OpenAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHisShareProfitField_OpenAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseAmount {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHisShareProfitField_CloseAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalProfit is whatever was last set or what the native record holds; it is not derived from
  /// OpenAmount or CloseAmount here.
  /// </summary>
  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHisShareProfitField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RealEndDate is a plain string, and this class does no date parsing or format check.
  /// </summary>
  public string RealEndDate {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_RealEndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHisShareProfitField_RealEndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegPosition and EndPosition are int values passed through without conversion.
  /// </summary>
  public int BegPosition {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_BegPosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHisShareProfitField_BegPosition_get(swigCPtr);
      return ret;
    } 
  }

  public int EndPosition {
    set {
      pelbelixPINVOKE.CQCVDHisShareProfitField_EndPosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHisShareProfitField_EndPosition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper owns the record returned by new_CQCVDHisShareProfitField.
  /// </summary>
  public CQCVDHisShareProfitField() : this(pelbelixPINVOKE.new_CQCVDHisShareProfitField(), true) {
  }

}

}
