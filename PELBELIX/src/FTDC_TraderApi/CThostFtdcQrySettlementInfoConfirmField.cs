/*
 * Represents a native record with BrokerID, InvestorID, AccountID and CurrencyID string fields.
 * Each property get or set hands swigCPtr to the matching thosttraderapiPINVOKE function. Creation
 * through the public constructor makes the wrapper the owner. Dispose, the finalizer and
 * swigRelease share one release routine that zeroes the handle and deletes the record only when
 * owned. Once released, the wrapper keeps a zero handle and no longer refers to the record.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

/// <summary>
/// Disposable because it holds native memory that the garbage collector does not free by itself.
/// </summary>
public class CThostFtdcQrySettlementInfoConfirmField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the flag before the handle. The HandleRef pairs this wrapper with the pointer for later
  /// native calls.
  /// </summary>
  internal CThostFtdcQrySettlementInfoConfirmField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySettlementInfoConfirmField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands back the pointer and its ownership. Example: an owned wrapper returns its handle, then
  /// has swigCPtr zero and swigCMemOwn false, so its own Dispose deletes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQrySettlementInfoConfirmField obj) {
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

  ~CThostFtdcQrySettlementInfoConfirmField() {
    Dispose(false);
  }

  /// <summary>
  /// Safe to call repeatedly in effect, since the second call finds a zero handle and skips the
  /// release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so even if that call fails, no later path
        // tries to delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQrySettlementInfoConfirmField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property here, it forwards to the native record rather than storing a managed copy.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQrySettlementInfoConfirmField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is created and adopted as owned in a single constructor chain.
  /// </summary>
  public CThostFtdcQrySettlementInfoConfirmField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySettlementInfoConfirmField(), true) {
  }

}

}
