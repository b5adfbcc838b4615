/*
 * Wraps one native parked-order record so managed code can read and write its fields. The public
 * constructor asks the native side to allocate a record and owns it, while the internal
 * constructor wraps an existing pointer with whatever ownership the caller passes. Every property
 * forwards straight to a get or set function in thosttraderapiPINVOKE using the stored handle, so
 * no field value is kept in managed memory and each read reflects the record's current content.
 * Dispose, the finalizer and swigRelease all share the ownership flag, which decides whether the
 * native record is deleted or only forgotten.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;
public class CThostFtdcParkedOrderField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef ties the pointer to this wrapper so the wrapper cannot
  /// be collected while a native call is still using it. After disposal it is reset to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before deletion or on
  /// ownership transfer, so the record is deleted at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps a pointer that already exists. Passing false for cMemoryOwn means disposing or
  /// finalizing the wrapper leaves the native record alive.
  /// </summary>
  internal CThostFtdcParkedOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Static so that a null wrapper can still become a handle. Null maps to a zero pointer instead
  /// of throwing, which lets callers pass an absent record to native functions.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcParkedOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared first, so the
  /// following Dispose only zeroes this wrapper's handle and skips the delete, and the returned
  /// handle still points at a live record. A wrapper that does not own its record throws, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcParkedOrderField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It deletes
  /// an owned record that would otherwise stay allocated.
  /// </summary>
  ~CThostFtdcParkedOrderField() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// The lock stops the finalizer and an explicit call from both deleting the record. A second call
  /// finds a zero handle and does nothing, and a non-owning wrapper only forgets the pointer. The
  /// disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcParkedOrderField(swigCPtr);
        }
        // The handle is zeroed even when the record was not owned, which is what makes repeated
        // Dispose calls harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Like every property below, the setter writes into the native record and the getter reads it
  /// back through the same handle, with nothing cached on this side.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char properties exchange a single char value with the native record. The wrapper does not
  /// check it against any set of allowed codes.
  /// </summary>
  public char OrderPriceType {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string CombOffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double values pass through unchanged, with no rounding or range check applied here.
  /// </summary>
  public double LimitPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int properties pass through as plain integers with no validation on this side.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_GTDDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_GTDDate_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int MinVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ContingentCondition {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ContingentCondition_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ContingentCondition_get(swigCPtr);
      return ret;
    } 
  }

  public double StopPrice {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_StopPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_StopPrice_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This property is an int rather than a bool, so any integer is accepted and written as is. The
  /// same holds for UserForceClose and IsSwapOrder.
  /// </summary>
  public int IsAutoSuspend {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IsAutoSuspend_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IsAutoSuspend_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int UserForceClose {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParkedOrderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ParkedOrderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ParkedOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public char UserType {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_UserType_get(swigCPtr);
      return ret;
    } 
  }

  public char Status {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_Status_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_Status_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ErrorID and ErrorMsg are ordinary read-write fields here. Setting them changes only the native
  /// record and triggers nothing else.
  /// </summary>
  public int ErrorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ErrorMsg {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ErrorMsg_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ErrorMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSwapOrder {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IsSwapOrder_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IsSwapOrder_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcParkedOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through thosttraderapiPINVOKE and chains to the internal
  /// constructor with ownership set. This wrapper then deletes the record on Dispose or
  /// finalization, unless swigRelease hands it off first.
  /// </summary>
  public CThostFtdcParkedOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcParkedOrderField(), true) {
  }

}
}
