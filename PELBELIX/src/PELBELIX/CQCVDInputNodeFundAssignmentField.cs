/*
 * Wraps a native record holding department, account, currency and investor IDs plus five
 * node-ID/amount-ratio pairs, and gives C# code get/set access to it. The record lives on the
 * native side behind swigCPtr. Every property reads or writes it through pelbelixPINVOKE on each
 * call, so the C# object keeps no copy of the field values. swigCMemOwn decides whether Dispose or
 * the finalizer deletes the native record. The public constructor creates and owns a new record,
 * while internal callers can wrap a borrowed pointer. After disposal the handle is zero, and any
 * later accessor call passes that zero handle on.
 */
namespace PELBELIX {
public class CQCVDInputNodeFundAssignmentField : System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper in a HandleRef. It is replaced by a zero handle
  /// once the object is disposed or released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before the delete call, so
  /// deletion can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false for cMemoryOwn makes a borrowed wrapper: disposing it only forgets the pointer
  /// and never deletes the native record.
  /// </summary>
  internal CQCVDInputNodeFundAssignmentField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputNodeFundAssignmentField obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes
  /// this wrapper's handle without deleting the record, and the saved HandleRef is returned. A
  /// wrapper that does not own its record throws, and a null argument yields a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputNodeFundAssignmentField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~CQCVDInputNodeFundAssignmentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer and an explicit Dispose from both reaching the delete, and the
    // zero-handle check makes any second call do nothing. Example: for a new wrapper, the first
    // Dispose clears the flag, deletes once and zeroes the handle; a second Dispose skips
    // everything.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputNodeFundAssignmentField(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NodeID1..5 and AmtRatio1..5 form five slots. Each int and double is passed through unchecked,
  /// so the wrapper enforces no range and no total across the ratios.
  /// </summary>
  public int NodeID1 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID1_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio1 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio1_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio1_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID2 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID2_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio2 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio2_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio2_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID3 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID3_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID3_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio3 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio3_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio3_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID4 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID4_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID4_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio4 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio4_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio4_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID5 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID5_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_NodeID5_get(swigCPtr);
      return ret;
    } 
  }

  public double AmtRatio5 {
    set {
      pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio5_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputNodeFundAssignmentField_AmtRatio5_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public CQCVDInputNodeFundAssignmentField() : this(pelbelixPINVOKE.new_CQCVDInputNodeFundAssignmentField(), true) {
  }

}

}
