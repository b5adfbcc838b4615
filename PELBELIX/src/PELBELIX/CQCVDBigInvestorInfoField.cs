/*
 * Wraps a small native record with two strings and one int, and each property accesses it through
 * pelbelixPINVOKE on every call. Ownership, release and disposal work the same way as in the other
 * wrappers: Dispose(bool) deletes an owned record once, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDBigInvestorInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDBigInvestorInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDBigInvestorInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDBigInvestorInfoField obj) {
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

  ~CQCVDBigInvestorInfoField() {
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
          pelbelixPINVOKE.delete_CQCVDBigInvestorInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDBigInvestorInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBigInvestorInfoField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int stored as is, with no range check on either side of the call.
  /// </summary>
  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDBigInvestorInfoField_NodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBigInvestorInfoField_NodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The name AddtionData is used as it stands here and in the native accessor names, so renaming
  /// it here alone would not match the native side.
  /// </summary>
  public string AddtionData {
    set {
      pelbelixPINVOKE.CQCVDBigInvestorInfoField_AddtionData_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDBigInvestorInfoField_AddtionData_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record; dispose it to free that memory deterministically.
  /// </summary>
  public CQCVDBigInvestorInfoField() : this(pelbelixPINVOKE.new_CQCVDBigInvestorInfoField(), true) {
  }

}

}
