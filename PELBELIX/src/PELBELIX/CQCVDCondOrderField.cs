/*
 * Wraps one native conditional-order record in a managed class whose properties read and write
 * straight through a native pointer by calling pelbelixPINVOKE; no field value is kept on the
 * managed side. An instance either owns its native object or borrows one. The public constructor
 * creates an owned object, which is deleted on Dispose or by the finalizer. The internal
 * constructor takes an existing pointer with ownership chosen by the caller, and disposing a
 * borrowed wrapper only clears the handle. getCPtr lends the handle to other interop calls, while
 * swigRelease hands ownership away and leaves the wrapper empty; after either Dispose or
 * swigRelease the properties pass a zero handle to the native accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Implements the standard dispose pattern so the native object is freed deterministically through
/// Dispose, or later by the finalizer if Dispose is never called.
/// </summary>
public class CQCVDCondOrderField : IDisposable {
  /// <summary>
  /// HandleRef ties the managed wrapper to the native pointer, so the garbage collector keeps this
  /// object alive until a native call that received the handle has returned. The pointer is zero
  /// once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Both Dispose and
  /// swigRelease clear it before acting, so the native delete can run at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer produced elsewhere. With cMemoryOwn false the native object outlives this
  /// wrapper and must be freed by whoever owns it. Passing IntPtr.Zero gives an empty wrapper that
  /// Dispose ignores.
  /// </summary>
  internal CQCVDCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle without transferring ownership, so the pointer stays valid only while obj is
  /// neither disposed nor released. A null obj maps to a zero handle, letting callers pass an
  /// absent record to native code.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller: it returns the live pointer and leaves
  /// this wrapper empty, without deleting anything.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCondOrderField obj) {
    if (obj != null) {
      // A borrowed pointer has no ownership to hand on, so this path throws ApplicationException
      // and leaves the wrapper untouched.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because the Dispose call below replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the native delete and only zero the
      // handle. For example, for an owned wrapper holding pointer P, the flag becomes false,
      // Dispose sees a nonzero handle but no ownership, sets the handle to zero, and P is returned
      // still pointing at a live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing, and the caller receives a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs only when Dispose was never called, because Dispose suppresses
  /// finalization. It still deletes an owned native object so the memory is not leaked.
  /// </summary>
  ~CQCVDCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native side is released, finalization has nothing left to do, so it is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted; explicit disposal and finalization take the same path.
  /// The lock makes concurrent Dispose calls take turns, so only one of them can see a nonzero,
  /// owned handle and delete it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, was released, or never held a
      // pointer, which makes repeated Dispose calls harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so no later path can attempt a second
          // delete of the same pointer.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCondOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not the wrapper owned it, so a borrowed wrapper also
        // drops its reference to native memory it must not outlive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through with no caching. A getter makes a fresh native call every time
  /// and returns whatever the native record holds at that moment, including changes made through
  /// another wrapper of the same pointer.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String properties hand the value to the native setter and read it back through the native
  /// getter on every access. Any length or encoding limits are applied by the native side, not
  /// checked here.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char TriggerOrderVolumeType {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_TriggerOrderVolumeType_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price fields cross the boundary as double, with no rounding or range check on the managed
  /// side.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCondOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer fields are passed through unchanged, so zero and negative values reach the native
  /// record as given.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_CondOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public char ContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_ContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double ConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCondOrderField_ConditionPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int PriceTicks {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_PriceTicks_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeMultiple {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_VolumeMultiple_get(swigCPtr);
      return ret;
    } 
  }

  public int RelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_RelativeFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int RelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_RelativeSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string RelativeParam {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_RelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  public char AppendContingentCondition {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double AppendConditionPrice {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendConditionPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int AppendRelativeFrontID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int AppendRelativeSessionID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string AppendRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendRelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char CondOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_CondOrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveDate {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ActiveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_ActiveDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTime {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_ActiveTime_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public char TriggerOrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_TriggerOrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderField_TriggerOrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public string TriggerRelativeParam {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_TriggerRelativeParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_TriggerRelativeParam_get(swigCPtr);
      return ret;
    } 
  }

  public string AppendCondParam {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_AppendCondParam_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_AppendCondParam_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderField_StrInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderField_StrInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it (cMemoryOwn true). Dispose it when finished, or it
  /// stays allocated until the finalizer runs.
  /// </summary>
  public CQCVDCondOrderField() : this(pelbelixPINVOKE.new_CQCVDCondOrderField(), true) {
  }

}

}
