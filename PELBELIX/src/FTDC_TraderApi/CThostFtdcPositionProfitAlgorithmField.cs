/*
 * Wraps a native record pairing a broker and account with a single-char algorithm code, a memo and
 * a currency. Each property reads or writes the native field through the stored handle, so values
 * are never copied into managed fields. The public constructor allocates and owns the record.
 * Dispose or the finalizer deletes it only while ownership is held, and swigRelease moves
 * ownership out without deleting.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;
public class CThostFtdcPositionProfitAlgorithmField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CThostFtdcPositionProfitAlgorithmField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(CThostFtdcPositionProfitAlgorithmField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Requires an owning wrapper and throws otherwise. Ownership is cleared before Dispose, so the
  /// returned handle refers to memory the caller must now free.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcPositionProfitAlgorithmField obj) {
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
  ~CThostFtdcPositionProfitAlgorithmField() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// The lock together with zeroing the handle means deletion happens once, even if the finalizer
  /// and an explicit Dispose overlap. The ownership flag alone decides whether delete is called.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcPositionProfitAlgorithmField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The algorithm is a single char passed through as is. Any character is accepted by this
  /// wrapper.
  /// </summary>
  public char Algorithm {
    set {
      thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_Algorithm_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_Algorithm_get(swigCPtr);
      return ret;
    } 
  }

  public string Memo {
    set {
      thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_Memo_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_Memo_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcPositionProfitAlgorithmField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through thosttraderapiPINVOKE and passes true for ownership, so the native record is
  /// freed when this wrapper is disposed.
  /// </summary>
  public CThostFtdcPositionProfitAlgorithmField() : this(thosttraderapiPINVOKE.new_CThostFtdcPositionProfitAlgorithmField(), true) {
  }

}
}
