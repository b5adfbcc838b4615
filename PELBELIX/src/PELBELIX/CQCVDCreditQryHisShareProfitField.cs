/*
 * Wraps a native CQCVDCreditQryHisShareProfitField record whose three string fields are read and
 * written straight through native accessor calls. The public constructor allocates and owns the
 * record, and Dispose or the finalizer deletes it once. Properties rely on the handle, so they are
 * meant for use before disposal.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHisShareProfitField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHisShareProfitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHisShareProfitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHisShareProfitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHisShareProfitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHisShareProfitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each set writes the string into the native record and each get calls native code again to read
  /// it back. Nothing is kept on the managed side, so a read always reflects what the native record
  /// holds.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegDate and EndDate are passed through as given with no format or order check here, so a begin
  /// date later than the end date reaches native code unchanged.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHisShareProfitField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A wrapper made here owns its record, so it must be disposed or collected for the native memory
  /// to be deleted.
  /// </summary>
  public CQCVDCreditQryHisShareProfitField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHisShareProfitField(), true) {
  }

}

}
