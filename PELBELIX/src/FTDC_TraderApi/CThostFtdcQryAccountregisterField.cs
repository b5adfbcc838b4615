/*
 * Wraps a native query record with five string fields for broker, account, bank, bank branch and
 * currency identifiers. swigCPtr holds the native address and swigCMemOwn marks ownership. Each
 * property forwards to a thosttraderapiPINVOKE accessor with swigCPtr and stores nothing locally.
 * An owned record is deleted once by Dispose or the finalizer, while swigRelease hands the pointer
 * over without deleting it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryAccountregisterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; ownership is exactly what cMemoryOwn says, and nothing is copied.
  /// </summary>
  internal CThostFtdcQryAccountregisterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryAccountregisterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper: the flag is cleared, Dispose only zeroes swigCPtr, and the old handle is
  /// returned so the caller now frees it. Null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryAccountregisterField obj) {
    if (obj != null) {
      // Giving away memory this wrapper does not own is refused with ApplicationException.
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

  ~CThostFtdcQryAccountregisterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from deleting the same record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call so a second pass cannot delete again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryAccountregisterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBranchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BankBranchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_BankBranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAccountregisterField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new record, so Dispose frees it.
  /// </summary>
  public CThostFtdcQryAccountregisterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryAccountregisterField(), true) {
  }

}

}
