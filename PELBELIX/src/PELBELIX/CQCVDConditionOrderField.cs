namespace PELBELIX {

using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDConditionOrderField : global::System.IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable during each native call,
  /// and the handle becomes zero after Dispose or swigRelease.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose; once it is false, no path here deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when the native side already holds a record; pass cMemoryOwn true only if this wrapper
  /// should delete it.
  /// </summary>
  internal CQCVDConditionOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so an absent wrapper can still be passed to native calls.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDConditionOrderField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper returns its handle, then has its flag cleared and is disposed
  /// without deletion, so the caller now holds the only live reference. Calling it on an unowned
  /// wrapper throws ApplicationException and changes nothing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDConditionOrderField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Covers owned wrappers that were never disposed; it runs on the finalizer thread, which is why
  /// Dispose takes a lock.
  /// </summary>
  ~CQCVDConditionOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    // Explicit disposal frees the record on the caller's thread, and the finalizer is then
    // suppressed so it does not run for this object.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Both checks sit inside the lock, and the flag is cleared before
    // delete_CQCVDConditionOrderField. Because C# locks are reentrant, a nested call on the same
    // thread then finds nothing to delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConditionOrderField(swigCPtr);
        }
        // After this the wrapper is inert; properties used afterwards pass a zero handle to
        // pelbelixPINVOKE.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is a single char, as on CQCVDCondOrderActionField, so the value copies across
  /// directly.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InvestorID, BusinessUnitID and ShareholderID are strings here as on CQCVDCondOrderActionField,
  /// so they can be copied to the same-named properties there without conversion.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SecurityID has no counterpart on CQCVDCondOrderActionField.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direction, OrderPriceType, TriggerOrderVolumeType, TimeCondition and VolumeCondition are
  /// single char codes. Their allowed values are not checked here, so any char reaches the native
  /// record.
  /// </summary>
  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char TriggerOrderVolumeType {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_TriggerOrderVolumeType_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is passed as a double unchanged. No rounding to a tick size happens in this class,
  /// and PriceTicks below is never combined with it here.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConditionOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal is a plain int with no sign or range check.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings rather than chars, so they are read and set as
  /// whole strings, unlike the single-char flags above.
  /// </summary>
  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondOrderRef is a string here but an int on CQCVDCondOrderActionField. Moving it between them
  /// needs int.Parse or ToString, and a non-numeric string such as "A1" would make int.Parse throw.
  /// </summary>
  public string CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondOrderID is an int in both classes, so unlike CondOrderRef it copies across directly.
  /// </summary>
  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TerminalInfo, BInfo and SInfo are strings, IInfo below is an int; this class attaches no
  /// meaning to any of them.
  /// </summary>
  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondCheck and ContingentCondition are char codes and ConditionPrice is a double. This class
  /// stores each one independently and applies no trigger logic itself.
  /// </summary>
  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public char ContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_ContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double ConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConditionOrderField_ConditionPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PriceTicks and VolumeMultiple are ints that are only stored in the native record; nothing here
  /// multiplies or offsets prices by them.
  /// </summary>
  public int PriceTicks {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_PriceTicks_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeMultiple {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_VolumeMultiple_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RelativeFrontID, RelativeSessionID and RelativeParam are separate native fields from FrontID
  /// and SessionID further down, so setting one group does not touch the other.
  /// </summary>
  public int RelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_RelativeFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int RelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_RelativeSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string RelativeParam {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_RelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Append properties form a second set beside ContingentCondition, ConditionPrice and the
  /// Relative fields. They use the same types (char, double, int, int, string), and each is stored
  /// in its own native field.
  /// </summary>
  public char AppendContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double AppendConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendConditionPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int AppendRelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int AppendRelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string AppendRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendRelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay and the date and time properties below are strings, passed without parsing or
  /// format checks.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondOrderStatus is read fresh from native memory on each get, so polling it reflects any
  /// change the native side made since the last read.
  /// </summary>
  public char CondOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_CondOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID and SessionID are ints here and on CQCVDCondOrderActionField, so they can be copied
  /// across directly.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConditionOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ProperCtrlBusinessType and ProperCtrlPassFlag are char codes with no checks here.
  /// </summary>
  public char ProperCtrlBusinessType {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ProperCtrlBusinessType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_ProperCtrlBusinessType_get(swigCPtr);
      return ret;
    } 
  }

  public char ProperCtrlPassFlag {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ProperCtrlPassFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_ProperCtrlPassFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveDate {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ActiveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_ActiveDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTime {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_ActiveTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other strings, HDSerial and Mobile are held in native memory until the record is
  /// deleted. This wrapper deletes the record only when it owns it.
  /// </summary>
  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LotType is a char code set and read as is.
  /// </summary>
  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TriggerOrderPriceType is a char and TriggerRelativeParam a string, kept apart from
  /// OrderPriceType and RelativeParam above; setting one does not change the other.
  /// </summary>
  public char TriggerOrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TriggerOrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDConditionOrderField_TriggerOrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public string TriggerRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_TriggerRelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_TriggerRelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  public string AppendCondParam {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_AppendCondParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_AppendCondParam_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// GTDate is a string like the other dates; no format is enforced here.
  /// </summary>
  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDConditionOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConditionOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the only public constructor. It allocates native memory and takes ownership, so each
  /// instance made this way should be disposed to free the record promptly rather than waiting for
  /// the finalizer.
  /// </summary>
  public CQCVDConditionOrderField() : this(pelbelixPINVOKE.new_CQCVDConditionOrderField(), true) {
  }

}

}
