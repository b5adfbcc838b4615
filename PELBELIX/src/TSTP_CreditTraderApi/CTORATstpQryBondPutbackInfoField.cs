namespace TSTP_CreditTraderApi

{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native query structure for bond putback information. Each property reads or
/// writes native memory directly.
/// </summary>
public class CTORATstpQryBondPutbackInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller and throws if none is held. Dispose then only zeroes the
  /// handle and leaves the memory intact.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryBondPutbackInfoField obj) {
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

  ~CTORATstpQryBondPutbackInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The flag is cleared before the delete, so concurrent or repeated calls free the structure
      // at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryBondPutbackInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryBondPutbackInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native structure owned by this wrapper.
  /// </summary>
  public CTORATstpQryBondPutbackInfoField() : this(TSTPPINVOKE.new_CTORATstpQryBondPutbackInfoField(), true) {
  }

}

}
