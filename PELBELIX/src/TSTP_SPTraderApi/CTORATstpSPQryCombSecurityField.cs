/*
 * Wraps a native record that holds one string ID and two single-character codes. The public
 * constructor gets a new record from TSTPPINVOKE and owns it. Every property get or set goes
 * straight to a TSTPPINVOKE accessor with the held handle. Dispose or the finalizer passes an
 * owned record to TSTPPINVOKE.delete_CTORATstpSPQryCombSecurityField at most once.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryCombSecurityField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a TSTPPINVOKE call is using the pointer, so the
  /// finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryCombSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryCombSecurityField obj) {
    // A null wrapper becomes a zero handle instead of a NullReferenceException, so callers can
    // pass null through.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryCombSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryCombSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombSecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombSecurityField_CombSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCombSecurityField_CombSecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCombSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public char CombinationStrategy {
    set {
      TSTPPINVOKE.CTORATstpSPQryCombSecurityField_CombinationStrategy_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryCombSecurityField_CombinationStrategy_get(swigCPtr);
    } 
  }

  public CTORATstpSPQryCombSecurityField() : this(TSTPPINVOKE.new_CTORATstpSPQryCombSecurityField(), true) {
  }

}

}
