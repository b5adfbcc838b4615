/*
 * Exposes a native query record with investor and department ID strings. The strings are stored
 * natively, and each property access is a TSTPPINVOKE call on swigCPtr. The wrapper pairs that
 * handle with swigCMemOwn, so its lifetime rules go with the object through getCPtr and
 * swigRelease: it deletes the record on dispose when it owns it, and only forgets the pointer when
 * it borrowed it.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCreditBenefitInterestRateField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. swigRelease and Dispose clear it,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorCreditBenefitInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCreditBenefitInterestRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorCreditBenefitInterestRateField obj) {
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
  /// Finalizer path for wrappers that were never disposed explicitly; it takes the same lock and
  /// makes the same checks as Dispose.
  /// </summary>
  ~CTORATstpQryInvestorCreditBenefitInterestRateField() {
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
          TSTPPINVOKE.delete_CTORATstpQryInvestorCreditBenefitInterestRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditBenefitInterestRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditBenefitInterestRateField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditBenefitInterestRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditBenefitInterestRateField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Acts on the native record through the current handle, so calling it after Dispose passes a
  /// zero handle.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCreditBenefitInterestRateField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorCreditBenefitInterestRateField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCreditBenefitInterestRateField(), true) {
  }

}

}
