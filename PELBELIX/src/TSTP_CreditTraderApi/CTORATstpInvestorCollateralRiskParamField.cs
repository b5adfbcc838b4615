/*
 * Wraps one native investor collateral risk parameter record so managed code can read and write
 * its fields. The object holds a handle to the native record and a flag saying whether it owns
 * that memory. Every property accessor and ZeroMemory passes that handle to a TSTPPINVOKE call, so
 * the values live only on the native side and nothing is cached here. The public constructor
 * allocates a new owned record, and the internal constructor wraps a pointer supplied by other
 * code. Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes the
 * record only when it is owned and then clears the handle.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCollateralRiskParamField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call is still using the pointer. The handle becomes a zero handle once the object is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this object must delete the native record. It is cleared before deletion or on
  /// an ownership transfer, so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. When cMemoryOwn is false, a later Dispose only drops the handle and
  /// does not delete the record.
  /// </summary>
  internal CTORATstpInvestorCollateralRiskParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCollateralRiskParamField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to a native
    // call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared first so that Dispose
  /// does not delete the record. The pointer is copied before Dispose zeroes it. It throws if this
  /// object never owned the record, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorCollateralRiskParamField obj) {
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

  ~CTORATstpInvestorCollateralRiskParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released the native record, so the finalizer has nothing left to do and
    // is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent Dispose calls harmless,
    // because only the first call sees a live handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCollateralRiskParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each getter reads the native field on every call, so a value set here is seen at once by any
  /// other wrapper that holds the same pointer.
  /// </summary>
  public double WithdrawLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_WithdrawLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_WithdrawLine_get(swigCPtr);
      return ret;
    } 
  }

  public double ForceCloseLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ForceCloseLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ForceCloseLine_get(swigCPtr);
      return ret;
    } 
  }

  public double ForceCloseTargetLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ForceCloseTargetLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ForceCloseTargetLine_get(swigCPtr);
      return ret;
    } 
  }

  public double AddMarginLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AddMarginLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AddMarginLine_get(swigCPtr);
      return ret;
    } 
  }

  public double AddMarginTargetLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AddMarginTargetLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AddMarginTargetLine_get(swigCPtr);
      return ret;
    } 
  }

  public double WarningLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_WarningLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_WarningLine_get(swigCPtr);
      return ret;
    } 
  }

  public double ConcernLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ConcernLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ConcernLine_get(swigCPtr);
      return ret;
    } 
  }

  public double AutoForceCloseLine {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AutoForceCloseLine_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_AutoForceCloseLine_get(swigCPtr);
      return ret;
    } 
  }

  public int bAutoForceClose {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_bAutoForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_bAutoForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCollateralRiskParamField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CTORATstpInvestorCollateralRiskParamField() : this(TSTPPINVOKE.new_CTORATstpInvestorCollateralRiskParamField(), true) {
  }
}
}
