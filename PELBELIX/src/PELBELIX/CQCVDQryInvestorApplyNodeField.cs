/*
 * Wraps a native query record holding an investor identifier, begin and end trading days as
 * strings, and an integer ExApplyID. Every property is a pass-through to pelbelixPINVOKE using the
 * stored handle, so the wrapper carries no field values of its own. When the wrapper created the
 * record, the swigCMemOwn flag ties the record's lifetime to Dispose or finalization.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryInvestorApplyNodeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is protected so subclasses can see ownership. It is cleared before any delete, so a
  /// record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryInvestorApplyNodeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryInvestorApplyNodeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryInvestorApplyNodeField obj) {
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

  ~CQCVDQryInvestorApplyNodeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so the block is skipped
      // and repeat calls are harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryInvestorApplyNodeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Trading days are plain strings, and no format is checked before they reach native memory.
  /// </summary>
  public string BeginTradingDay {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_BeginTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_BeginTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTradingDay {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_EndTradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_EndTradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public int ExApplyID {
    set {
      pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_ExApplyID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryInvestorApplyNodeField_ExApplyID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryInvestorApplyNodeField() : this(pelbelixPINVOKE.new_CQCVDQryInvestorApplyNodeField(), true) {
  }

}

}
