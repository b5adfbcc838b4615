/*
 * Wraps one native account-register record for the trader side. Its account, bank and currency
 * identifiers are string properties that call thosttraderapiPINVOKE on every get and set. The
 * public constructor allocates and owns the record. The internal one owns a passed-in pointer only
 * when cMemoryOwn is true. Dispose, or the finalizer if Dispose never ran, deletes an owned record
 * once and zeroes the handle under a lock.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcAccountregisterField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcAccountregisterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcAccountregisterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero HandleRef, so a missing record reaches native code as a zero
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcAccountregisterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcAccountregisterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete means a later call cannot free the same
        // record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcAccountregisterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    // Strings go straight to native code, and no length or content check happens here.
    set {
      thosttraderapiPINVOKE.CThostFtdcAccountregisterField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcAccountregisterField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      thosttraderapiPINVOKE.CThostFtdcAccountregisterField_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcAccountregisterField_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcAccountregisterField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcAccountregisterField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcAccountregisterField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcAccountregisterField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcAccountregisterField() : this(thosttraderapiPINVOKE.new_CThostFtdcAccountregisterField(), true) {
  }

}

}
