/*
 * Wraps a native investor-department record with three string fields, each read or written through
 * a thostmdapiPINVOKE call on every access. The record is freed in Dispose(bool) only when this
 * wrapper owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorDepartmentFlatField : IDisposable {
  /// <summary>
  /// Native address tied to this wrapper by HandleRef; it is set to zero after disposal or release.
  /// </summary>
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
  /// Throws unless the wrapper owns its record. Otherwise it clears ownership, disposes without
  /// deleting, and returns the saved handle.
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

  protected virtual void Dispose(bool disposing) {
    // Serialized cleanup: only the first call with a nonzero handle acts, and only an owned record
    // is deleted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorDepartmentFlatField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed to and from native code unchanged on each access.
  /// </summary>
  public string DepartmentID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInvestorDepartmentFlatField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a fresh native record.
  /// </summary>
  public CThostFtdcInvestorDepartmentFlatField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorDepartmentFlatField(), true) {
  }

}

}
