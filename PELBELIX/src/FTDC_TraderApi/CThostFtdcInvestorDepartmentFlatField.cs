/*
 * Wraps one native record holding broker, investor and department IDs behind a handle and an
 * ownership flag. The three string properties read and write the record through the handle, and
 * Dispose deletes it only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcInvestorDepartmentFlatField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorDepartmentFlatField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorDepartmentFlatField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership without deleting the record; throws if the wrapper
  /// does not own it.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorDepartmentFlatField obj) {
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

  ~CThostFtdcInvestorDepartmentFlatField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle check make repeat calls no-ops, and ownership is cleared before the
  /// delete call so the record is freed at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorDepartmentFlatField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties keep no copy; each access goes to the native record.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates an owned native record that Dispose or the finalizer deletes.
  /// </summary>
  public CThostFtdcInvestorDepartmentFlatField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorDepartmentFlatField(), true) {
  }

}

}
