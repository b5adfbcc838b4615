/*
 * Wraps one native record holding a broker ID and an investor group's ID and name, reached through
 * a handle. The properties read and write it directly, and Dispose or the finalizer deletes it
 * only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcInvestorGroupField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorGroupField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorGroupField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Captures the handle before Dispose zeroes it and clears ownership first, so the record
  /// survives for the caller.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorGroupField obj) {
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

  ~CThostFtdcInvestorGroupField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means cleanup already ran, so a second Dispose does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorGroupField(swigCPtr);
        }
        // Zeroed whether or not owned, so even a non-owning wrapper stops using the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_InvestorGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_InvestorGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InvestorGroupName is a plain string pass-through, like the two IDs; no length limit is checked
  /// here.
  /// </summary>
  public string InvestorGroupName {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_InvestorGroupName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorGroupField_InvestorGroupName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new record owned by this wrapper.
  /// </summary>
  public CThostFtdcInvestorGroupField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorGroupField(), true) {
  }

}

}
