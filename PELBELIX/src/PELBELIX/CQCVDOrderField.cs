/*
 * Wraps an unmanaged order record whose pointer is held in swigCPtr, and exposes each field of
 * that record as a property whose getter and setter call pelbelixPINVOKE with that pointer. The
 * public constructor asks pelbelixPINVOKE for a new record and owns it. The internal constructor
 * wraps a pointer supplied by other code and owns it only if told to. Ownership, tracked in
 * swigCMemOwn, decides whether Dispose or the finalizer passes the pointer to
 * delete_CQCVDOrderField; swigRelease instead hands that ownership to the caller. After either
 * Dispose or swigRelease the wrapper holds a zero handle, and every later property access passes
 * that zero handle on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOrderField : global::System.IDisposable {
  /// <summary>
  /// Pointer to the unmanaged record, paired with this wrapper so the wrapper stays reachable for
  /// the length of each call that takes this HandleRef. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the record. It is cleared before deletion,
  /// or when ownership is handed off through swigRelease, so the record is deleted at most once
  /// through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without allocating anything. Pass cMemoryOwn as true only when this
  /// wrapper should delete the record; otherwise that job stays with whoever created it. A zero
  /// cPtr is accepted and makes Dispose do nothing.
  /// </summary>
  internal CQCVDOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into pelbelixPINVOKE calls and leaves ownership untouched. A null
  /// wrapper yields a zero handle instead of throwing, so callers can pass null through as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership away from obj for a caller that will manage the record itself. The order
  /// matters: swigCMemOwn is cleared before Dispose, so Dispose only zeroes obj's handle and skips
  /// delete_CQCVDOrderField. The handle saved beforehand still carries the live pointer and is what
  /// gets returned. A wrapper that does not own its record throws ApplicationException, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOrderField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It deletes the
  /// record only when this wrapper still owns it.
  /// </summary>
  ~CQCVDOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the record now and stops the finalizer from running later. A second call finds a zero
  /// handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the handle check, the flag change and the delete a single step. Two threads
    // disposing at once therefore cannot both reach delete_CQCVDOrderField.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so the record cannot be deleted twice through this
          // wrapper even if that call throws. A later Dispose would then only zero the handle.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOrderField(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the record, so a non-owning wrapper also drops
        // its pointer on Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// None of these properties keeps a managed copy. Each set writes through pelbelixPINVOKE into
  /// the record at swigCPtr and each get reads it back from there, so values written through
  /// another wrapper of the same pointer show up here. Strings are passed on with no null or length
  /// check in this class.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int fields such as OrderRef, RequestID, FrontID and SessionID are passed as given. This class
  /// does no range checks, so zero or negative values reach the record unchanged.
  /// </summary>
  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char fields such as OrderPriceType and Direction accept any single char, including '\0'. This
  /// class does not check them against any set of allowed codes.
  /// </summary>
  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is passed as a double with no rounding, sign or step check here.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal, VolumeTraded and VolumeTotal are stored independently. Nothing in this
  /// class keeps VolumeTraded plus VolumeTotal equal to VolumeTotalOriginal, so whoever sets them
  /// must keep any such relation.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single chars here, while SecurityID and ExchangeInstID are
  /// strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Day and time fields such as TradingDay, InsertDate, InsertTime, CancelTime and AcceptTime are
  /// plain strings. This class parses and validates no format.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTotal {
    set {
      pelbelixPINVOKE.CQCVDOrderField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_VolumeTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Turnover is its own stored value and is not computed here from LimitPrice and VolumeTraded.
  /// Setting a price or volume leaves it unchanged.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RtnFloatInfo, RtnFloatInfo1 and RtnFloatInfo2 are three separate double fields, each read and
  /// written on its own.
  /// </summary>
  public double RtnFloatInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RtnIntInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_RtnIntInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      pelbelixPINVOKE.CQCVDOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      pelbelixPINVOKE.CQCVDOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo1 {
    set {
      pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo1_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo1_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo2 {
    set {
      pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo2_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderField_RtnFloatInfo2_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDOrderField_StrInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderField_StrInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh record through new_CQCVDOrderField and owns it, so Dispose or the finalizer
  /// deletes it. Disposing explicitly frees the record at once instead of waiting for finalization.
  /// </summary>
  public CQCVDOrderField() : this(pelbelixPINVOKE.new_CQCVDOrderField(), true) {
  }

} // class CQCVDOrderField


} // namespace PELBELIX
