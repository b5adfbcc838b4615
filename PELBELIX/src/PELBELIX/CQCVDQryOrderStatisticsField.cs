/*
 * Wraps a native object through a HandleRef. Its four properties each forward to a pelbelixPINVOKE
 * getter or setter, so reads and writes go straight to native memory. Disposal deletes the object
 * only when this wrapper owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryOrderStatisticsField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryOrderStatisticsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef keeps the wrapper reachable while native code uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryOrderStatisticsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryOrderStatisticsField obj) {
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

  ~CQCVDQryOrderStatisticsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryOrderStatisticsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderStatisticsField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderStatisticsField_InvestorID_get(swigCPtr);
    } 
  }

  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDQryOrderStatisticsField_NodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderStatisticsField_NodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BegDate and EndDate are strings passed through without any date parsing or range check here.
  /// </summary>
  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryOrderStatisticsField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderStatisticsField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryOrderStatisticsField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryOrderStatisticsField_EndDate_get(swigCPtr);
    } 
  }

  public CQCVDQryOrderStatisticsField() : this(pelbelixPINVOKE.new_CQCVDQryOrderStatisticsField(), true) {
  }

}

}
