/*
 * Wraps a native record whose fields are read and written one property at a time through
 * TSTPPINVOKE calls on swigCPtr. Ownership of the record follows swigCMemOwn: the public
 * constructor creates an owned record, the internal constructor can wrap a borrowed one, and
 * swigRelease hands an owned record to the caller.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPOQuotaField : IDisposable {
  /// <summary>
  /// This holds the native pointer, tied to this object by HandleRef. After disposal it is a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag decides whether Dispose or the finalizer deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpIPOQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpIPOQuotaField obj) {
    if (obj != null) {
      // Example: for a wrapper built with (p, true), the first swigRelease returns p, clears the
      // flag and zeroes swigCPtr. A second swigRelease on the same object throws here because the
      // flag is now false.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already false, so this only zeroes the handle and the record survives for the
      // new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpIPOQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose with the finalizer and with other Dispose calls, so the delete
    // runs once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOQuotaField(swigCPtr);
        }
        // The handle is reset even for a borrowed record, so the wrapper no longer refers to
        // memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOQuotaField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOQuotaField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOQuotaField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOQuotaField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MaxVolume and KCMaxVolume are 64-bit longs, unlike the int volumes in the other records here,
  /// so large quotas fit without overflow.
  /// </summary>
  public long MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpIPOQuotaField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public long KCMaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOQuotaField_KCMaxVolume_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpIPOQuotaField_KCMaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which the finalizer deletes if Dispose is never called.
  /// </summary>
  public CTORATstpIPOQuotaField() : this(TSTPPINVOKE.new_CTORATstpIPOQuotaField(), true) {
  }

}

}
