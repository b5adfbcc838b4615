/*
 * Wraps a native shareholder account query record, mapping investor, exchange, market, shareholder
 * and shareholder type values to properties. Each property forwards every access through
 * TSTPPINVOKE to the record behind swigCPtr. The record's lifetime is governed by swigCMemOwn: the
 * parameterless constructor allocates and owns it, and the internal constructor takes an existing
 * pointer and a flag. Explicit Dispose, the finalizer and swigRelease converge on Dispose(bool),
 * which deletes the record at most once.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryShareholderAccountField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call using it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryShareholderAccountField obj) {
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

  ~CTORATstpQryShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit disposal stops Dispose(false) from running later on
    // a handle that is already zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so no later path can delete the same record again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public CTORATstpQryShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpQryShareholderAccountField(), true) {
  }

}

}
