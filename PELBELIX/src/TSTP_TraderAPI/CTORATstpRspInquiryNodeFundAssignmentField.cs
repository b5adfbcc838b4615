/*
 * Gives managed access to a native response record of a node fund assignment inquiry, with five
 * numbered pairs of node ID and amount ratio alongside account and investor identifiers. The
 * record lives in native memory behind a handle, and every property access is a direct TSTPPINVOKE
 * call. An ownership flag decides whether disposal deletes the record or merely drops the
 * reference. swigRelease lets another owner take over the pointer without the memory being freed.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryNodeFundAssignmentField : IDisposable {
  /// <summary>
  /// Native pointer wrapped together with this object, so the object cannot be collected while a
  /// P/Invoke call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag decides whether disposal deletes the native record. Wrappers built over memory owned
  /// elsewhere have it set to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The adopted pointer is not checked here. A zero pointer yields a wrapper whose Dispose does
  /// nothing.
  /// </summary>
  internal CTORATstpRspInquiryNodeFundAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryNodeFundAssignmentField obj) {
    // Returns a zero handle for null so that native calls receive a null pointer rather than a
    // NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper may give up its record; a borrowed one throws ApplicationException,
  /// because it has no ownership to pass on.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInquiryNodeFundAssignmentField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, and this copy is what gets returned.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpRspInquiryNodeFundAssignmentField() {
    // When the finalizer runs, only native cleanup takes place, and it follows the same ownership
    // rules as Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Disposal is idempotent. The first call deletes the record if owned and zeroes the handle,
    // and any later call sees the zero handle and returns.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so that no path through this lock can issue a
          // second delete.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_UserRequestID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_CurrencyID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The five NodeID/AmtRatio pairs map to separate native fields. The setters accept any int or
  /// double, and nothing here checks that the ratios sum to a given total.
  /// </summary>
  public int NodeID1 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID1_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Doubles are passed through unchanged in both directions.
  /// </summary>
  public double AmtRatio1 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio1_get(swigCPtr);
    } 
  }

  public int NodeID2 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID2_get(swigCPtr);
    } 
  }

  public double AmtRatio2 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio2_get(swigCPtr);
    } 
  }

  public int NodeID3 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID3_get(swigCPtr);
    } 
  }

  public double AmtRatio3 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio3_get(swigCPtr);
    } 
  }

  public int NodeID4 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID4_get(swigCPtr);
    } 
  }

  public double AmtRatio4 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio4_get(swigCPtr);
    } 
  }

  public int NodeID5 {
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_NodeID5_get(swigCPtr);
    } 
  }

  public double AmtRatio5 {
    // Like the other setters, this one writes straight into native memory. The new value is
    // visible at once to anything else holding the same pointer.
    set {
      TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryNodeFundAssignmentField_AmtRatio5_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native record whose fields start with whatever values native allocation gives
  /// them.
  /// </summary>
  public CTORATstpRspInquiryNodeFundAssignmentField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryNodeFundAssignmentField(), true) {
  }

}

}
