/*
 * Wraps one native delivery-history record in a managed IDisposable object, so every property read
 * or write is a call into pelbelixPINVOKE that passes the stored handle and keeps no copy of the
 * value in managed memory. The wrapper either owns the native record, when built by the public
 * constructor or with cMemoryOwn true, or only refers to a record owned elsewhere. Dispose, the
 * finalizer and swigRelease share the handle and the ownership flag, so this wrapper deletes the
 * record at most once and only while it owns it.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDOptionHistoryDeliveryField : IDisposable {
  /// <summary>
  /// Native address wrapped with this object as its owner, so the wrapper stays reachable during
  /// each P/Invoke call that takes it and the finalizer cannot delete the record mid-call; it is
  /// reset to a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before the delete
  /// and by swigRelease, so the delete runs no more than once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, disposing only forgets the pointer
  /// and the record stays alive for its real owner.
  /// </summary>
  internal CQCVDOptionHistoryDeliveryField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop code the handle without changing ownership; a null wrapper yields a zero handle,
  /// so the native side receives a null pointer instead of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionHistoryDeliveryField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller: the wrapper is emptied but the record is
  /// not deleted. Example: an owned wrapper at address A returns a handle to A, and afterwards its
  /// own handle is zero and its flag false; a wrapper that does not own its record throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryDeliveryField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only zero
      // the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null in, zero handle out, the same as getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; an owned record
  /// is still deleted so it is not leaked.
  /// </summary>
  ~CQCVDOptionHistoryDeliveryField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer would find nothing to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal against another thread disposing the same wrapper, so the check and the
    // reset below happen as one step.
    lock(this) {
      // A zero handle means already disposed or released, so repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can delete the same record
          // a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryDeliveryField(swigCPtr);
        }
        // Reached for owned and borrowed records alike; every property call after this passes the
        // zero handle, so the object must not be used once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor is a native call on swigCPtr with no managed caching, so two reads of InvestorID
  /// make two native calls.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as a single char rather than a string, as are OptionType, Direction, OpenCloseType and
  /// PreparationFlag below.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ExchangeID_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Currency_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_DepartmentID_get(swigCPtr);
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_VarietyCode_get(swigCPtr);
    } 
  }

  public string VarietyName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_VarietyName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_VarietyName_get(swigCPtr);
    } 
  }

  public string SecurityType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SecurityType_get(swigCPtr);
    } 
  }

  public char OptionType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_OptionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_OptionType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Direction_get(swigCPtr);
    } 
  }

  public char OpenCloseType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_OpenCloseType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_OpenCloseType_get(swigCPtr);
    } 
  }

  public char PreparationFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PreparationFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PreparationFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date and time are kept as separate strings, and the managed side does no parsing or validation
  /// of either.
  /// </summary>
  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TradeTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and the stock quantities below are 32-bit int, so values above int.MaxValue cannot be
  /// represented through this wrapper.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The money fields from here on are double, so decimal amounts such as 0.1 are held only
  /// approximately, and sums of them can drift in the last digits.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Price_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ClosePrice_get(swigCPtr);
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_Turnover_get(swigCPtr);
    } 
  }

  public double ActualBrokerage {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActualBrokerage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActualBrokerage_get(swigCPtr);
    } 
  }

  public double StampTax {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StampTax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StampTax_get(swigCPtr);
    } 
  }

  public double TransferFee {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TransferFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TransferFee_get(swigCPtr);
    } 
  }

  public double AdditionalFee {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_AdditionalFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_AdditionalFee_get(swigCPtr);
    } 
  }

  public double settleFee {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_settleFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_settleFee_get(swigCPtr);
    } 
  }

  public double TransactionFee {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TransactionFee_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_TransactionFee_get(swigCPtr);
    } 
  }

  public double ActuallyPayMoney {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyPayMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyPayMoney_get(swigCPtr);
    } 
  }

  public double FundBalance {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_FundBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_FundBalance_get(swigCPtr);
    } 
  }

  public double ActuallyFrozenMoney {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyFrozenMoney_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyFrozenMoney_get(swigCPtr);
    } 
  }

  public int ActuallyPayStock {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyPayStock_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyPayStock_get(swigCPtr);
    } 
  }

  public int StockBalance {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StockBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StockBalance_get(swigCPtr);
    } 
  }

  public int ActuallyFrozenStock {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyFrozenStock_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_ActuallyFrozenStock_get(swigCPtr);
    } 
  }

  public int StockFrozenBalance {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StockFrozenBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_StockFrozenBalance_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A 64-bit value, unlike the int counts around it.
  /// </summary>
  public long SerialNo {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SerialNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_SerialNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain int fields that are set and read like any other; nothing
  /// here ties one to the other.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionHistoryDeliveryField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CQCVDOptionHistoryDeliveryField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryDeliveryField(), true) {
  }

}

}
