/*
 * Wraps a native CQCVDCreditQryHistoryCapitalField record that carries an investor ID, a date
 * range, two paging integers and a one-character order type. Every property forwards to a native
 * getter or setter on the stored pointer. The public constructor allocates and owns the record,
 * and disposal deletes it once and zeroes the pointer that all properties depend on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryCapitalField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryCapitalField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryCapitalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryCapitalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryCapitalField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Once this runs, the handle every property passes to native code is zero, so properties should
  /// not be used after disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryCapitalField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The investor ID is written into the native record on set and read back by a fresh native call
  /// on get.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount is stored exactly as given; zero or negative values are not rejected here and reach
  /// native code unchanged.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The begin and end dates are plain strings with no format or ordering check on the managed
  /// side.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate, like PageCount, is an int written straight into the native record on every set.
  /// Reading it calls native code again rather than returning a cached value.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderType holds one char marshalled to the native field. Any char is accepted here, since no
  /// set of allowed codes is checked on the managed side.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryCapitalField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new owned native record. All fields hold whatever the native allocation gives them
  /// until they are set.
  /// </summary>
  public CQCVDCreditQryHistoryCapitalField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryCapitalField(), true) {
  }

}

}
