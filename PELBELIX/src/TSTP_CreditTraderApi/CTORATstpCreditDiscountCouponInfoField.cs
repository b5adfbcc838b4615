/*
 * Exposes a native discount-coupon record to C#, with each property read and written straight
 * through the swigCPtr handle by TSTPPINVOKE calls. Ownership follows swigCMemOwn: the public
 * constructor creates an owned record, Dispose or the finalizer deletes it only when owned, and
 * swigRelease passes it to a new owner.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditDiscountCouponInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record or only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpCreditDiscountCouponInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCreditDiscountCouponInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory, because ownership it lacks cannot be handed
  /// over. Otherwise it clears the flag first so Dispose deletes nothing, then returns the
  /// still-valid handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditDiscountCouponInfoField obj) {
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

  ~CTORATstpCreditDiscountCouponInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call repeatedly: once the handle is zero, later calls fall straight through the check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditDiscountCouponInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int  DiscountCouponID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_DiscountCouponID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Names and dates are passed as strings with no parsing or validation here; whatever text the
  /// native record holds is returned as is.
  /// </summary>
  public string DiscountName { 
    set {
      TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_DiscountName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_DiscountName_get(swigCPtr);
      return ret;
    } 
  }

  public double  Factor { 
    set {
      TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_Factor_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_Factor_get(swigCPtr);
      return ret;
    } 
  }

  public string StartDate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_StartDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_StartDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Leaves the wrapper and its ownership flag unchanged; only the native record is affected.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditDiscountCouponInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpCreditDiscountCouponInfoField() : this(TSTPPINVOKE.new_CTORATstpCreditDiscountCouponInfoField(), true) {
  }

}

}
