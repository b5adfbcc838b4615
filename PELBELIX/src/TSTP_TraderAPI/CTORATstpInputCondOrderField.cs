/*
 * Wraps one native conditional-order input record in a managed, disposable object whose properties
 * read and write that record through TSTPPINVOKE calls, all made with one held handle. The public
 * constructor allocates a new native record and owns it. The internal constructor wraps an
 * existing pointer, and the caller chooses whether this object owns it. getCPtr and swigRelease
 * pass the handle to other code in this assembly, and swigRelease also gives up ownership.
 * Dispose, the finalizer and swigRelease all run through Dispose(bool), which deletes an owned
 * record at most once and then zeroes the handle.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// No managed copy of any field is kept. The native record is the only storage, so both setting a
/// property and reading it back go through TSTPPINVOKE.
/// </summary>
public class CTORATstpInputCondOrderField : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef with this object as its wrapper, which keeps this
  /// object reachable while a native call that received the handle is running. It becomes
  /// IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this object is responsible for deleting the native record. It is cleared
  /// before the delete call or on release, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer created elsewhere. With cMemoryOwn false, the native record outlives this
  /// object, and Dispose only drops the pointer.
  /// </summary>
  internal CTORATstpInputCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without changing ownership, so the object must stay undisposed while the
  /// handle is in use. A null argument maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInputCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of this wrapper and returns its pointer. The wrapper
  /// is disposed afterwards and its handle is zero.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputCondOrderField obj) {
    if (obj != null) {
      // A wrapper that never owned its record has no ownership to hand over, so this case throws
      // ApplicationException instead of returning a pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the following Dispose zeroes the handle without deleting, so
      // the returned pointer still refers to a live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs the same cleanup for wrappers that were never disposed explicitly, so an owned record is
  /// still deleted once this object is collected.
  /// </summary>
  ~CTORATstpInputCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The cleanup has already run, so the runtime is told to skip the finalizer.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose, the finalizer and swigRelease. For an owned wrapper, the first
  /// call deletes the record and zeroes the handle. A second call sees the zero handle and does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps two concurrent Dispose calls from both passing the checks and
    // deleting the same record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any later pass through this method
          // cannot issue a second delete.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputCondOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper also
        // stops pointing at memory its owner may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows the same pattern. Set passes the handle and value to a
  /// TSTPPINVOKE setter. Get calls the matching getter on every read, with no caching. No range or
  /// null check happens here, so values reach the native record as given.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_UserRequestID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties pass the managed string straight to the setter. This wrapper does no length
  /// check or trimming; what gets kept is up to TSTPPINVOKE.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices travel as double in both directions, and nothing here rounds them.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_Operway_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_LotType_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_CondCheck_get(swigCPtr);
    } 
  }

  public string GTDate {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_GTDate_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_CreditQuotaType_get(swigCPtr);
    } 
  }

  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_DiscountCouponID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CondOrderRef and CondOrderID are separate int fields, each with its own setter and getter.
  /// Writing one does not touch the other on this side.
  /// </summary>
  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  public char TriggerOrderVolumeType {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_TriggerOrderVolumeType_get(swigCPtr);
    } 
  }

  public char TriggerOrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_TriggerOrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_TriggerOrderPriceType_get(swigCPtr);
    } 
  }

  public char ContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_ContingentCondition_get(swigCPtr);
    } 
  }

  public double ConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_ConditionPrice_get(swigCPtr);
    } 
  }

  public int PriceTicks {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_PriceTicks_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_VolumeMultiple_get(swigCPtr);
    } 
  }

  public int RelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeFrontID_get(swigCPtr);
    } 
  }

  public int RelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeSessionID_get(swigCPtr);
    } 
  }

  public string RelativeParam {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_RelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The Append* properties repeat the shape of ContingentCondition, ConditionPrice and the
  /// Relative* fields as separate native fields. Writing one group leaves the other as it was.
  /// </summary>
  public char AppendContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  }

  public double AppendConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  }

  public int AppendRelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  }

  public int AppendRelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  }

  public string AppendRelativeParam {
    set {
      TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputCondOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through TSTPPINVOKE and passes true, so this wrapper owns it.
  /// The record is deleted when the wrapper is disposed or finalized.
  /// </summary>
  public CTORATstpInputCondOrderField() : this(TSTPPINVOKE.new_CTORATstpInputCondOrderField(), true) {
  }

}

}
