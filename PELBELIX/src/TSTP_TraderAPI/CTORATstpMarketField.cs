/*
 * Wraps a native record with four fields, two of them char and one string, each read and written
 * directly through TSTPPINVOKE. The record is deleted at most once, by Dispose or the finalizer,
 * and only while swigCMemOwn is true.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpMarketField : IDisposable {
  /// <summary>
  /// Pointer to the native record. After disposal it is a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper built with cMemoryOwn false never deletes the record it points to.
  /// </summary>
  internal CTORATstpMarketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpMarketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This transfers ownership out and throws if this wrapper does not own the record. A null
  /// argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpMarketField obj) {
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

  ~CTORATstpMarketField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer and an explicit Dispose from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpMarketField(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      // There is no managed backing field, so every set and get is a native call.
      TSTPPINVOKE.CTORATstpMarketField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string MarketName {
    set {
      TSTPPINVOKE.CTORATstpMarketField_MarketName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpMarketField_MarketName_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpMarketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketStatus {
    set {
      TSTPPINVOKE.CTORATstpMarketField_MarketStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpMarketField_MarketStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record that this wrapper owns and must delete.
  /// </summary>
  public CTORATstpMarketField() : this(TSTPPINVOKE.new_CTORATstpMarketField(), true) {
  }

}

}
