/*
 * Wraps a small native query record holding an exchange identifier and a security identifier, used
 * to ask about bond conversion info. The properties read and write the native struct through
 * TSTPPINVOKE. Dispose(bool) frees the struct only when this wrapper owns it, and then clears the
 * handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryBondConversionInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructors; cleared when the struct is deleted or handed off by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryBondConversionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryBondConversionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryBondConversionInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag was cleared just above, so this Dispose only zeroes the wrapper's handle and
      // leaves the native struct alive for the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryBondConversionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryBondConversionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryBondConversionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondConversionInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryBondConversionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondConversionInfoField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native query struct, whose fields can then be set before it is passed
  /// on.
  /// </summary>
  public CTORATstpQryBondConversionInfoField() : this(TSTPPINVOKE.new_CTORATstpQryBondConversionInfoField(), true) {
  }

}

}
