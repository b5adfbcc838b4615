/*
 * Wraps a native response status made of an error number and message, and each property reads or
 * writes the native struct directly through TSTPPINVOKE.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only zeroes the handle and never deletes. A wrapper around
  /// memory freed by other code needs this.
  /// </summary>
  internal CTORATstpRspInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRspInfoField obj) {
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

  ~CTORATstpRspInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call sees the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read straight from native memory on every get. This class attaches no meaning to particular
  /// numbers.
  /// </summary>
  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspInfoField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read from the native field on each access, so it follows later native changes.
  /// </summary>
  public string ErrorMsg {
    set {
      TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspInfoField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpRspInfoField() : this(TSTPPINVOKE.new_CTORATstpRspInfoField(), true) {
  }

}

}
