/*
 * Presents one native shareholder account record through a disposable managed wrapper. The record
 * links an investor, an exchange and a market, a shareholder ID with its type, and two int flags.
 * Every property access calls TSTPPINVOKE with the stored handle, so values always come straight
 * from the native record. The ownership flag set at construction decides whether Dispose(bool)
 * deletes that record or only forgets the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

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
  /// Throws if this wrapper does not own the record, since it has no ownership to hand over.
  /// Otherwise it clears the flag first, so the Dispose call below only zeroes the handle, and
  /// returns the still-valid pointer for the new owner.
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
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this). The delete happens at most once per owned record, and the handle is
  /// zeroed in either case, so repeated calls fall through the zero-handle check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpShareholderAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpShareholderAccountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderAccountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderAccountField_ShareholderIDType_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpShareholderAccountField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BSWhiteListCtl and MainFlag are ints rather than bools, so any truth test on them is left to
  /// the caller.
  /// </summary>
  public int BSWhiteListCtl {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_BSWhiteListCtl_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpShareholderAccountField_BSWhiteListCtl_get(swigCPtr);
      return ret;
    } 
  }

  public int MainFlag {
    set {
      TSTPPINVOKE.CTORATstpShareholderAccountField_MainFlag_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpShareholderAccountField_MainFlag_get(swigCPtr);
      return ret;
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpShareholderAccountField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The new native record is owned by this wrapper; if it is never disposed, deletion is left to
  /// the finalizer.
  /// </summary>
  public CTORATstpShareholderAccountField() : this(TSTPPINVOKE.new_CTORATstpShareholderAccountField(), true) {
  }

}

}
