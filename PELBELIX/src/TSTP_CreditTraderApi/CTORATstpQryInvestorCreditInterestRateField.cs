/*
 * Keeps a handle to a native query record carrying investor and department ID strings, and each
 * property passes that handle to a matching TSTPPINVOKE get or set function. Construction decides
 * ownership. The Dispose logic, the finalizer and swigRelease together ensure that an owned record
 * is deleted once and the handle is then zeroed.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCreditInterestRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// For example, a pointer wrapped with cMemoryOwn false keeps the flag false, so a later Dispose
  /// zeroes swigCPtr without calling delete.
  /// </summary>
  internal CTORATstpQryInvestorCreditInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCreditInterestRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorCreditInterestRateField obj) {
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

  ~CTORATstpQryInvestorCreditInterestRateField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after explicit cleanup, because the native record has already been
  /// released or forgotten.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorCreditInterestRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are not kept in this object: each set and each get is a native call on swigCPtr.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditInterestRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditInterestRateField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditInterestRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditInterestRateField_DepartmentID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCreditInterestRateField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorCreditInterestRateField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCreditInterestRateField(), true) {
  }

}

}
