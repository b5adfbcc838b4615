/*
 * Wraps a native record holding one integer DiscountCouponID, which is read and written through
 * TSTPPINVOKE using swigCPtr. The public constructor owns the record, Dispose or the finalizer
 * deletes it at most once, and swigRelease passes the address on without deleting it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCreditDiscountCouponInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether release deletes the native record; it is cleared before deletion, so the
  /// delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditDiscountCouponInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditDiscountCouponInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryCreditDiscountCouponInfoField obj) {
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

  ~CTORATstpQryCreditDiscountCouponInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpQryCreditDiscountCouponInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Not cached in the wrapper: each read and write is a native call on the record at swigCPtr.
  /// </summary>
  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDiscountCouponInfoField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDiscountCouponInfoField_DiscountCouponID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryCreditDiscountCouponInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryCreditDiscountCouponInfoField() : this(TSTPPINVOKE.new_CTORATstpQryCreditDiscountCouponInfoField(), true) {
  }

}

}
