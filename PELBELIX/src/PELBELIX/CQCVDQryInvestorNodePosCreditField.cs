/*
 * Wraps a native query record keyed by an investor identifier string and an exchange character.
 * Each property access is forwarded to pelbelixPINVOKE through the stored handle. The ownership
 * flag decides whether Dispose, or the finalizer if Dispose is skipped, deletes the native record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInvestorNodePosCreditField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A borrowed wrapper (cMemoryOwn false) points at memory owned elsewhere, and that memory must
  /// outlive this object's use.
  /// </summary>
  internal CQCVDQryInvestorNodePosCreditField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInvestorNodePosCreditField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryInvestorNodePosCreditField obj) {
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
  /// This runs only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDQryInvestorNodePosCreditField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // swigCMemOwn is cleared before this call, so even if the delete throws, no later
          // Dispose tries to delete again.
          pelbelixPINVOKE.delete_CQCVDQryInvestorNodePosCreditField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorNodePosCreditField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorNodePosCreditField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char passes through as is, with no check here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorNodePosCreditField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryInvestorNodePosCreditField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryInvestorNodePosCreditField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorNodePosCreditField(), true) {
  }

}

}
