/*
 * Wraps a native query record naming an exchange character, an investor identifier and a security
 * identifier. All three properties pass the stored handle to pelbelixPINVOKE on every access and
 * keep no managed copy. When the wrapper owns the record, one Dispose or the finalizer deletes it.
 * The handle is then zeroed, so later disposal does nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInvestorPositionLimitField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryInvestorPositionLimitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls. Null becomes a zero handle, and
  /// ownership is not touched.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryInvestorPositionLimitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryInvestorPositionLimitField obj) {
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

  ~CQCVDQryInvestorPositionLimitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on the instance, so a concurrent second Dispose sees the zeroed handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryInvestorPositionLimitField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SecurityID is sent as a string with no check on this side.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorPositionLimitField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CQCVDQryInvestorPositionLimitField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorPositionLimitField(), true) {
  }

}

}
