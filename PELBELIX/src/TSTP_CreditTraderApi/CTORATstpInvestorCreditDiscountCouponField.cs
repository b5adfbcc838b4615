/*
 * Wraps a native investor credit discount coupon record that holds an investor ID, a coupon ID and
 * a volume. Property reads and writes, and ZeroMemory, go through TSTPPINVOKE on the held handle,
 * so the managed object keeps no copy of the data. Ownership decides cleanup. Dispose(bool)
 * deletes only an owned record and then zeroes the handle. swigRelease lets other code take over
 * an owned record without it being deleted.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCreditDiscountCouponField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpInvestorCreditDiscountCouponField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCreditDiscountCouponField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpInvestorCreditDiscountCouponField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      // The returned handle now belongs to the caller. This wrapper is left with a zero handle and
      // no ownership.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpInvestorCreditDiscountCouponField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so that two threads disposing at the same time cannot both reach the delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCreditDiscountCouponField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_DiscountCouponID_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCreditDiscountCouponField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a new native record and owns it.
  /// </summary>
  public CTORATstpInvestorCreditDiscountCouponField() : this(TSTPPINVOKE.new_CTORATstpInvestorCreditDiscountCouponField(), true) {
  }
}
}
