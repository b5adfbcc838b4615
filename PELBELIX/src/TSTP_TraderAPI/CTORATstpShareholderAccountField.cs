/*
 * Wraps one native shareholder account record so its fields can be read and written from C#
 * through TSTPPINVOKE calls on a stored handle. Construction either allocates a new native object
 * that the wrapper owns, or wraps an existing pointer with an explicit ownership flag. Dispose,
 * the finalizer and swigRelease coordinate through that flag, so an owned object is deleted
 * exactly once or handed off intact.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpShareholderAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpShareholderAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpShareholderAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and leaves this wrapper empty; the ownership flag is cleared before
  /// Dispose, so the native object stays alive for whoever takes the handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpShareholderAccountField obj) {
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

  ~CTORATstpShareholderAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only while it is owned, then zeroes the handle; a repeated call
  /// finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties go straight to the native fields on each access, with no managed copy.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Carried as an int, like MainFlag below; callers test it numerically.
  /// </summary>
  public int BSWhiteListCtl {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_BSWhiteListCtl_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_BSWhiteListCtl_get(swigCPtr);
    } 
  }

  public int MainFlag {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_MainFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderAccountField_MainFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native object, so this wrapper is responsible for deleting it.
  /// </summary>
  public CTORATstpShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpShareholderAccountField(), true) {
  }

}

}
