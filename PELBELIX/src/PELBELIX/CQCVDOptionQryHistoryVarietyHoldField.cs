/*
 * Keeps a handle to a native query record and exposes its investor, date range, paging and order
 * type fields as properties. Every get and set calls pelbelixPINVOKE with the handle at the moment
 * of the call, so values live only in the native record. The public constructor creates and owns a
 * record. Dispose, or the finalizer, deletes an owned record once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryHistoryVarietyHoldField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryHistoryVarietyHoldField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set at construction and cleared just before the delete call, so the record is freed at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryHistoryVarietyHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryHistoryVarietyHoldField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryHistoryVarietyHoldField() {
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
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryVarietyHoldField(swigCPtr);
        }
        // After this reset, getCPtr returns a zero handle for this wrapper and Dispose becomes a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      // The string is read from the native record on every access; the wrapper keeps no copy
      // between calls.
      string ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    // The value is written straight through to the native record, with no range check on this
    // side.
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionQryHistoryVarietyHoldField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly allocated record.
  /// </summary>
  public CQCVDOptionQryHistoryVarietyHoldField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryVarietyHoldField(), true) {
  }

}

}
