/*
 * Wraps one native record of per-investor, per-security limits for a given exchange. For each
 * action (buy, sell, purchase, redeem, pledge in and out, convert, putback, rational, split,
 * merge) and for the total position, the record holds a Limit and a Frozen count. Every property
 * forwards directly to a pelbelixPINVOKE getter or setter using the held handle, with no logic in
 * between. The public constructor creates and owns a new record, while the internal constructor
 * can wrap a pointer owned elsewhere. Dispose, the finalizer and swigRelease together make sure an
 * owned record reaches the delete call at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInvestorPositionLimitField : IDisposable {
  /// <summary>
  /// Native pointer wrapped in HandleRef, so the wrapper cannot be collected while a property call
  /// is still using it. It is replaced by a zero handle after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the record. Dispose and swigRelease clear it before
  /// doing anything else.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given. When cMemoryOwn is false, the record's lifetime is managed by
  /// whoever supplied the pointer.
  /// </summary>
  internal CQCVDInvestorPositionLimitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null instead of throwing, so a missing argument reaches native code
  /// as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDInvestorPositionLimitField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to the caller. Because ownership is cleared before Dispose, Dispose only
  /// zeroes the handle and the returned handle still points at the record. For example, after one
  /// release of an owned wrapper, a second release throws because the flag is already false.
  /// Releasing a wrapper created with cMemoryOwn false throws at once.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorPositionLimitField obj) {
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

  /// <summary>
  /// Deletes an owned record for wrappers the caller forgot to dispose.
  /// </summary>
  ~CQCVDInvestorPositionLimitField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running on a wrapper whose record is already handled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal or release already happened, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorPositionLimitField(swigCPtr);
        }
        // The handle is cleared even when the record is not owned, so the wrapper stops pointing
        // at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Single character passed through unchanged in both directions.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each Limit and Frozen pair is two independent native fields. This wrapper does not check that
  /// Frozen stays within Limit, and it does not adjust one when the other is written.
  /// </summary>
  public int BuyLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_BuyLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_BuyLimit_get(swigCPtr);
    } 
  }

  public int BuyFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_BuyFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_BuyFrozen_get(swigCPtr);
    } 
  }

  public int SellLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SellLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SellLimit_get(swigCPtr);
    } 
  }

  public int SellFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SellFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SellFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same pass-through pattern as the buy and sell pairs. Purchase values are not derived from buy
  /// values.
  /// </summary>
  public int PurchaseLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PurchaseLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PurchaseLimit_get(swigCPtr);
    } 
  }

  public int PurchaseFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PurchaseFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PurchaseFrozen_get(swigCPtr);
    } 
  }

  public int RedeemLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RedeemLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RedeemLimit_get(swigCPtr);
    } 
  }

  public int RedeemFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RedeemFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RedeemFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Pledge-in and pledge-out are separate pairs, and writing one direction leaves the other
  /// untouched.
  /// </summary>
  public int PledgeInLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeInLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeInLimit_get(swigCPtr);
    } 
  }

  public int PledgeInFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeInFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeInFrozen_get(swigCPtr);
    } 
  }

  public int PledgeOutLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeOutLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeOutLimit_get(swigCPtr);
    } 
  }

  public int PledgeOutFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeOutFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PledgeOutFrozen_get(swigCPtr);
    } 
  }

  public int ConvertLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ConvertLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ConvertLimit_get(swigCPtr);
    } 
  }

  public int ConvertFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ConvertFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_ConvertFrozen_get(swigCPtr);
    } 
  }

  public int PutbackLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PutbackLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PutbackLimit_get(swigCPtr);
    } 
  }

  public int PutbackFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PutbackFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_PutbackFrozen_get(swigCPtr);
    } 
  }

  public int RationalLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RationalLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RationalLimit_get(swigCPtr);
    } 
  }

  public int RationalFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RationalFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_RationalFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The total pair is stored on its own. It is not computed from the per-action limits above, so
  /// callers must keep it consistent themselves.
  /// </summary>
  public int TotalPositionLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_TotalPositionLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_TotalPositionLimit_get(swigCPtr);
    } 
  }

  public int TotalPositionFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_TotalPositionFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_TotalPositionFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Split and merge pairs follow the same independent get and set rule as the others.
  /// </summary>
  public int SplitLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SplitLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SplitLimit_get(swigCPtr);
    } 
  }

  public int SplitFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SplitFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_SplitFrozen_get(swigCPtr);
    } 
  }

  public int MergeLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_MergeLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_MergeLimit_get(swigCPtr);
    } 
  }

  public int MergeFrozen {
    set {
      pelbelixPINVOKE.CQCVDInvestorPositionLimitField_MergeFrozen_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorPositionLimitField_MergeFrozen_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so Dispose or swigRelease is needed to hand
  /// it to the delete call.
  /// </summary>
  public CQCVDInvestorPositionLimitField() : this(pelbelixPINVOKE.new_CQCVDInvestorPositionLimitField(), true) {
  }

}

}
