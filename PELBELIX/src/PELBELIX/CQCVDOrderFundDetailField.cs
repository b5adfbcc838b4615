/*
 * Wraps an unmanaged record of frozen amounts and fees, reached through swigCPtr, with each
 * property reading or writing one field through pelbelixPINVOKE. Lifetime follows the same rules
 * as the other wrappers here. The public constructor allocates and owns a record, and the internal
 * one wraps a given pointer. Dispose or the finalizer deletes the record only while swigCMemOwn is
 * set, and swigRelease passes that duty to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOrderFundDetailField : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer supplied by other code. cMemoryOwn decides whether this wrapper will delete
  /// it.
  /// </summary>
  internal CQCVDOrderFundDetailField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOrderFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears swigCMemOwn before calling Dispose, so Dispose zeroes the handle without deleting the
  /// record. The handle saved earlier still points at the live record and is returned. Throws if
  /// this wrapper does not own the record; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOrderFundDetailField obj) {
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

  ~CQCVDOrderFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, deletes only a pointer that is non-zero and owned, then zeroes the handle so
  /// repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOrderFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Identifiers such as InvestorID, OrderSysID and AccountID are strings passed through unchecked.
  /// ExchangeID alone is a single char.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalFrozen, TotalFee and TotalFeeFrozen are stored as given. No property here sums
  /// StampTaxFee, HandlingFee, TransferFee, RegulateFee, BrokerageFee or SettlementFee into
  /// TotalFee, so changing one part leaves the total as it was.
  /// </summary>
  public double TotalFrozen {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFee_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_StampTaxFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_StampTaxFee_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_HandlingFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_HandlingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_TransferFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_TransferFee_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_RegulateFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_RegulateFee_get(swigCPtr);
      return ret;
    } 
  }

  public double BrokerageFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_BrokerageFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_BrokerageFee_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementFee {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_SettlementFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_SettlementFee_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalFeeFrozen {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFeeFrozen_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_TotalFeeFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderAmount is a separate double and is not derived here from any fee or frozen figure.
  /// </summary>
  public double OrderAmount {
    set {
      pelbelixPINVOKE.CQCVDOrderFundDetailField_OrderAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderFundDetailField_OrderAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new record and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public CQCVDOrderFundDetailField() : this(pelbelixPINVOKE.new_CQCVDOrderFundDetailField(), true) {
  }

} // class CQCVDOrderFundDetailField


} // namespace PELBELIX
