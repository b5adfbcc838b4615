/*
 * Wraps a native request structure holding department, account, currency and node identifiers plus
 * a request number, and exposes it as a disposable .NET object. The object keeps only a handle to
 * native memory. Each property getter and setter calls the matching TSTPPINVOKE function with that
 * handle, so no field value is cached on the managed side. The expected order is to construct the
 * object, set the fields, pass the handle on through getCPtr, then Dispose it so owned native
 * memory is freed.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpReqInquiryNodeFundAssignmentField : IDisposable {
  /// <summary>
  /// Handle to the native struct. HandleRef keeps this wrapper reachable until a P/Invoke call that
  /// receives it returns, and the handle is reset to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqInquiryNodeFundAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpReqInquiryNodeFundAssignmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if nothing is owned and clears the flag before
  /// Dispose, so Dispose only zeroes the handle without deleting. It then returns the old handle,
  /// which still points to live memory.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpReqInquiryNodeFundAssignmentField obj) {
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

  ~CTORATstpReqInquiryNodeFundAssignmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking plus the zero-handle check mean repeated or overlapping Dispose and finalizer calls
    // delete the native struct at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpReqInquiryNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_NodeID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_NodeID_get(swigCPtr);
      return ret;
    } 
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpReqInquiryNodeFundAssignmentField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native struct and takes ownership of it.
  /// </summary>
  public CTORATstpReqInquiryNodeFundAssignmentField() : this(TSTPPINVOKE.new_CTORATstpReqInquiryNodeFundAssignmentField(), true) {
  }

}

}
