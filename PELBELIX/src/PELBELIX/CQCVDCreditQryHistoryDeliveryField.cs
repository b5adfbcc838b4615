/*
 * Wraps a native CQCVDCreditQryHistoryDeliveryField record. Its properties for investor ID,
 * paging, date range and order type each map to one native getter and setter on the stored
 * pointer. Ownership set at construction decides whether the first Dispose, or the finalizer,
 * deletes the record before the handle is zeroed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryDeliveryField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryDeliveryField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryDeliveryField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryDeliveryField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle here means any later property access would pass a null pointer, so disposal
  /// ends the wrapper's useful life.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryDeliveryField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The investor ID lives only in native memory; set writes it there and get fetches it again with
  /// each read.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount takes any int, including zero or negative values, and hands it to native code
  /// without a check.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The date strings are not parsed or compared here, so an empty value or an inverted range is
  /// stored unchanged.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate is another unchecked int, written and read through its own native accessors.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Any char is accepted for OrderType; the wrapper enforces no list of valid codes.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryDeliveryField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The record allocated here is owned, so disposal deletes it.
  /// </summary>
  public CQCVDCreditQryHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryDeliveryField(), true) {
  }

}

}
