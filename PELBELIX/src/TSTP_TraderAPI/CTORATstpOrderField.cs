/*
 * Exposes one native order record to managed code. Each property is a thin pass-through: the
 * setter writes the value into the native field and the getter reads it back through TSTPPINVOKE
 * on every access, so the managed object never holds field data of its own. Lifetime follows two
 * fields, the handle in swigCPtr and the ownership flag swigCMemOwn. The public constructor
 * allocates and owns a record, and the internal one wraps a pointer the caller supplies. Disposal,
 * finalization and swigRelease meet in Dispose(bool), which deletes an owned record once and then
 * leaves the wrapper with a zero handle that every later property call passes on.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpOrderField : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper, which keeps the wrapper alive for the
  /// length of each TSTPPINVOKE call that uses the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the native record. It starts as the constructor's cMemoryOwn
  /// and is set to false once the record is deleted or handed off through swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when the pointer comes from the native side; with cMemoryOwn false this wrapper only
  /// borrows the record and never deletes it.
  /// </summary>
  internal CTORATstpOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without changing ownership, so the record can be passed to other native
  /// calls; for null it returns a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native record to the caller. An owning wrapper gives up its flag first, so the
  /// Dispose call that follows only zeroes the handle and does not delete the record, and the saved
  /// handle is returned. A wrapper that does not own its record throws ApplicationException,
  /// because it has nothing to hand over. Passing null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpOrderField obj) {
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
  /// Finalizer path for wrappers that were never disposed; an owned record is still deleted here.
  /// </summary>
  ~CTORATstpOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after Dispose(true) stops the finalizer from running the same cleanup
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises cleanup on this object so that a racing Dispose and finalizer cannot both delete
    // the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed record, where swigCMemOwn is false, skips the delete but still has its handle
        // zeroed below.
        if (swigCMemOwn) {
          // The flag is cleared ahead of the native delete, so a second pass cannot reach the
          // delete again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderField(swigCPtr);
        }
        // After this point every property call on the wrapper passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A char property maps to a one-character native field, and each read goes back to native memory
  /// instead of to a cached value.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string property is converted on every get and set by the TSTPPINVOKE call; the wrapper
  /// stores nothing between calls.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A double field passes through unchanged in both directions, so a price written here is read
  /// back as the same double unless native code alters it.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int counts such as VolumeTotalOriginal are 32-bit values on both sides of the call.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDate {
    set {
      TSTPPINVOKE.CTORATstpOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID, like every int here, is written and read by its own pair of native calls, with
  /// nothing shared between the pairs.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderStatus and OrderSubmitStatus are single chars read live from the record, so two reads can
  /// differ if native code updates the record in between.
  /// </summary>
  public char OrderStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTraded and VolumeCanceled are separate native ints; the class does not combine or check
  /// them against VolumeTotalOriginal.
  /// </summary>
  public int VolumeTraded {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Turnover is the second double field after LimitPrice and is read straight from the record with
  /// no rounding in this class.
  /// </summary>
  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditQuotaID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_CreditQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpOrderField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RtnFloatInfo through RtnFloatInfo3 are four separate double fields, each with its own native
  /// getter and setter.
  /// </summary>
  public double RtnFloatInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RtnIntInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpOrderField_RtnIntInfo_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo1 {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo1_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo1_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo2 {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo2_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo2_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo3 {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo3_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// AcceptTimeStamp is the one 64-bit long field here, so the value crosses the call as a 64-bit
  /// integer rather than through a string like AcceptTime.
  /// </summary>
  public long AcceptTimeStamp {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AcceptTimeStamp_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpOrderField_AcceptTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native order record and marks it as owned, so Dispose or the finalizer
  /// deletes it; until a property is set, fields hold what the native allocation gave them.
  /// </summary>
  public CTORATstpOrderField() : this(TSTPPINVOKE.new_CTORATstpOrderField(), true) {
  }

}

}
