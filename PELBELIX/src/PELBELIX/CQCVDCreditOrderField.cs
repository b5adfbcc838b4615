/*
 * Exposes a native credit order record to managed code as a disposable object. Every property
 * reads or writes one field of the native struct through a pelbelixPINVOKE accessor, so no field
 * value is kept on the managed side. Each instance pairs a native pointer with an ownership flag.
 * The public constructor allocates a new native record and owns it, while the internal constructor
 * wraps a pointer supplied by other binding code with whatever ownership that code states.
 * Dispose, the finalizer and swigRelease all act on that one pointer and flag, and only an owning
 * wrapper ever deletes the native record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native record can be freed at a known point; the finalizer is the
/// fallback when Dispose is never called.
/// </summary>
public class CQCVDCreditOrderField : IDisposable {
  /// <summary>
  /// Native address of the record, wrapped in a HandleRef whose wrapper is this object, so the
  /// garbage collector cannot collect this object while a P/Invoke call using the pointer is still
  /// running. It is reset to a zero handle once the object is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record; protected so subclasses
  /// can read it. It is cleared before any delete or release, so this wrapper frees the record at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is; cMemoryOwn decides whether Dispose or the finalizer
  /// will delete it. Pass false when something else frees the record, otherwise both would delete
  /// it.
  /// </summary>
  internal CQCVDCreditOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other binding code pass this object to native calls without changing ownership. A null
  /// wrapper becomes a zero handle, which reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands ownership of the native record to the caller: the pointer is returned and this wrapper
  /// is emptied, so the record outlives the wrapper and the caller must free it. A null argument
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditOrderField obj) {
    if (obj != null) {
      // A wrapper that does not own its record has no ownership to give, so the release is refused
      // with an ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied here because Dispose below zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only detach
      // the pointer; with these two lines swapped, the record being returned would already be
      // freed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; an owned
  /// record is still deleted from here.
  /// </summary>
  ~CQCVDCreditOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so the object is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record at most once, whichever path reaches it first: Dispose, the
  /// finalizer or swigRelease.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls. The zero check below then turns
    // every later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its record only forgets the pointer and leaves the record to
        // its owner.
        if (swigCMemOwn) {
          // The flag is cleared before the delete so this wrapper can never issue a second delete
          // for the same record.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditOrderField(swigCPtr);
        }
        // From here on, any property access passes a zero handle to the native accessors.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// None of the properties below has a backing field: the getter reads and the setter writes the
  /// native record directly, so two wrappers over the same pointer see each other's changes. char
  /// properties are passed through without any check on which character is used.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String fields are converted to and from native text by the accessors; this wrapper makes no
  /// length or format check.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The price is a double and the next property, the quantity, is an int. Both setters pass any
  /// value, including zero or a negative, straight to the native field.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_LotType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times in this type are plain strings, not DateTime values, so callers supply and
  /// read back whatever text format the native record holds.
  /// </summary>
  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_GTDate_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_Operway_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CondCheck_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo and IInfo pair a string with an int, and both are copied through unchanged.
  /// </summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RequestID, FrontID, SessionID and OrderRef are independent int fields; nothing here combines
  /// them or checks them for uniqueness.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_RequestID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Status codes are stored like any other field, so setting one here only changes the native
  /// record this wrapper points to.
  /// </summary>
  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderStatus_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// VolumeTraded and VolumeCanceled are not checked against VolumeTotalOriginal or against each
  /// other; whatever the native record holds is returned.
  /// </summary>
  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public string InsertUser {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InsertUser_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InsertDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InsertTime is a string while milliseconds live in the separate int InsertMillisec, so a full
  /// insert timestamp needs both.
  /// </summary>
  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelUser {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CancelUser_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Turnover is read back exactly as stored; it is not computed here from LimitPrice and
  /// VolumeTraded.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_Turnover_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_OrderType_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RtnFloatInfo and RtnIntInfo are a double and an int, read and written like the other fields.
  /// </summary>
  public double RtnFloatInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_RtnFloatInfo_get(swigCPtr);
    } 
  }

  public int RtnIntInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_RtnIntInfo_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_PbuID_get(swigCPtr);
    } 
  }

  public int SpecialBizFlag {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_SpecialBizFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_SpecialBizFlag_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_RecordNumber_get(swigCPtr);
    } 
  }

  public int ExchVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_ExchVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_ExchVolume_get(swigCPtr);
    } 
  }

  public int MeasureIndex {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_MeasureIndex_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_MeasureIndex_get(swigCPtr);
    } 
  }

  public int TraderOfferID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_TraderOfferID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_TraderOfferID_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public char InvestorType {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_InvestorType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_InvestorType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The credit quota and debt fields are two string identifiers and two one-character codes, each
  /// set and read independently of the others.
  /// </summary>
  public string CreditQuotaID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CreditQuotaID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CreditQuotaID_get(swigCPtr);
    } 
  }

  public char CreditQuotaType {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CreditQuotaType_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char DebtExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_DebtExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_DebtExchangeID_get(swigCPtr);
    } 
  }

  public int DiscountCouponID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_DiscountCouponID_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate is an int field written and read like any other; this wrapper gives it no paging
  /// behaviour of its own.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditOrderField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it (true), so the object must be
  /// disposed, or left to the finalizer, to free that record. Fields start with whatever values the
  /// native constructor gives them.
  /// </summary>
  public CQCVDCreditOrderField() : this(pelbelixPINVOKE.new_CQCVDCreditOrderField(), true) {
  }

}

}
