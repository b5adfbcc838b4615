/*
 * Wraps one native record of a trading day, investor, long amount limit and frozen amount, market,
 * exchange and server, and exposes each value as a property. The wrapper keeps only a handle to
 * the record and a flag saying whether it must free it. Every getter and setter calls
 * pelbelixPINVOKE with that handle, so no value is cached on the managed side. Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which deletes the record at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionInvestorLimitAmountField : IDisposable {
  /// <summary>
  /// Native address of the record. HandleRef keeps this wrapper reachable for the length of each
  /// native call. It is replaced by a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record. The public constructor sets it, and
  /// the internal constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionInvestorLimitAmountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionInvestorLimitAmountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the record to the caller. For an owned wrapper holding pointer P, the flag
  /// is cleared before Dispose runs, so Dispose zeroes the handle without deleting, and P is
  /// returned. A non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionInvestorLimitAmountField obj) {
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

  ~CQCVDOptionInvestorLimitAmountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both deleting. After the first run the
    // handle is zero, so later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionInvestorLimitAmountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double LongAmountLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_LongAmountLimit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_LongAmountLimit_get(swigCPtr);
      return ret;
    } 
  }

  public double LongAmountFrozen {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_LongAmountFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_LongAmountFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorLimitAmountField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDOptionInvestorLimitAmountField() : this(pelbelixPINVOKE.new_CQCVDOptionInvestorLimitAmountField(), true) {
  }

}

}
