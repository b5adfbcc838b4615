namespace TSTP_CreditTraderApi

{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native query structure for bond conversion information. Properties act
/// directly on native memory.
/// </summary>
public class CTORATstpQryBondConversionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryBondConversionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryBondConversionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller and throws if it was never held. The wrapper is detached
  /// without deleting, so the returned pointer stays live.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryBondConversionInfoField obj) {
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

  ~CTORATstpQryBondConversionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Deletes only when owned. The flag is cleared first so repeated calls never delete twice.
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

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryBondConversionInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates and owns a new native structure.
  /// </summary>
  public CTORATstpQryBondConversionInfoField() : this(TSTPPINVOKE.new_CTORATstpQryBondConversionInfoField(), true) {
  }

}

}
