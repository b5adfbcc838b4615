/*
 * Wraps a native record of three strings, BrokerID, InvestorID and MarginModelID, and reads or
 * writes each one through thosttraderapiPINVOKE on every property access. The wrapper deletes its
 * native object only while swigCMemOwn is true, and the delete happens at most once, whether it
 * comes from Dispose, the finalizer or swigRelease.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfMarginModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorPortfMarginModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPortfMarginModelField obj) {
    // A null wrapper maps to a zero handle, so callers get a null pointer rather than an exception
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorPortfMarginModelField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose is what keeps the native object alive for its new owner;
      // swapping these two lines would delete memory that the returned pointer still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInvestorPortfMarginModelField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorPortfMarginModelField(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later property calls pass a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string MarginModelID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_MarginModelID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_MarginModelID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcInvestorPortfMarginModelField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorPortfMarginModelField(), true) {
  }

}

}
