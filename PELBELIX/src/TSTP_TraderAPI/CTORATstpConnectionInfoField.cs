/*
 * Exposes the fields of one native connection-info record as properties that read and write native
 * memory on every access, with no managed copy. Instances are either owned, from the public
 * constructor, or borrowed, from pointers wrapped with ownership off. Dispose deletes only owned
 * records and then zeroes the handle, so later Dispose calls do nothing.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpConnectionInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpConnectionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpConnectionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, which keeps the wrapper reachable until each
    // native call that uses it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpConnectionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpConnectionInfoField() {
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
          TSTPPINVOKE.delete_CTORATstpConnectionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters go straight to the native record through swigCPtr, so a value that is set
  /// is seen by the next get and by native code alike.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpConnectionInfoField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpConnectionInfoField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int InnerPort {
    set {
      TSTPPINVOKE.CTORATstpConnectionInfoField_InnerPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpConnectionInfoField_InnerPort_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpConnectionInfoField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpConnectionInfoField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpConnectionInfoField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpConnectionInfoField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpConnectionInfoField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpConnectionInfoField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpConnectionInfoField() : this(TSTPPINVOKE.new_CTORATstpConnectionInfoField(), true) {
  }

}

}
