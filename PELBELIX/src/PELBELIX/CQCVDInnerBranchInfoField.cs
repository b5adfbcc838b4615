/*
 * Wraps a native inner-branch record holding two strings, an ID and a name, using the same
 * pointer-plus-ownership scheme. Its properties read and write native memory through
 * pelbelixPINVOKE, and the native record is deleted on dispose only when this object owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

///<summary>
///*网银推广银行 对应类CThostFtdcInnerBranchInfoField
///</summary>
public class CQCVDInnerBranchInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInnerBranchInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInnerBranchInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Copies the handle before Dispose zeroes it and clears the ownership flag first, so the record
  /// survives and the caller becomes its owner; it throws if this object does not own the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInnerBranchInfoField obj) {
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

  ~CQCVDInnerBranchInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a concurrent dispose and finalizer from both deleting; later calls see a zero
    // handle and return.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInnerBranchInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  ///<summary>
  ///*内部机构号/推广码
  ///</summary>
  public string InnerBranchID {
    set {
      pelbelixPINVOKE.CQCVDInnerBranchInfoField_InnerBranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInnerBranchInfoField_InnerBranchID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*内部机构名称/推广名称
  ///</summary>
  public string InnerBranchName {
    set {
      pelbelixPINVOKE.CQCVDInnerBranchInfoField_InnerBranchName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInnerBranchInfoField_InnerBranchName_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// Allocates a new native record and owns it, so disposing this object frees it.
  /// </summary>
  public CQCVDInnerBranchInfoField() : this(pelbelixPINVOKE.new_CQCVDInnerBranchInfoField(), true) {
  }
  
}

}
