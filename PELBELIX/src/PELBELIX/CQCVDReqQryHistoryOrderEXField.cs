/*
 * Wraps a native record with investor, date range, exchange, security, order type and paging
 * fields in a disposable managed class. Fields are not stored on the managed side: each property
 * get or set calls pelbelixPINVOKE with swigCPtr. Ownership moves one way: a wrapper that owns its
 * native object can give it up through swigRelease or free it through Dispose or the finalizer,
 * and in either case swigCMemOwn ends false and swigCPtr ends zero.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQryHistoryOrderEXField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is kept as given; ownership comes only from cMemoryOwn, so false leaves freeing to
  /// whoever passed the pointer.
  /// </summary>
  internal CQCVDReqQryHistoryOrderEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQryHistoryOrderEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryHistoryOrderEXField obj) {
    if (obj != null) {
      // Only an owning wrapper may give ownership away; otherwise ApplicationException is thrown
      // and the wrapper stays as it was.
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

  ~CQCVDReqQryHistoryOrderEXField() {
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
          pelbelixPINVOKE.delete_CQCVDReqQryHistoryOrderEXField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_EndDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char is passed through as is; no check on the value is done here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set { 
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_OrderType_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set { 
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_PageCount_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_PageCount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like PageCount, the int is written to and read from the native field with no conversion or
  /// range check here.
  /// </summary>
  public int PageLocate {
    set { 
      pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_PageLocate_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDReqQryHistoryOrderEXField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDReqQryHistoryOrderEXField() : this(pelbelixPINVOKE.new_CQCVDReqQryHistoryOrderEXField(), true) {
  }

}
}
