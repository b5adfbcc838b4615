/*
 * Exposes a small native record of three strings and two ints, named for connection addresses and
 * ports, with the same owned-handle pattern. Each property reads or writes native memory directly.
 * Dispose or the finalizer frees the record once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPConnectionInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the pointer and leaves the native memory allocated.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPConnectionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPConnectionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPConnectionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Prevents the finalizer and an explicit Dispose from both deleting the same record.
    lock(this) {
      // A zero handle means already disposed, so later calls return without touching native
      // memory.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPConnectionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPConnectionInfoField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPConnectionInfoField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public int InnerPort {
    set {
      TSTPPINVOKE.CTORATstpSPConnectionInfoField_InnerPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPConnectionInfoField_InnerPort_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPConnectionInfoField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPConnectionInfoField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPConnectionInfoField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPConnectionInfoField_OuterPort_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPConnectionInfoField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPConnectionInfoField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record. Disposing frees it promptly instead of waiting for
  /// finalization.
  /// </summary>
  public CTORATstpSPConnectionInfoField() : this(TSTPPINVOKE.new_CTORATstpSPConnectionInfoField(), true) {
  }

}

}
