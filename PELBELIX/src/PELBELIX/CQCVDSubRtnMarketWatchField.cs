/*
 * Wraps a native struct with investor, security, status, price, amount and count fields, with each
 * property handing its value to pelbelixPINVOKE or fetching it from there through the stored
 * handle. swigCPtr and swigCMemOwn are the only managed state, and every method reads or changes
 * them under the same rules. Owned structs are deleted on disposal, borrowed ones are not, and
 * swigRelease transfers ownership out of the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSubRtnMarketWatchField : IDisposable {
  /// <summary>
  /// Set once by the constructor and replaced by a zero handle during disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived class can see whether the struct is owned; it starts as the
  /// constructor argument.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The struct is not copied; this wrapper and any other holder of cPtr see the same memory.
  /// </summary>
  internal CQCVDSubRtnMarketWatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSubRtnMarketWatchField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument yields a zero handle and nothing is disposed. Otherwise ownership must be
  /// held, or an ApplicationException is thrown.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSubRtnMarketWatchField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose, otherwise Dispose would delete the very struct being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Fallback cleanup when Dispose was not called; an owned struct is deleted here.
  /// </summary>
  ~CQCVDSubRtnMarketWatchField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A handle already zeroed by an earlier Dispose or swigRelease skips this whole block, so
    // repeated disposal does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSubRtnMarketWatchField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values cross the native boundary on each access; the wrapper keeps no copy.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char WatchStatus {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_WatchStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_WatchStatus_get(swigCPtr);
      return ret;
    } 
  }

  public double TriggerPrice {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_TriggerPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_TriggerPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double BuyAmount {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int LimitNoTriger {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_LimitNoTriger_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_LimitNoTriger_get(swigCPtr);
      return ret;
    } 
  }

  public double CancelAmount {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_CancelAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_CancelAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double BuyAgainAmount {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAgainAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAgainAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double BuyAsk1Amount {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAsk1Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAsk1Amount_get(swigCPtr);
      return ret;
    } 
  }

  public int SeqNo {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_SeqNo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_SeqNo_get(swigCPtr);
      return ret;
    } 
  }

  public double BuyAskDecreaseRatio {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAskDecreaseRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_BuyAskDecreaseRatio_get(swigCPtr);
      return ret;
    } 
  }

  public int TriggerVolume {
    set {
      pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_TriggerVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubRtnMarketWatchField_TriggerVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// new_CQCVDSubRtnMarketWatchField supplies the pointer, and true makes this wrapper its owner.
  /// </summary>
  public CQCVDSubRtnMarketWatchField() : this(pelbelixPINVOKE.new_CQCVDSubRtnMarketWatchField(), true) {
  }

}

}
