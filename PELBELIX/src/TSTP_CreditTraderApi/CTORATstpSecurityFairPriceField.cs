/*
 * Holds a security's exchange code, identifier and fair price in native memory, reached through a
 * handle that every property passes to TSTPPINVOKE on each access. Dispose(bool) deletes the
 * native record only if this wrapper still owns it, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpSecurityFairPriceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSecurityFairPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle without moving ownership; a null wrapper yields a zero handle rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSecurityFairPriceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpSecurityFairPriceField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpSecurityFairPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSecurityFairPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSecurityFairPriceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSecurityFairPriceField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSecurityFairPriceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSecurityFairPriceField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FairPrice is a double, so a decimal price such as 12.34 is held only approximately; compare it
  /// against a tolerance rather than with ==.
  /// </summary>
  public double FairPrice {
    set {
      TSTPPINVOKE.CTORATstpSecurityFairPriceField_FairPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSecurityFairPriceField_FairPrice_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpSecurityFairPriceField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates and owns a new native record; Dispose it, or the finalizer frees it later.
  /// </summary>
  public CTORATstpSecurityFairPriceField() : this(TSTPPINVOKE.new_CTORATstpSecurityFairPriceField(), true) {
  }

}

}
