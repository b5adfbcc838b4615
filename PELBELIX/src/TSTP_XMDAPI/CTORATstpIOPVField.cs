/*
 * Gives managed code access to a three-field native record: a string security id, a char exchange
 * code and a double IOPV value. Each property calls TSTPPINVOKE with the pointer held in swigCPtr,
 * so reads always reflect the native record at that moment. The public constructor allocates and
 * owns the record. Dispose or the finalizer deletes it once, and only when owned.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpIOPVField record; holds the fields its callers use.
/// </summary>
public class CTORATstpIOPVField : IDisposable {
  /// <summary>
  /// HandleRef keeps the wrapper alive during each native call, so the record is not finalized
  /// mid-call. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpIOPVField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpIOPVField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpIOPVField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and a user call from both deleting. Clearing the flag first, then
  /// zeroing the handle, makes any second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIOPVField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter and getter each cross into native code, so these properties are only usable before
  /// Dispose zeroes the handle.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIOPVField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIOPVField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIOPVField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIOPVField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public double IOPV {
    set {
      TSTPPINVOKE.CTORATstpIOPVField_IOPV_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpIOPVField_IOPV_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new owned record.
  /// </summary>
  public CTORATstpIOPVField() : this(TSTPPINVOKE.new_CTORATstpIOPVField(), true) {
  }

}

}
