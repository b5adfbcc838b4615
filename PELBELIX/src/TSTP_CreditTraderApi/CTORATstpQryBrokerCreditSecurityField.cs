/*
 * Wraps a native record holding a security ID and a single-character exchange ID; each property
 * makes one TSTPPINVOKE call with swigCPtr and keeps no managed copy. The public constructor owns
 * the record, Dispose or the finalizer deletes it at most once, and swigRelease hands the address
 * to a caller without deleting it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryBrokerCreditSecurityField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record; it is cleared before the delete, so
  /// a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryBrokerCreditSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryBrokerCreditSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own the memory. Otherwise it clears ownership, so Dispose
  /// zeroes the handle without deleting, and returns the original address for the caller to own.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryBrokerCreditSecurityField obj) {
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

  ~CTORATstpQryBrokerCreditSecurityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so Dispose and the finalizer do identical work under the
  /// same lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryBrokerCreditSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryBrokerCreditSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBrokerCreditSecurityField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryBrokerCreditSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryBrokerCreditSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryBrokerCreditSecurityField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the freshly allocated record.
  /// </summary>
  public CTORATstpQryBrokerCreditSecurityField() : this(TSTPPINVOKE.new_CTORATstpQryBrokerCreditSecurityField(), true) {
  }

}

}
