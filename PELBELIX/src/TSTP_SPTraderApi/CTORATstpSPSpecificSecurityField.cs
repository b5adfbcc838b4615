/*
 * Wraps a native record that holds only an exchange and a security identifier. Its properties call
 * TSTPPINVOKE on each access, with the same owned-or-borrowed disposal as the other wrappers here.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPSpecificSecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPSpecificSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so an absent record can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPSpecificSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPSpecificSecurityField() {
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
          // Reached at most once per record, because the flag was cleared just before this call
          // under the lock.
          TSTPPINVOKE.delete_CTORATstpSPSpecificSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPSpecificSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSpecificSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPSpecificSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPSpecificSecurityField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose this instance to free that memory.
  /// </summary>
  public CTORATstpSPSpecificSecurityField() : this(TSTPPINVOKE.new_CTORATstpSPSpecificSecurityField(), true) {
  }

}

}
