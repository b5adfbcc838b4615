/*
 * Wraps a native query record with the same fields as CQCVDQryHistoryOrderField: exchange ID,
 * investor ID, begin and end dates, security ID and paging values. Each property forwards straight
 * to a pelbelixPINVOKE accessor, so writes land in the native struct at once and reads reflect its
 * current contents. The wrapper deletes that struct only while it owns it, and only once.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDQryHistoryTradeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryHistoryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Native methods that take this record receive the handle from here, and a null argument becomes
  /// a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryHistoryTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryHistoryTradeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs after the flag is cleared, so it zeroes the handle but does not delete the
      // struct the caller now owns.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryHistoryTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // After Dispose the handle is zero, so a later property access passes a zero handle to native
    // code.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryHistoryTradeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_EndDate_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryHistoryTradeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryHistoryTradeField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The true flag makes this instance responsible for deleting the struct it creates.
  /// </summary>
  public CQCVDQryHistoryTradeField() : this(pelbelixPINVOKE.new_CQCVDQryHistoryTradeField(), true) {
  }

}

}
