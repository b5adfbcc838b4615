/*
 * Wraps a native object, reached through a HandleRef, as a managed class whose properties each
 * read or write one field by calling the matching pelbelixPINVOKE get or set function. A flag
 * records whether this wrapper owns the native object. Only an owned object is passed to
 * delete_CQCVDHistoryOrderField, and that happens at most once, from Dispose or the finalizer,
 * whichever runs first. swigRelease hands ownership to the caller and leaves the wrapper holding a
 * zero handle. The public constructor creates and owns a fresh native object, while the internal
 * one wraps a pointer obtained elsewhere with whatever ownership the caller states.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no managed copy of any field. Every property access is a separate interop call against
/// swigCPtr, so a value written is only visible through later reads on the same handle.
/// </summary>
public class CQCVDHistoryOrderField : IDisposable {
  /// <summary>
  /// Handle to the native object, tied to this wrapper so the wrapper is not collected while a call
  /// that received the HandleRef is still running. It is reset to IntPtr.Zero once the wrapper is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for passing the native object to the delete call.
  /// Both Dispose and swigRelease clear it, so this wrapper never deletes the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying what it points to. Pass cMemoryOwn as true only when
  /// this wrapper should delete the native object, as the public constructor does with the one it
  /// creates.
  /// </summary>
  internal CQCVDHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop code the handle for obj, mapping a null obj to a zero handle instead of
  /// throwing. The wrapper keeps its ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of obj. The pointer is captured before Dispose runs because Dispose resets
  /// swigCPtr, and the flag is cleared first so Dispose skips the delete call. Example: an owned
  /// wrapper returns its pointer and is left with a zero handle and no ownership; a wrapper that
  /// does not own its object throws; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHistoryOrderField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. In that case
  /// it still deletes an owned native object.
  /// </summary>
  ~CQCVDHistoryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After Dispose(true) the handle is zero and nothing is left to release, so the finalizer is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Calling this more than once is harmless: a zero handle means the wrapper was already disposed
  /// or released, so later calls do nothing. The lock serializes concurrent Dispose calls on the
  /// same wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose will not delete again
          // even if this call throws and the handle stays set.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryOrderField(swigCPtr);
        }
        // The handle is reset even when the wrapper is not the owner, so a borrowed pointer is
        // dropped without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get returns a new managed string produced by the interop call, not a view into native
  /// memory. Changing the field afterwards does not alter a string that was already read.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No range check is done here; any char value is passed through exactly as given.
  /// </summary>
  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_Direction_get(swigCPtr);
    } 
  }

  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double is passed unchanged in both directions; this wrapper does no rounding or
  /// validation.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume fields are plain int with no range check in this wrapper, so negative values are passed
  /// through as given.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other int fields, this is set independently, and nothing here checks it against the
  /// volume fields.
  /// </summary>
  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read is a fresh interop call, so code that reads this value in a loop should keep it in a
  /// local variable.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_TraderID_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates are kept as strings; this wrapper does no parsing or format check.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderStatus_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_OrderType_get(swigCPtr);
    } 
  }

  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public int VolumeTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_VolumeTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored separately from InsertTime. Combining the two into one moment is up to the caller.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read on its own, with no link to InsertTime here; an empty or unset value is returned as the
  /// interop call gives it.
  /// </summary>
  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string ActiveTraderID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ActiveTraderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both FrontID and SessionID are plain ints, and nothing in this class ties them together.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_SessionID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Typed as int rather than bool, and any int value is passed through.
  /// </summary>
  public int UserForceClose {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_UserForceClose_get(swigCPtr);
    } 
  }

  public string ActiveUserID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ActiveUserID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_AccountID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_LotType_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_IInfo_get(swigCPtr);
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_TransfereePbuID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_Operway_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public char ProperCtrlBusinessType {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ProperCtrlBusinessType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ProperCtrlBusinessType_get(swigCPtr);
    } 
  }

  public char ProperCtrlPassFlag {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_ProperCtrlPassFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_ProperCtrlPassFlag_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_CondCheck_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Also an int rather than a bool, so callers comparing it against 1 or 0 should expect whatever
  /// int value was stored.
  /// </summary>
  public int IsCacheOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_IsCacheOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_IsCacheOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Turnover is a separate stored double and is not computed from LimitPrice or any volume field
  /// in this class.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_Turnover_get(swigCPtr);
    } 
  }

  public double RtnFloatInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_RtnFloatInfo_get(swigCPtr);
    } 
  }

  public int RtnIntInfo {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_RtnIntInfo_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_Mobile_get(swigCPtr);
    } 
  }

  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_GTDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read and written on the current handle like every other property; this class contains no
  /// paging logic.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryOrderField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native object through pelbelixPINVOKE.new_CQCVDHistoryOrderField and takes
  /// ownership of it, so Dispose or the finalizer will later pass it to the delete call.
  /// </summary>
  public CQCVDHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDHistoryOrderField(), true) {
  }

}

}
