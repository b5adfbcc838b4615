/*
 * Wraps a native query record whose only field is an investor identifier, read and written through
 * pelbelixPINVOKE with the stored handle. The wrapper either owns the record and deletes it on
 * Dispose or finalization, or borrows it and only drops the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInvestorCondOrderLimitParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryInvestorCondOrderLimitParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInvestorCondOrderLimitParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryInvestorCondOrderLimitParamField obj) {
    // Ownership can be handed on only once. After the first call swigCMemOwn is false, so a second
    // call on the same object throws.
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

  ~CQCVDQryInvestorCondOrderLimitParamField() {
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
          pelbelixPINVOKE.delete_CQCVDQryInvestorCondOrderLimitParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposal deletes it.
  /// </summary>
  public CQCVDQryInvestorCondOrderLimitParamField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorCondOrderLimitParamField(), true) {
  }

}

}
