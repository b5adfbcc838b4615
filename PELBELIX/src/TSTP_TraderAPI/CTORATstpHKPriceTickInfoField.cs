/*
 * Gives .NET code read and write access to a native price-tick record; each property calls a
 * TSTPPINVOKE getter or setter with the held pointer. An owned record is deleted on Dispose or
 * finalization. swigRelease hands the pointer to a new owner and leaves this wrapper holding zero.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpHKPriceTickInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpHKPriceTickInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpHKPriceTickInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpHKPriceTickInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting and the
      // saved pointer is returned still valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpHKPriceTickInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from trying to free the record a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so only one caller can pass the nonzero check and delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpHKPriceTickInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads and writes go straight to the native record; nothing is cached in the wrapper.
  /// </summary>
  public char PriceTickID {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickID_get(swigCPtr);
    } 
  }

  public int PriceTickGroupID {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickGroupID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickGroupID_get(swigCPtr);
    } 
  }

  public char PriceTickType {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTickType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BeginPrice, EndPrice and PriceTick are independent doubles; this class enforces no ordering
  /// between them and no positive tick.
  /// </summary>
  public double BeginPrice {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_BeginPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_BeginPrice_get(swigCPtr);
    } 
  }

  public double EndPrice {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_EndPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_EndPrice_get(swigCPtr);
    } 
  }

  public double PriceTick {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTick_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_PriceTick_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpHKPriceTickInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpHKPriceTickInfoField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper, which will be freed on Dispose or
  /// finalization.
  /// </summary>
  public CTORATstpHKPriceTickInfoField() : this(TSTPPINVOKE.new_CTORATstpHKPriceTickInfoField(), true) {
  }

}

}
