/*
 * Wraps a native object that holds an ExchangeID char and a SecurityID string, each read or
 * written by its own TSTPPINVOKE call, with nothing cached in managed memory. The public
 * constructor creates and owns the object, while the internal constructor adopts one; disposal
 * deletes only an owned pointer, and only once.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSpecificSecurityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper built with cMemoryOwn false never deletes cPtr, so the code that supplied it keeps
  /// responsibility for it.
  /// </summary>
  internal CTORATstpSpecificSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSpecificSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSpecificSecurityField() {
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
          TSTPPINVOKE.delete_CTORATstpSpecificSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSpecificSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSpecificSecurityField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read makes a new TSTPPINVOKE call, and the wrapper applies no length or format check on
  /// write.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSpecificSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSpecificSecurityField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpSpecificSecurityField() : this(TSTPPINVOKE.new_CTORATstpSpecificSecurityField(), true) {
  }

}

}
