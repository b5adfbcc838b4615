/*
 * Wraps a native CQCVDCreditQryHistoryHoldField record whose fields cover an investor ID, a date
 * range, two paging integers and an order type. Each property is a thin pass-through to native
 * getters and setters on the stored pointer. Disposal deletes an owned record once and zeroes that
 * pointer, so the properties are for use before disposal only.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDCreditQryHistoryHoldField record; holds the fields its callers use.
/// </summary>
public class CQCVDCreditQryHistoryHoldField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditQryHistoryHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryHistoryHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDCreditQryHistoryHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent disposal calls run one at a time, so the delete is reached by one
  /// caller at most.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryHistoryHoldField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Set copies the value into the native field; get retrieves it by a new native call with each
  /// access.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount accepts any int; zero or negative values are not filtered here.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Neither date string is validated or compared in this wrapper before it reaches native code.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate is written directly to the native record, with no relation to PageCount enforced
  /// here.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderType takes a single char, and any value is accepted on the managed side.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditQryHistoryHoldField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native record made here belongs to this wrapper, which deletes it on disposal.
  /// </summary>
  public CQCVDCreditQryHistoryHoldField() : this(pelbelixPINVOKE.new_CQCVDCreditQryHistoryHoldField(), true) {
  }

}

}
