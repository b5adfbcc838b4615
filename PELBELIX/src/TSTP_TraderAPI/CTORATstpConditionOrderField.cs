/*
 * Gives C# code read and write access to the fields of one unmanaged record through a pointer held
 * in a HandleRef. Every property is a thin pair of TSTPPINVOKE calls that take the stored handle,
 * so no field value is kept on the managed side, and each read goes back through a call. A single
 * flag tracks ownership: a record made by the public constructor is owned and deleted on Dispose
 * or finalization, while one adopted through the internal constructor with false is only dropped.
 * swigRelease hands an owned pointer to its caller, after which this wrapper no longer touches it.
 */
namespace TSTP_TraderAPI {
 using System;
 using System.Runtime.InteropServices;
 
 public class CTORATstpConditionOrderField : IDisposable {
  /// <summary>
  /// Holds the record's pointer with this wrapper as the HandleRef owner, which keeps the wrapper
  /// reachable while a TSTPPINVOKE call is using the handle. Dispose(bool) replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose(bool) deletes the record. It is protected, so derived classes can read
  /// or change it and thereby change what disposal does.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a pointer produced elsewhere. With cMemoryOwn false, this wrapper only views the record,
  /// and disposing it leaves the record in place.
  /// </summary>
  internal CTORATstpConditionOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing to TSTPPINVOKE without changing ownership; a null wrapper
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpConditionOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands an owned pointer to the caller. Example: an owned wrapper with pointer P passes the
  /// check, its flag is set false, and Dispose then sees a nonzero handle but skips the delete and
  /// zeroes the handle, so P comes back still valid for the caller to manage. A non-owning wrapper
  /// throws because it has no ownership to give, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpConditionOrderField obj) {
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
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization; an owned
  /// record is still deleted here.
  /// </summary>
  ~CTORATstpConditionOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the record, so the finalizer pass is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent disposals, so checking and clearing the flag and making the
    // delete call happen only once.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a repeated call falls
      // through and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the record cannot be deleted a second
          // time through this wrapper.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpConditionOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a borrowed wrapper also
        // stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every setter and getter forwards straight to its own TSTPPINVOKE function with the current
  /// handle. Nothing is validated or cached in C#, so a value written here is seen again only
  /// through the getter's call.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties pass the C# string to the setter as given; no length, format or null check
  /// is made before the call.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties carry one character each; any char value is accepted here, and nothing
  /// compares it against a set of allowed codes.
  /// </summary>
  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double values go to TSTPPINVOKE unchanged; no rounding or range check happens on this side.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int properties likewise accept zero and negative values, since the setter only forwards them.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_Operway_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_LotType_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CondCheck_get(swigCPtr);
    } 
  }

  public string GTDate {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_GTDate_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CreditQuotaType_get(swigCPtr);
    } 
  }

  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_DiscountCouponID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CondOrderRef and CondOrderID are separate int fields with separate accessor calls; setting one
  /// does not change the other on this side.
  /// </summary>
  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo is a string and IInfo below is an int, and each is read and written on its own like
  /// every other field.
  /// </summary>
  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_IInfo_get(swigCPtr);
    } 
  }

  public char TriggerOrderVolumeType {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderVolumeType_get(swigCPtr);
    } 
  }

  public char TriggerOrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderPriceType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The Append properties further down repeat this run of fields with the same types: a char
  /// condition, a double price, int front and session IDs and a string param. Each has its own
  /// accessor pair, so the two sets are set independently.
  /// </summary>
  public char ContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ContingentCondition_get(swigCPtr);
    } 
  }

  public double ConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ConditionPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PriceTicks and VolumeMultiple are plain ints; no arithmetic links them to LimitPrice or
  /// VolumeTotalOriginal in this class.
  /// </summary>
  public int PriceTicks {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_PriceTicks_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeMultiple_get(swigCPtr);
    } 
  }

  public int RelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeFrontID_get(swigCPtr);
    } 
  }

  public int RelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeSessionID_get(swigCPtr);
    } 
  }

  public string RelativeParam {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Distinct from ContingentCondition, so writing one leaves the other as it was.
  /// </summary>
  public char AppendContingentCondition {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  }

  public double AppendConditionPrice {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  }

  public int AppendRelativeFrontID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  }

  public int AppendRelativeSessionID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  }

  public string AppendRelativeParam {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RequestID is an ordinary int field of the record and is set only when a caller assigns it
  /// here.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CondOrderStatus and StatusMsg are independent fields; assigning one does not update the other
  /// in C#.
  /// </summary>
  public char CondOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  public string InsertUser {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_InsertUser_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times are kept as strings, so no DateTime parsing or checking happens in this class.
  /// </summary>
  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public string ActiveDate {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ActiveDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ActiveDate_get(swigCPtr);
    } 
  }

  public string ActiveTime {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_ActiveTime_get(swigCPtr);
    } 
  }

  public string CancelUser {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CancelUser_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_CancelTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID are different properties from RelativeFrontID and RelativeSessionID and
  /// go through different accessor calls.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_SessionID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_UserProductInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// IPAddress and MacAddress are plain strings passed through without any format check.
  /// </summary>
  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpConditionOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpConditionOrderField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls TSTPPINVOKE to create the record and passes true, so this wrapper owns it; calling
  /// Dispose deletes it right away instead of waiting for the finalizer.
  /// </summary>
  public CTORATstpConditionOrderField() : this(TSTPPINVOKE.new_CTORATstpConditionOrderField(), true) {
  }

}
}
