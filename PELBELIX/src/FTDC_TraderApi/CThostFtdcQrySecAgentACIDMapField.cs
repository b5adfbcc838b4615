/*
 * Wraps a native record with BrokerID, UserID, AccountID and CurrencyID string fields. Every
 * property access passes swigCPtr to a matching thosttraderapiPINVOKE function, so values live
 * only in native memory. The wrapper frees the record at most once, guarded by a lock and the
 * owner flag. swigRelease can instead pass the pointer, and the duty to free it, to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Implements IDisposable so the native record can be freed on demand rather than waiting for the
/// finalizer.
/// </summary>
public class CThostFtdcQrySecAgentACIDMapField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal so that only code inside this library can adopt a raw pointer and decide whether this
  /// wrapper frees it.
  /// </summary>
  internal CThostFtdcQrySecAgentACIDMapField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySecAgentACIDMapField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: the HandleRef is saved before Dispose zeroes swigCPtr. HandleRef is a struct,
  /// so the saved copy keeps the original pointer. Throws when the wrapper is only a view.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySecAgentACIDMapField obj) {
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

  ~CThostFtdcQrySecAgentACIDMapField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release first, then SuppressFinalize so the finalizer does not run the release path
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Case table: handle nonzero and owned gives delete then zero; handle nonzero and not owned
      // gives zero only; handle zero gives nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySecAgentACIDMapField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native record directly through the stored handle.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySecAgentACIDMapField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new record is owned by this wrapper from the start.
  /// </summary>
  public CThostFtdcQrySecAgentACIDMapField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySecAgentACIDMapField(), true) {
  }

}

}
