/*
 * Wraps a native record that holds an investor identifier and two int counters, each read and
 * written through pelbelixPINVOKE with the stored handle. Ownership decides whether Dispose or the
 * finalizer deletes the record, and swigRelease passes an owned record on without deleting it.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInvestorCondOrderLimitParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInvestorCondOrderLimitParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInvestorCondOrderLimitParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is captured before Dispose zeroes the handle, and the flag is cleared before
  /// Dispose so the record survives. A wrapper that does not own its record throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorCondOrderLimitParamField obj) {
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

  ~CQCVDInvestorCondOrderLimitParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, an owned record is deleted once and the handle is zeroed, so later calls find
  /// IntPtr.Zero and skip everything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorCondOrderLimitParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MaxCondOrderLimitCnt and CurrCondOrderCnt are independent ints here. Setting one is not
  /// checked against the other.
  /// </summary>
  public int MaxCondOrderLimitCnt {
    set {
      pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_MaxCondOrderLimitCnt_get(swigCPtr);
    } 
  }

  public int CurrCondOrderCnt {
    set {
      pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_CurrCondOrderCnt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorCondOrderLimitParamField_CurrCondOrderCnt_get(swigCPtr);
    } 
  }

  public CQCVDInvestorCondOrderLimitParamField() : this(pelbelixPINVOKE.new_CQCVDInvestorCondOrderLimitParamField(), true) {
  }

}

}
