/*
 * Wraps a native query record carrying an investor ID, a single-character exchange ID, a
 * department ID and a security ID. Every property access is a TSTPPINVOKE call that takes
 * swigCPtr, so this object holds no field values itself. swigCMemOwn decides whether the native
 * record is deleted when the wrapper is disposed or finalized. swigRelease clears that flag to
 * hand the pointer onward, and either path leaves swigCPtr zero.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCreditMarginRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef's wrapper is this instance, which keeps the instance reachable during each
  /// native call that receives the handle.
  /// </summary>
  internal CTORATstpQryInvestorCreditMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCreditMarginRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For example, an owned wrapper holding pointer P returns P, with the flag now false and
  /// swigCPtr zero. An unowned wrapper throws, and null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryInvestorCreditMarginRateField obj) {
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

  ~CTORATstpQryInvestorCreditMarginRateField() {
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
          TSTPPINVOKE.delete_CTORATstpQryInvestorCreditMarginRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_ExchangeID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_DepartmentID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_SecurityID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCreditMarginRateField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates the native record and passes true, so this wrapper owns it and later deletes it.
  /// </summary>
  public CTORATstpQryInvestorCreditMarginRateField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCreditMarginRateField(), true) {
  }

}

}
