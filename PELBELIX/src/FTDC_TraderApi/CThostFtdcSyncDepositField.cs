/*
 * Exposes a native struct's fields as properties of a disposable wrapper. The public constructor
 * allocates and owns the struct, Dispose or the finalizer deletes it only while owned, and
 * swigRelease gives the raw handle and ownership to another caller. Every property access calls
 * thosttraderapiPINVOKE with the current handle, so after disposal the accessors pass a zero
 * handle.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDepositField : IDisposable {
  /// <summary>
  /// The pointer is paired with this wrapper, so the wrapper cannot be finalized while a native
  /// call using it runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDepositField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDepositField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDepositField obj) {
    if (obj != null) {
      // Releasing requires ownership; a borrowed wrapper throws ApplicationException rather than
      // giving away memory it never owned.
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

  ~CThostFtdcSyncDepositField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The handle is already zeroed, so finalization is suppressed because there is nothing left
    // for it to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the native delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDepositField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepositSeqNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_DepositSeqNo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_DepositSeqNo_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double Deposit {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_Deposit_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_Deposit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The int is passed through unchanged; the managed side does not restrict it to 0 or 1.
  /// </summary>
  public int IsForce {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsForce_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsForce_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public int IsFromSopt {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsFromSopt_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsFromSopt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored in the native struct like any other string field; the wrapper adds no masking, and the
  /// getter returns whatever the native field holds.
  /// </summary>
  public string TradingPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_TradingPassword_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_TradingPassword_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSecAgentTranfer {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsSecAgentTranfer_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDepositField_IsSecAgentTranfer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native allocation happens before the wrapper exists; passing true makes this instance
  /// responsible for deleting it.
  /// </summary>
  public CThostFtdcSyncDepositField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDepositField(), true) {
  }

}

}
