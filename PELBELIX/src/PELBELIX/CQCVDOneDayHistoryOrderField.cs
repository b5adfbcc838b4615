/*
 * Wraps an object that lives outside the managed heap and is reached through a handle, and exposes
 * each of its fields as a C# property that reads or writes through pelbelixPINVOKE on every access
 * instead of keeping a managed copy. The handle and an ownership flag are fixed in the internal
 * constructor; the public constructor gets a fresh object from new_CQCVDOneDayHistoryOrderField
 * and takes ownership of it. Dispose, the finalizer and swigRelease all end in Dispose(bool). That
 * method calls delete_CQCVDOneDayHistoryOrderField only while the ownership flag is set, then
 * zeroes the handle, so this class deletes the object at most once. swigRelease hands the handle
 * to other code without deleting it here.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Instances made with the public constructor own their object, so calling Dispose (or using a
/// using block) deletes it at a known point; without that, deletion waits for the finalizer.
/// </summary>
public class CQCVDOneDayHistoryOrderField : IDisposable {
  /// <summary>
  /// Handle to the wrapped object. HandleRef pairs the pointer with this wrapper, so the wrapper
  /// stays reachable for the length of each interop call that receives it. After disposal or
  /// release it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the wrapped object. Dispose(bool) clears
  /// it before deleting, and swigRelease clears it when ownership moves elsewhere. Because it is
  /// protected, derived classes can also read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer as is; cMemoryOwn decides whether disposal deletes it. If two
  /// wrappers of the same pointer are both built with true, each deletes it when disposed.
  /// </summary>
  internal CQCVDOneDayHistoryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps an instance for an interop call. A null argument gives a zero handle instead of
  /// throwing. There is no ownership or disposal check, so a disposed instance also gives its zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOneDayHistoryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. It returns the current handle, then disposes the wrapper;
  /// because swigCMemOwn is cleared first, that Dispose only zeroes the handle and skips the
  /// delete. Afterwards the wrapper is unusable, and the returned pointer is the caller's to
  /// manage.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOneDayHistoryOrderField obj) {
    if (obj != null) {
      // Throws for any wrapper that does not own its object. That includes one already released or
      // disposed, since both clear the flag.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose call below skip
      // delete_CQCVDOneDayHistoryOrderField.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper maps to a zero handle, the same result getCPtr gives for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned object, but on the finalizer thread.
  /// </summary>
  ~CQCVDOneDayHistoryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup is already done at this point, so the finalizer would only make a second pass
    // through Dispose(bool) that finds a zero handle.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Cleanup shared by Dispose and the finalizer. The disposing argument is not read, so both paths
  /// do the same work. Repeated calls are harmless: once the handle is zero, the body does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one instance run one after another, so only one
    // of them can see a nonzero handle with the flag set.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any later call through this path cannot
          // delete again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOneDayHistoryOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// None of these properties has a managed backing field. The getter and setter hand swigCPtr to a
  /// matching pelbelixPINVOKE function on every access, and nothing is cached in this wrapper. The
  /// accessors do not test for disposal; after Dispose they pass the zero handle.
  /// </summary>
  public long SeqNo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SeqNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SeqNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties cross the interop boundary on each get and set, so reading the same property
  /// twice makes two calls and returns two string instances.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character codes are exposed as C# char. This wrapper puts no limit on which character
  /// may be set.
  /// </summary>
  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Direction_get(swigCPtr);
    } 
  }

  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Prices are passed as double, so values such as 10.1 carry binary floating-point rounding; this
  /// wrapper does no decimal conversion.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volumes are plain int values. This wrapper accepts any int, including zero and negative
  /// numbers.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public string TraderID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TraderID_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderStatus_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No relation among VolumeTotalOriginal, VolumeTraded and VolumeTotal is kept here. Each is read
  /// and set on its own, so setting VolumeTraded leaves VolumeTotal unchanged in this wrapper.
  /// </summary>
  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public int VolumeTotal {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_VolumeTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates and times are plain strings. No format is parsed or checked on the managed side.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string ActiveTraderID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ActiveTraderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID are separate int properties; nothing here combines or checks them.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SessionID_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserProductInfo_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int rather than a bool, so any int value can be stored, not just 0 and 1.
  /// </summary>
  public int UserForceClose {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_UserForceClose_get(swigCPtr);
    } 
  }

  public string ActiveUserID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ActiveUserID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_AccountID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_LotType_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IInfo_get(swigCPtr);
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_TransfereePbuID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Operway_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public char ProperCtrlBusinessType {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ProperCtrlBusinessType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ProperCtrlBusinessType_get(swigCPtr);
    } 
  }

  public char ProperCtrlPassFlag {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ProperCtrlPassFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_ProperCtrlPassFlag_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_CondCheck_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Also an int flag: any value is accepted and passed through as is.
  /// </summary>
  public int IsCacheOrder {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IsCacheOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_IsCacheOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Turnover is stored separately from LimitPrice and VolumeTraded; this wrapper does not derive
  /// it from them.
  /// </summary>
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Turnover_get(swigCPtr);
    } 
  }

  public double RtnFloatInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RtnFloatInfo_get(swigCPtr);
    } 
  }

  public int RtnIntInfo {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_RtnIntInfo_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_Mobile_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Another date kept as an unchecked string, like InsertDate.
  /// </summary>
  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOneDayHistoryOrderField_GTDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new wrapped object with new_CQCVDOneDayHistoryOrderField and passes true for
  /// ownership, so disposing or finalizing this instance deletes it unless swigRelease hands it off
  /// first.
  /// </summary>
  public CQCVDOneDayHistoryOrderField() : this(pelbelixPINVOKE.new_CQCVDOneDayHistoryOrderField(), true) {
  }

}

}
