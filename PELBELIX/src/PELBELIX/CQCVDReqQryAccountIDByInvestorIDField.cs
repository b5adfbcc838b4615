/*
 * Wraps a native record with one string InvestorID, read and written through pelbelixPINVOKE with
 * the stored handle. Ownership is fixed at construction and can be given up through swigRelease.
 * Disposal frees an owned record and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryAccountIDByInvestorIDField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryAccountIDByInvestorIDField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle; otherwise the wrapper's own handle is returned and ownership does
  /// not change.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryAccountIDByInvestorIDField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper can release; afterwards the returned handle holds the record and this
  /// object holds zero.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQryAccountIDByInvestorIDField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqQryAccountIDByInvestorIDField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Disposal happens once, since it zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryAccountIDByInvestorIDField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQryAccountIDByInvestorIDField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryAccountIDByInvestorIDField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new record is owned by this wrapper from construction onward.
  /// </summary>
  public CQCVDReqQryAccountIDByInvestorIDField() : this(pelbelixPINVOKE.new_CQCVDReqQryAccountIDByInvestorIDField(), true) {
  }

}

}
