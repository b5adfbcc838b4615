/*
 * Holds a native record behind a managed wrapper whose DepartmentID, AccountID, CurrencyID and
 * NodeID properties keep no values of their own. Each accessor hands the stored handle to a
 * matching pelbelixPINVOKE call, so reads and writes go straight to the record. The handle and an
 * ownership flag are the only state, and they decide whether disposal frees the record or only
 * forgets it. Once the object is disposed or released, every accessor passes a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInquiryNodeFundAssignmentField  : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each interop call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal frees the native record; when false the record belongs to other code and
  /// disposal only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDReqInquiryNodeFundAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInquiryNodeFundAssignmentField obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqInquiryNodeFundAssignmentField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes this wrapper's handle without
      // freeing the record, and the caller takes ownership through the returned copy.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqInquiryNodeFundAssignmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal or release already happened, so a second Dispose call does
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInquiryNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_AccountID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_CurrencyID_get(swigCPtr);
    } 
  }

  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_NodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInquiryNodeFundAssignmentField_NodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Gets a new record from pelbelixPINVOKE and passes true, so this wrapper owns the record and
  /// frees it on disposal.
  /// </summary>
  public CQCVDReqInquiryNodeFundAssignmentField() : this(pelbelixPINVOKE.new_CQCVDReqInquiryNodeFundAssignmentField(), true) {
  }

}

}
