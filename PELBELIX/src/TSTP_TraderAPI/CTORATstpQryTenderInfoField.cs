/*
 * Wraps a native tender info query record, exposing exchange, tender security, tenderer and
 * underlying security fields as properties. Each property forwards every access to TSTPPINVOKE
 * with the stored handle. Ownership is tracked in swigCMemOwn, which the public constructor sets
 * to true and the caller of the internal one chooses. Explicit disposal suppresses finalization,
 * and release hands the pointer out without deleting it.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryTenderInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used where a native pointer already exists. With cMemoryOwn false this wrapper never deletes
  /// it, and the pointer has to stay valid for as long as the wrapper is used.
  /// </summary>
  internal CTORATstpQryTenderInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTenderInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryTenderInfoField obj) {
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

  ~CTORATstpQryTenderInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs on a non-zero handle, the handle is zero and swigCMemOwn is false, so repeat
  /// calls fall through the first check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryTenderInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryTenderInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTenderInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TenderSecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryTenderInfoField_TenderSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTenderInfoField_TenderSecurityID_get(swigCPtr);
    } 
  }

  public string TendererID {
    set {
      TSTPPINVOKE.CTORATstpQryTenderInfoField_TendererID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTenderInfoField_TendererID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryTenderInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTenderInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public CTORATstpQryTenderInfoField() : this(TSTPPINVOKE.new_CTORATstpQryTenderInfoField(), true) {
  }

}

}
