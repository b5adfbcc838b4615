namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native record naming one business unit of an investor, with its code and name.
/// </summary>
public class CQCVDBusinessUnitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDBusinessUnitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDBusinessUnitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDBusinessUnitField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is read before Dispose, because Dispose zeroes swigCPtr; reading it afterwards
      // would return zero.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDBusinessUnitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers skip the delete but still drop the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDBusinessUnitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// 投资者代码
/// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 业务单元代码
/// </summary>
  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 业务单元名称
/// </summary>
  public string BusinessUnitName {
    set {
      pelbelixPINVOKE.CQCVDBusinessUnitField_BusinessUnitName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDBusinessUnitField_BusinessUnitName_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// 投资者业务单元信息
/// </summary>
  public CQCVDBusinessUnitField() : this(pelbelixPINVOKE.new_CQCVDBusinessUnitField(), true) {
  }

}

}
