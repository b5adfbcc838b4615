/*
 * Wraps a native record that links an investor at a broker and exchange to a portfolio definition
 * number. All values are stored natively and reached through thosttraderapiPINVOKE calls on the
 * saved handle. The public constructor creates an owned record, and Dispose, the finalizer or
 * swigRelease end the wrapper's use of it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPBMInvestorPortfDefField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMInvestorPortfDefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers access to the handle. A null argument gives a zero handle, and the
  /// wrapper's ownership is left unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSPBMInvestorPortfDefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSPBMInvestorPortfDefField obj) {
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

  ~CThostFtdcSPBMInvestorPortfDefField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper calls the delete entry point. A non-owning wrapper just drops its
        // pointer and leaves the record to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMInvestorPortfDefField(swigCPtr);
        }
        // Zeroing the handle even when the record is not owned makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setters pass strings on without any length or null check on the managed side.
  /// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int PortfolioDefID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_PortfolioDefID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSPBMInvestorPortfDefField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMInvestorPortfDefField(), true) {
  }

}

}
