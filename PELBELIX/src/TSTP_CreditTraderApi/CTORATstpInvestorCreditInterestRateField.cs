/*
 * Wraps a native investor credit interest rate record that holds department and investor IDs and
 * four doubles: an interest rate, a fee rate, and a special variant of each. The accessors forward
 * to TSTPPINVOKE with the handle and keep no managed copy. Cleanup depends on ownership. Owned
 * records are deleted once through Dispose(bool), after which the handle is zero. swigRelease can
 * pass an owned record to other code instead.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCreditInterestRateField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set once by the constructor. It is flipped to false either just before the delete call or when
  /// ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInvestorCreditInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCreditInterestRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpInvestorCreditInterestRateField obj) {
    // A null argument is allowed and yields a zero handle, the same result getCPtr gives.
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

  ~CTORATstpInvestorCreditInterestRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running again after an explicit Dispose has already cleaned up.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCreditInterestRateField(swigCPtr);
        }
        // Reached for both owned and borrowed records, so the wrapper always ends detached from
        // the native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_InterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_InterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double FeeRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_FeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_FeeRate_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecialInterestRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_SpecialInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_SpecialInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecialFeeRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_SpecialFeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_SpecialFeeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Operates on the native record through the current handle. After disposal, that handle is zero.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCreditInterestRateField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the record it allocates.
  /// </summary>
  public CTORATstpInvestorCreditInterestRateField() : this(TSTPPINVOKE.new_CTORATstpInvestorCreditInterestRateField(), true) {
  }
}
}
