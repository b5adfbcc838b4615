/*
 * Wraps one native fund-assignment input record of fifteen fields: UserRequestID, DepartmentID,
 * AccountID, CurrencyID, InvestorID, and five NodeID and AmtRatio pairs. Each field is read and
 * written through its own TSTPPINVOKE call made with one held handle. The public constructor
 * allocates and owns the record. The internal constructor wraps a pointer whose ownership the
 * caller chooses. All disposal paths meet in Dispose(bool), which deletes an owned record once and
 * then zeroes the handle.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputNodeFundAssignmentField : IDisposable {
  /// <summary>
  /// The handle to the native record. After Dispose it holds IntPtr.Zero, and properties then pass
  /// that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the record on Dispose. The internal constructor can start it
  /// false for records owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInputNodeFundAssignmentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputNodeFundAssignmentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the flag before Dispose, so the record survives
  /// while the handle is zeroed. A non-owning wrapper throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputNodeFundAssignmentField obj) {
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

  ~CTORATstpInputNodeFundAssignmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when both the handle is non-zero and the flag is set. Either way the handle is
  /// zeroed, so a repeat call returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_UserRequestID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID is a single char, unlike the string identifiers around it, and is passed through
  /// unchanged.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_CurrencyID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// These are five NodeIDn and AmtRationn pairs, n from 1 to 5, each kept in its own native field.
  /// Nothing here checks that a ratio goes with a set node or that the ratios add up to any total.
  /// For example, NodeID1 = 3 with AmtRatio1 = 0.6 is stored exactly as given.
  /// </summary>
  public int NodeID1 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID1_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ratios are doubles passed through without rounding or range checks.
  /// </summary>
  public double AmtRatio1 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio1_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio1_get(swigCPtr);
    } 
  }

  public int NodeID2 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID2_get(swigCPtr);
    } 
  }

  public double AmtRatio2 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio2_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio2_get(swigCPtr);
    } 
  }

  public int NodeID3 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID3_get(swigCPtr);
    } 
  }

  public double AmtRatio3 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio3_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio3_get(swigCPtr);
    } 
  }

  public int NodeID4 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID4_get(swigCPtr);
    } 
  }

  public double AmtRatio4 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio4_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio4_get(swigCPtr);
    } 
  }

  public int NodeID5 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_NodeID5_get(swigCPtr);
    } 
  }

  public double AmtRatio5 {
    set {
      TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio5_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNodeFundAssignmentField_AmtRatio5_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper. It is freed when the wrapper is disposed
  /// or finalized.
  /// </summary>
  public CTORATstpInputNodeFundAssignmentField() : this(TSTPPINVOKE.new_CTORATstpInputNodeFundAssignmentField(), true) {
  }

}

}
