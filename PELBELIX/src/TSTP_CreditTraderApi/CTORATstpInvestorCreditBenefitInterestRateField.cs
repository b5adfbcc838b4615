/*
 * Carries one native record of an investor's credit benefit interest rate, holding DepartmentID
 * and InvestorID strings, a rate as a double and a day count as an int. Each accessor calls
 * straight into TSTPPINVOKE with the stored handle, so every read reflects the current native
 * memory. Lifetime follows an ownership flag. Records created by the public constructor are
 * deleted on Dispose or finalization. Pointers wrapped through the internal constructor without
 * ownership are only detached from this object.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCreditBenefitInterestRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpInvestorCreditBenefitInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCreditBenefitInterestRateField obj) {
    // Returns the stored handle for use in native calls. A null wrapper becomes a zero pointer
    // instead of causing an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpInvestorCreditBenefitInterestRateField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpInvestorCreditBenefitInterestRateField() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization. It still
    // deletes an owned record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path can delete the same
          // record a second time.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCreditBenefitInterestRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double BenefitInterestRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_BenefitInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_BenefitInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public int BenefitDays {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_BenefitDays_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_BenefitDays_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCreditBenefitInterestRateField_ZeroMemory(swigCPtr);
  }

  public CTORATstpInvestorCreditBenefitInterestRateField() : this(TSTPPINVOKE.new_CTORATstpInvestorCreditBenefitInterestRateField(), true) {
  }
}
}
