/*
 * Wraps a native query record with an investor ID string and an integer discount coupon ID. Both
 * are read and written by TSTPPINVOKE calls on the held handle rather than stored in managed
 * fields. The native lifetime follows swigCMemOwn: owned records are deleted on Dispose or
 * finalization, and borrowed ones are only unlinked.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCreditDiscountCouponField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorCreditDiscountCouponField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCreditDiscountCouponField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters here. The pointer is copied before Dispose zeroes swigCPtr, and the flag is
  /// cleared first so Dispose skips the native delete. The result is the live pointer, now owned by
  /// whoever receives it.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryInvestorCreditDiscountCouponField obj) {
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

  ~CTORATstpQryInvestorCreditDiscountCouponField() {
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
          TSTPPINVOKE.delete_CTORATstpQryInvestorCreditDiscountCouponField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditDiscountCouponField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditDiscountCouponField_InvestorID_get(swigCPtr);
    } 
  }

  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditDiscountCouponField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditDiscountCouponField_DiscountCouponID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCreditDiscountCouponField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so this instance must be disposed or finalized to
  /// free it.
  /// </summary>
  public CTORATstpQryInvestorCreditDiscountCouponField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCreditDiscountCouponField(), true) {
  }

}

}
