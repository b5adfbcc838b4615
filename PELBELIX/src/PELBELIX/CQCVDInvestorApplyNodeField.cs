/*
 * Exposes the fields of a native record, each as a property whose getter and setter call
 * pelbelixPINVOKE with the stored handle. The int, char and string values pass straight through
 * without being validated or cached. The record is freed by Dispose or the finalizer only when the
 * wrapper owns it. swigRelease lets native code take the record over, leaving the wrapper empty.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInvestorApplyNodeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is protected so that derived wrappers
  /// can see it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native record already exists. With cMemoryOwn false the wrapper only borrows the
  /// record, and Dispose leaves it allocated.
  /// </summary>
  internal CQCVDInvestorApplyNodeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInvestorApplyNodeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: after swigRelease(a), the returned handle still carries a's pointer, while getCPtr(a)
  /// yields IntPtr.Zero because Dispose has already zeroed a's handle. Calling swigRelease on a
  /// borrowed wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorApplyNodeField obj) {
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

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization. It frees
  /// an owned record that would otherwise stay allocated.
  /// </summary>
  ~CQCVDInvestorApplyNodeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second call a no-op. Clearing swigCMemOwn before the
  /// delete keeps the record from being freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorApplyNodeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ApplyID and ExApplyID are ints. The char properties below (ExchangeID, TerminalType,
  /// ApplyStatus, EnforceFlag) carry one character each.
  /// </summary>
  public int ApplyID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradingDay, ApplyTime and UpdateTime are plain strings, so this wrapper checks no date or time
  /// format.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_TradingDay_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FromNodeID with FromPbuID, and ToNodeID with ToPbuID, form two pairs. Each property is set
  /// independently, and nothing here keeps a pair consistent.
  /// </summary>
  public string FromNodeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_FromNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_FromNodeID_get(swigCPtr);
    } 
  }

  public string FromPbuID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_FromPbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_FromPbuID_get(swigCPtr);
    } 
  }

  public string ToNodeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ToNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ToNodeID_get(swigCPtr);
    } 
  }

  public string ToPbuID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ToPbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ToPbuID_get(swigCPtr);
    } 
  }

  public int ExApplyID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ExApplyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ExApplyID_get(swigCPtr);
    } 
  }

  public string ApplyerID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyerID_get(swigCPtr);
    } 
  }

  public char TerminalType {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_TerminalType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_TerminalType_get(swigCPtr);
    } 
  }

  public string ApplyTime {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyTime_get(swigCPtr);
    } 
  }

  public char ApplyStatus {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_ApplyStatus_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_Remark_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_Remark_get(swigCPtr);
    } 
  }

  public char EnforceFlag {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_EnforceFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_EnforceFlag_get(swigCPtr);
    } 
  }

  public string UpdaterID {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_UpdaterID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_UpdaterID_get(swigCPtr);
    } 
  }

  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDInvestorApplyNodeField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorApplyNodeField_UpdateTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so disposing this wrapper frees that record.
  /// </summary>
  public CQCVDInvestorApplyNodeField() : this(pelbelixPINVOKE.new_CQCVDInvestorApplyNodeField(), true) {
  }

}

}
