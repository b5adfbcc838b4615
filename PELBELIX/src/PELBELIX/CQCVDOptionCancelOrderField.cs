/*
 * Presents one native object as a managed class whose properties cover a cancel action, the order
 * it refers to, its result (status, cancelled volume, message, error code) and client-terminal
 * details. Each property reads or writes the native object directly through pelbelixPINVOKE using
 * the stored handle, and nothing is cached in managed memory. Lifetime follows the ownership flag
 * given at construction. An owning wrapper deletes the native object on Dispose or finalization,
 * and a borrowing one only drops its pointer. swigRelease lets other code take over an owned
 * pointer, which leaves this wrapper with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionCancelOrderField : IDisposable {
  /// <summary>
  /// Handle to the native object. The HandleRef form keeps this wrapper alive for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether deleting the native object is this wrapper's job. Release and Dispose both set
  /// it false before anything else, so ownership is never acted on twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. Passing false means another party frees the object,
  /// and Dispose will only clear the handle.
  /// </summary>
  internal CQCVDOptionCancelOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's handle for use in native calls, or a zero handle when given null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCancelOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The flag is cleared before Dispose so that Dispose
  /// zeroes the handle without deleting, and the pointer saved beforehand is returned. Calling this
  /// on a non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCancelOrderField obj) {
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
  /// Runs only if Dispose was never called, and frees an owned native object then.
  /// </summary>
  ~CQCVDOptionCancelOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// After explicit cleanup the handle is zero, so suppressing finalization skips a finalizer pass
  /// that would do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the wrapper serialises concurrent disposal. Because ownership is cleared before the
  /// native delete and the handle zeroed afterwards, a second call, or the finalizer after a manual
  /// Dispose, skips both steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCancelOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property in this class stores its value. Every get and every set is a fresh native call
  /// with swigCPtr, so a read reflects whatever the native object holds at that moment.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ActionFrontID and ActionSessionID go through native calls that are separate from those of
  /// FrontID and SessionID further down, so each pair has to be filled on its own.
  /// </summary>
  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int OrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderActionRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderLocalID and OrderSysID are strings, while OrderRef below is an int, so the same order can
  /// be referenced through differently typed fields.
  /// </summary>
  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarketID, ExchangeID, OrderActionFlag and CancelOrderStatus are single chars passed straight
  /// through, and no managed code restricts which characters are allowed.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char OrderActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderActionFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OrderActionFlag_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int fields VolumeCanceled, ErrorID, RecordNumber and PageLocate take any value, including
  /// zero or negative, without checks on the managed side.
  /// </summary>
  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_VolumeCanceled_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StatusMsg is read back as a string from the native object on each access, and the managed side
  /// adds no length or encoding handling.
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_BranchID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_BranchID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_PbuID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertUserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// InsertDate and InsertTime are separate strings and InsertMillisec a separate int. This class
  /// neither joins nor validates them.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InsertMillisec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Terminal details from here through ServerID are forwarded to the native setters exactly as
  /// given, with nothing trimmed, formatted or checked for null.
  /// </summary>
  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_RecordNumber_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_OuterPort_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_ServerID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionCancelOrderField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionCancelOrderField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true), so the caller should Dispose
  /// this wrapper to release the native memory promptly.
  /// </summary>
  public CQCVDOptionCancelOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionCancelOrderField(), true) {
  }

}

}
