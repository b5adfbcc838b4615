/*
 * Wraps a native query record holding investor, exchange and department codes, with each property
 * forwarded to pelbelixPINVOKE through the stored handle. Wrappers made with the public
 * constructor own a freshly allocated record. Internal callers can wrap an existing pointer as
 * owned or borrowed. Disposal, finalization and swigRelease each leave the handle zeroed, and only
 * an owning wrapper ever calls the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryInvestorTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is recorded before the handle is wrapped; the two fields together decide what
    // Dispose does.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInvestorTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryInvestorTradingFeeField obj) {
    // A null argument yields a zero handle instead of throwing, matching getCPtr.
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

  ~CQCVDQryInvestorTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to free, so it is removed from the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Both Dispose() and the finalizer arrive here. A zero handle means the record was already
      // disposed or released, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes; a borrowed record is left for its real owner to free.
          pelbelixPINVOKE.delete_CQCVDQryInvestorTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorTradingFeeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryInvestorTradingFeeField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorTradingFeeField(), true) {
  }

}

}
