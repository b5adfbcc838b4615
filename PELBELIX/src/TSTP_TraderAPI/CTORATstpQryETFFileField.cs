/*
 * Exposes a native query record through a HandleRef, with ExchangeID, ETFSecurityID and
 * ETFCreRedSecurityID each forwarding to its own TSTPPINVOKE accessor. getCPtr and swigRelease
 * give other wrapper code the raw handle, the first leaving ownership alone and the second taking
 * it away from this object.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryETFFileField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Ownership is fixed here and changes only through swigRelease or Dispose, both of which can
  /// only clear it.
  /// </summary>
  internal CTORATstpQryETFFileField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryETFFileField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryETFFileField obj) {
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

  ~CTORATstpQryETFFileField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed, released or never set, so the whole
      // block is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryETFFileField(swigCPtr);
        }
        // Resetting to a null wrapper with a zero pointer also drops the HandleRef's reference
        // back to this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryETFFileField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryETFFileField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFSecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryETFFileField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryETFFileField_ETFSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFCreRedSecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryETFFileField_ETFCreRedSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryETFFileField_ETFCreRedSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryETFFileField() : this(TSTPPINVOKE.new_CTORATstpQryETFFileField(), true) {
  }

}

}
