/*
 * Wraps one native record holding exchange, broker and investor IDs plus an int
 * portfolio-definition ID. The object keeps a handle to the native memory and a flag saying
 * whether it must free that memory. Each property reads or writes the native field through a
 * thostmdapiPINVOKE call. Dispose or the finalizer deletes the native record only while the flag
 * is set.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSPBMInvestorPortfDefField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper, so the wrapper is not collected while a native
  /// call that uses it is still running. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMInvestorPortfDefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMInvestorPortfDefField obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose zeroes
  /// the handle without deleting the record, and the caller receives the still-live address.
  /// </summary>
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPBMInvestorPortfDefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_InvestorID_get(swigCPtr);
    } 
  }

  public int PortfolioDefID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMInvestorPortfDefField_PortfolioDefID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it as owned by this wrapper.
  /// </summary>
  public CThostFtdcSPBMInvestorPortfDefField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMInvestorPortfDefField(), true) {
  }

}

}
