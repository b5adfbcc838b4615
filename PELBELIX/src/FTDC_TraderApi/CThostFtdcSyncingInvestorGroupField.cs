/*
 * Wraps a native investor-group record by its handle. Its three string properties forward each get
 * and set to thosttraderapiPINVOKE, and Dispose or the finalizer calls the delete entry point only
 * while this wrapper still owns the instance.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncingInvestorGroupField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is set by the caller; a non-owning wrapper never deletes the pointer.
  /// </summary>
  internal CThostFtdcSyncingInvestorGroupField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncingInvestorGroupField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership, clearing the flag before disposing so the native
  /// instance is not deleted.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncingInvestorGroupField obj) {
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

  ~CThostFtdcSyncingInvestorGroupField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A second call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncingInvestorGroupField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is stored in this class; every access goes through the native instance.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_InvestorGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_InvestorGroupID_get(swigCPtr);
    } 
  }

  public string InvestorGroupName {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_InvestorGroupName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncingInvestorGroupField_InvestorGroupName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The owning constructor: Dispose or the finalizer will release this native instance.
  /// </summary>
  public CThostFtdcSyncingInvestorGroupField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncingInvestorGroupField(), true) {
  }

}
}
