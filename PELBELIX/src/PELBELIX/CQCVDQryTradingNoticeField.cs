/*
 * Wraps a native query record whose investor ID and insert date and time range bounds are strings,
 * each get and set forwarding the held handle to its own pelbelixPINVOKE call with no managed copy
 * kept. The public constructor allocates an owned record; Dispose, the finalizer or swigRelease
 * end this wrapper's hold on it, and only an owned record is deleted.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryTradingNoticeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the record belongs elsewhere, and
  /// Dispose only forgets the handle.
  /// </summary>
  internal CQCVDQryTradingNoticeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryTradingNoticeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryTradingNoticeField obj) {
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

  ~CQCVDQryTradingNoticeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so repeated Dispose calls
      // do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryTradingNoticeField(swigCPtr);
        }
        // Zeroed whether or not the record was deleted, so later property calls pass a zero handle
        // rather than the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryTradingNoticeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingNoticeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDateStart {
    set {
      pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertDateStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertDateStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDateEnd {
    set {
      pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertDateEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertDateEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeStart {
    set {
      pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTradingNoticeField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of a freshly allocated native record, so it is deleted when this wrapper is
  /// disposed or finalized.
  /// </summary>
  public CQCVDQryTradingNoticeField() : this(pelbelixPINVOKE.new_CQCVDQryTradingNoticeField(), true) {
  }

}

}
