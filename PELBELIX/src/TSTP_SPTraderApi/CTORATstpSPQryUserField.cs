/*
 * Wraps the user query filter, a user ID and a one-character user type, as a native structure
 * whose fields are read and written through TSTPPINVOKE.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking this instance lets only one caller at a time check the handle and delete the owned
    // structure.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryUserField(swigCPtr);
        }
        // After this, the wrapper holds no pointer, and any further Dispose call returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPQryUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryUserField_UserID_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpSPQryUserField_UserType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryUserField_UserType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native structure and owns it.
  /// </summary>
  public CTORATstpSPQryUserField() : this(TSTPPINVOKE.new_CTORATstpSPQryUserField(), true) {
  }

}

}
