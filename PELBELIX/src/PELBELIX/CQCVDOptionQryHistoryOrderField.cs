/*
 * Wraps a native query record for historical orders: an investor, a begin and end date, a variety
 * code, an order type and paging values. Every property is a direct pelbelixPINVOKE round trip on
 * swigCPtr, so there is no managed copy to get out of sync. The swigCMemOwn flag is set when the
 * wrapper is built. swigRelease or the first Dispose clears it, and only while it is set does
 * teardown call the native delete. The instance lock makes that check and the clearing of swigCPtr
 * one step.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryHistoryOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposing this wrapper never deletes the
  /// record.
  /// </summary>
  internal CQCVDOptionQryHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns this wrapper's handle, or a zero handle for null, and leaves ownership as it was.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionQryHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer after detaching it. The returned HandleRef still refers to this wrapper,
  /// which is now disposed and holds a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryHistoryOrderField obj) {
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

  ~CQCVDOptionQryHistoryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: a wrapper made by the public constructor is owned, so its first Dispose deletes and
  /// zeroes. A second Dispose, or the finalizer, finds IntPtr.Zero and exits.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryHistoryOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The variety code string is forwarded without trimming or a length check on this side.
  /// </summary>
  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_VarietyCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_PageCount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwarded as a raw int; no bound against PageCount is applied here.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryHistoryOrderField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDOptionQryHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionQryHistoryOrderField(), true) {
  }

}

}
