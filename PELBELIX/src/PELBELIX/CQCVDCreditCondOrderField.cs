/*
 * Wraps one native structure behind a managed class whose char, string, int and double properties
 * each forward a read or write through pelbelixPINVOKE using a single native pointer. The object
 * keeps only that pointer, as a HandleRef, and a flag saying whether it must delete the native
 * structure. No field value is cached on the managed side. Instances come from the public
 * constructor, which creates and owns a new structure, or from the internal constructor, which
 * wraps an existing pointer with ownership chosen by the caller. Dispose, the finalizer and
 * swigRelease all end in Dispose(bool), which deletes the structure at most once and then zeroes
 * the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCondOrderField : IDisposable {
  /// <summary>
  /// Pointer to the native structure, wrapped in a HandleRef so this wrapper stays reachable until
  /// each interop call that receives it has returned. Dispose(bool) sets it to IntPtr.Zero, and a
  /// zero handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native structure. Dispose(bool)
  /// and swigRelease clear it before the handle goes away, so the delete call can run at most once
  /// per pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, disposing only drops the handle
  /// and leaves the native structure to whoever created it. With true, this wrapper deletes it.
  /// </summary>
  internal CQCVDCreditCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other interop code pass this object's pointer without changing ownership. A null wrapper
  /// maps to a zero handle rather than throwing, so null arguments reach the native side as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer and its ownership to the caller, leaving this wrapper empty. Example:
  /// for an owning wrapper holding pointer P, the flag is cleared, Dispose zeroes the handle
  /// without deleting, and P is returned for the caller to free.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditCondOrderField obj) {
    if (obj != null) {
      // Ownership that this wrapper does not hold cannot be passed on, so a non-owning wrapper
      // throws here and is left unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose. With the flag still true, Dispose would delete the structure
      // whose pointer is about to be returned.
      obj.swigCMemOwn = false;
      // Zeroes this wrapper's handle, so later property calls on it no longer touch the released
      // structure. The saved copy in ptr is unaffected.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned structure that the caller forgot to release, and it does nothing for a non-owning
  /// wrapper.
  /// </summary>
  ~CQCVDCreditCondOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero, and Dispose(bool) skips
  /// all work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The native structure is already handled at this point, so the finalizer would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup path for Dispose, the finalizer and swigRelease. The same steps run whatever
  /// value disposing has.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both pass
    // the owned check and delete the same pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only drops its handle below.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated or re-entrant dispose cannot
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCondOrderField(swigCPtr);
        }
        // Runs for owning and non-owning wrappers alike. Every later call then sees a zero handle,
        // which makes dispose idempotent.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this holds no managed copy. The setter writes through
  /// pelbelixPINVOKE and the getter reads back through it on each access. The handle must still be
  /// live: after Dispose or swigRelease, the zero handle is what gets passed.
  /// </summary>
  public char ExchangeID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ExchangeID_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// String properties hand the managed string to pelbelixPINVOKE for marshalling. No length or
  /// null check is done here, so any limit of the native field is enforced, if at all, on the
  /// native side.
  /// </summary>
  public string InvestorID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_InvestorID_get(swigCPtr);
    } 
  } 

  public string BusinessUnitID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_BusinessUnitID_get(swigCPtr);
    } 
  } 

  public string ShareholderID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ShareholderID_get(swigCPtr);
    } 
  } 

  public string SecurityID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_SecurityID_get(swigCPtr);
    } 
  } 

  public char Direction { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_Direction_get(swigCPtr);
    } 
  } 

  public char OrderPriceType { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_OrderPriceType_get(swigCPtr);
    } 
  } 

  public char TimeCondition { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TimeCondition_get(swigCPtr);
    } 
  } 

  public char VolumeCondition { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeCondition_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// A double, passed to and from the native field without any rounding or range check in this
  /// class.
  /// </summary>
  public double LimitPrice { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_LimitPrice_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// An int, passed straight through. No sign or range validation happens on the managed side, so
  /// zero or negative values reach the native field unchanged.
  /// </summary>
  public int VolumeTotalOriginal { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  } 

  public char Operway { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_Operway_get(swigCPtr);
    } 
  } 

  public char LotType { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_LotType_get(swigCPtr);
    } 
  } 

  public char CondCheck { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondCheck_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// A string like the other string properties. Its format is not parsed or checked here, so
  /// whatever text is set is what the native side receives.
  /// </summary>
  public string GTDate { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_GTDate_get(swigCPtr);
    } 
  } 

  public int CondOrderRef { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderRef_get(swigCPtr);
    } 
  } 

  public int CondOrderID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderID_get(swigCPtr);
    } 
  } 

  public char ForceCloseReason { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ForceCloseReason_get(swigCPtr);
    } 
  } 

  public string CreditDebtID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CreditDebtID_get(swigCPtr);
    } 
  } 

  public char CreditQuotaType { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CreditQuotaType_get(swigCPtr);
    } 
  } 

  public int DiscountCouponID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_DiscountCouponID_get(swigCPtr);
    } 
  } 

  public string SInfo { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_SInfo_get(swigCPtr);
    } 
  } 

  public int IInfo { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_IInfo_get(swigCPtr);
    } 
  } 

  public char TriggerOrderVolumeType { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerOrderVolumeType_get(swigCPtr);
    } 
  } 

  public char TriggerOrderPriceType { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerOrderPriceType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerOrderPriceType_get(swigCPtr);
    } 
  } 

  public char ContingentCondition { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ContingentCondition_get(swigCPtr);
    } 
  } 

  public double ConditionPrice { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ConditionPrice_get(swigCPtr);
    } 
  } 

  public int PriceTicks { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_PriceTicks_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_PriceTicks_get(swigCPtr);
    } 
  } 

  public int VolumeMultiple { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_VolumeMultiple_get(swigCPtr);
    } 
  } 

  public int RelativeFrontID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeFrontID_get(swigCPtr);
    } 
  } 

  public int RelativeSessionID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeSessionID_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// Same pass-through pattern as the other strings. Reading it twice makes two interop calls, so
  /// code that uses it often may want to keep a local copy.
  /// </summary>
  public string RelativeParam { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_RelativeParam_get(swigCPtr);
    } 
  } 

  public char AppendContingentCondition { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendContingentCondition_get(swigCPtr);
    } 
  } 

  public double AppendConditionPrice { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendConditionPrice_get(swigCPtr);
    } 
  } 

  public int AppendRelativeFrontID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeFrontID_get(swigCPtr);
    } 
  } 

  public int AppendRelativeSessionID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeSessionID_get(swigCPtr);
    } 
  } 

  public string AppendRelativeParam { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendRelativeParam_get(swigCPtr);
    } 
  } 

  public int RequestID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_RequestID_get(swigCPtr);
    } 
  } 

  public string TradingDay { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TradingDay_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// A single char read and written through pelbelixPINVOKE. Its meaning comes from values the
  /// native side defines and is not checked against any set of allowed values here.
  /// </summary>
  public char CondOrderStatus { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderStatus_get(swigCPtr);
    } 
  } 

  public string StatusMsg { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_StatusMsg_get(swigCPtr);
    } 
  } 

  public string InsertUser { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertUser_get(swigCPtr);
    } 
  } 

  public string InsertDate { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertDate_get(swigCPtr);
    } 
  } 

  public string InsertTime { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertTime_get(swigCPtr);
    } 
  } 

  public int InsertMillisec { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_InsertMillisec_get(swigCPtr);
    } 
  } 

  public string ActiveDate { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ActiveDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ActiveDate_get(swigCPtr);
    } 
  } 

  public string ActiveTime { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ActiveTime_get(swigCPtr);
    } 
  } 

  public string CancelUser { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CancelUser_get(swigCPtr);
    } 
  } 

  public string CancelTime { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CancelTime_get(swigCPtr);
    } 
  } 

  public int FrontID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_FrontID_get(swigCPtr);
    } 
  } 

  public int SessionID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_SessionID_get(swigCPtr);
    } 
  } 

  public string DepartmentID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_DepartmentID_get(swigCPtr);
    } 
  } 

  public string UserProductInfo { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_UserProductInfo_get(swigCPtr);
    } 
  } 

  public string IPAddress { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_IPAddress_get(swigCPtr);
    } 
  } 

  public string MacAddress { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_MacAddress_get(swigCPtr);
    } 
  } 

  public string AppendCondParam { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendCondParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_AppendCondParam_get(swigCPtr);
    } 
  } 

  public char TriggerContingentCondition { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerContingentCondition_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerContingentCondition_get(swigCPtr);
    } 
  } 

  public double TriggerConditionPrice { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerConditionPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerConditionPrice_get(swigCPtr);
    } 
  } 

  public string TriggerRelativeParam { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerRelativeParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_TriggerRelativeParam_get(swigCPtr);
    } 
  } 

  public char CondOrderFinishStatus { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderFinishStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondOrderFinishStatus_get(swigCPtr);
    } 
  } 

  public string CondParam { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_CondParam_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_CondParam_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// The last field accessor. It follows the same rule as all the others: valid only while this
  /// wrapper still holds a non-zero handle.
  /// </summary>
  public string ServerID { 
    set {
      pelbelixPINVOKE.CQCVDCreditCondOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditCondOrderField_ServerID_get(swigCPtr);
    } 
  } 

  /// <summary>
  /// Creates a new native structure through new_CQCVDCreditCondOrderField and passes true, so this
  /// wrapper owns it. Dispose or the finalizer will delete it unless swigRelease hands ownership
  /// elsewhere first.
  /// </summary>
  public CQCVDCreditCondOrderField() : this(pelbelixPINVOKE.new_CQCVDCreditCondOrderField(), true) {
  }

}

}
