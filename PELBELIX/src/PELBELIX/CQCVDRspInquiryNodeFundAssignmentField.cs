/*
 * Wraps a native record and exposes each of its fields as a .NET property. The fields are
 * department, account, currency and investor identifiers, followed by five numbered pairs of an
 * int node identifier and a double ratio. A wrapper built with the public constructor owns a new
 * record, while one built by the internal constructor uses the ownership flag it is given.
 * Dispose, the finalizer and swigRelease share one locked path that deletes an owned record once
 * and then zeroes the handle. After that, property calls carry a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRspInquiryNodeFundAssignmentField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDRspInquiryNodeFundAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the length of
    // each native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRspInquiryNodeFundAssignmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a wrapper that does not own its record, since there is nothing
  /// to hand over; otherwise the caller receives the handle and the duty to free it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRspInquiryNodeFundAssignmentField obj) {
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

  ~CQCVDRspInquiryNodeFundAssignmentField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses the finalizer after freeing, so an explicitly disposed wrapper costs no
  /// finalization pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated call, even from the
  /// finalizer, cannot delete twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspInquiryNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string here, whereas CurrencyID in the other fund records is a char, so values cannot be
  /// copied between them without conversion.
  /// </summary>
  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NodeID1 through NodeID5 each pair with the AmtRatio of the same number. Every field is set and
  /// read on its own, and nothing here checks that the ratios add up to any total.
  /// </summary>
  public int NodeID1 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID1_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio1 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio1_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio1_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID2 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID2_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio2 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio2_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio2_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID3 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID3_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID3_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio3 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio3_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio3_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID4 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID4_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID4_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio4 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio4_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio4_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID5 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID5_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_NodeID5_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio5 {
    set {
      pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio5_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRspInquiryNodeFundAssignmentField_AmtRatio5_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, making this wrapper responsible for deleting
  /// it.
  /// </summary>
  public CQCVDRspInquiryNodeFundAssignmentField() : this(pelbelixPINVOKE.new_CQCVDRspInquiryNodeFundAssignmentField(), true) {
  }

}

}
