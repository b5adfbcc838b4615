/*
 * Lets managed code read and write the fields of one native conditional-order record through
 * P/Invoke. Every property getter and setter passes the shared swigCPtr handle to a matching
 * pelbelixPINVOKE accessor, so the values live only in native memory and never in this object. A
 * wrapper is built in one of two ways: the public constructor allocates a new native record that
 * the wrapper owns, and the internal constructor wraps a pointer it may or may not own. Dispose or
 * the finalizer deletes the native record only when swigCMemOwn is set, and swigRelease hands
 * ownership to another holder instead. Properties are meant to be used between construction and
 * Dispose.
 */
namespace PELBELIX {
/// <summary>
/// Implements IDisposable because the native record is freed only by an explicit delete call.
/// Because the fields are stored natively, two wrappers built over the same pointer see each
/// other's writes at once.
/// </summary>
public class CQCVDOptionCondOrderField : System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the garbage collector keeps the
  /// wrapper alive while a P/Invoke call that takes the handle is running. A zero handle marks the
  /// wrapper as disposed or released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before the delete in
  /// Dispose and before the handoff in swigRelease, so the record is deleted at most once through
  /// this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for cMemoryOwn when the record belongs to someone else, so that Dispose leaves it
  /// alone. The pointer is not checked: IntPtr.Zero gives a wrapper whose Dispose does nothing at
  /// all.
  /// </summary>
  internal CQCVDOptionCondOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero HandleRef, so a native call receives a null pointer instead of
  /// failing with NullReferenceException here. Ownership is unchanged, and the wrapper keeps its
  /// handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDOptionCondOrderField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a caller that takes over ownership. For an owned wrapper, the
  /// result holds the same pointer, the wrapper's own handle becomes zero, and the native record is
  /// not deleted.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDOptionCondOrderField obj) {
    if (obj != null) {
      // A borrowed pointer cannot be passed on as owned, so this throws rather than give away a
      // delete right the wrapper never had.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose replaces swigCPtr with a zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the delete and only zero the handle.
      // The native record then survives for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields a zero handle, the same result that getCPtr gives for null.
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was not called, because Dispose suppresses finalization. It passes
  /// false, but the cleanup is the same as in an explicit Dispose.
  /// </summary>
  ~CQCVDOptionCondOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero, and later calls do
  /// nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Suppressed after cleanup, so the finalizer does not run the same work again.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, and both paths free the same native record. The wrapper
  /// holds no managed resources of its own.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent calls from both seeing a nonzero handle and both
    // calling delete.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so nothing is left to do.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete call, so even if the delete throws, a later
        // Dispose will not try to delete the record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCondOrderField(swigCPtr);
        }
        // Zeroed whether or not the record was owned. This way a borrowed wrapper also stops
        // pointing at memory it does not control.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The char fields follow the same pattern: no managed backing field, no validation, and each get
  /// or set is one native call. A read right after a write returns whatever the native side stored.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string fields apply no null check, length check or format check in this class, and the
  /// value goes to the accessor exactly as given. Each read makes a fresh native call, so cache the
  /// result if it is needed in a loop.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char OrderVolumeType {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_OrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_OrderVolumeType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields are forwarded unchecked, so zero and negative values reach the native record
  /// exactly as given.
  /// </summary>
  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double fields are passed without rounding or validation; NaN or infinity go through unchanged.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every field here, this reference is neither generated nor checked for duplicates by the
  /// wrapper. The caller sets any value it needs.
  /// </summary>
  public int CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwarded unchanged. Nothing in this class pairs this value with a request or response.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// One of three condition and price groups, together with the Append and Trigger fields. Each
  /// group is a separate native field, and the wrapper does not keep them consistent with each
  /// other.
  /// </summary>
  public char ContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ContingentCondition_get(swigCPtr);
    } 
  }

  public double ConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ConditionPrice_get(swigCPtr);
    } 
  }

  public int PriceTicks {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_PriceTicks_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_VolumeMultiple_get(swigCPtr);
    } 
  }

  public int RelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeFrontID_get(swigCPtr);
    } 
  }

  public int RelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeSessionID_get(swigCPtr);
    } 
  }

  public string RelativeParam {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_RelativeParam_get(swigCPtr);
    } 
  }

  public char AppendContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Set independently of ConditionPrice: writing one does not change the other in this class.
  /// </summary>
  public double AppendConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  }

  public int AppendRelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  }

  public int AppendRelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  }

  public string AppendRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date and time strings such as this one, InsertDate, InsertTime and CancelTime are stored as
  /// plain text, and no format is parsed or enforced here.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_SessionID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both status fields are plain native values. Setting them here changes only the local native
  /// record.
  /// </summary>
  public char CondOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The milliseconds are kept apart from InsertTime and are not range-checked. A value of 1500
  /// would be stored as is.
  /// </summary>
  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CancelUserID_get(swigCPtr);
    } 
  }

  public string ActiveTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ActiveTime_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No port range is enforced: values below 0 or above 65535 are passed to the native field
  /// unchanged.
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_OuterPort_get(swigCPtr);
    } 
  }

  public int UserForceClose {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_UserForceClose_get(swigCPtr);
    } 
  }

  public char TriggerContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerContingentCondition_get(swigCPtr);
    } 
  }

  public double TriggerConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerConditionPrice_get(swigCPtr);
    } 
  }

  public string TriggerRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerRelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_TriggerRelativeParam_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Free-form parameter text, forwarded as is. Any parsing happens outside this class.
  /// </summary>
  public string CondParam {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CondParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CondParam_get(swigCPtr);
    } 
  }

  public string AppendCondParam {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendCondParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_AppendCondParam_get(swigCPtr);
    } 
  }

  public char CondOrderFinishStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderFinishStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_CondOrderFinishStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The last field accessor follows the same unchecked forwarding as all the others.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCondOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCondOrderField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true for ownership, so this wrapper deletes it on
  /// Dispose or finalization unless swigRelease hands it off first.
  /// </summary>
  public CQCVDOptionCondOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionCondOrderField(), true) {
  }

}
}
