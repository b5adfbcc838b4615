/*
 * Keeps a pointer to a native record, plus a flag saying whether this wrapper owns that record,
 * and exposes the record's fields as properties. Each getter and setter calls into pelbelixPINVOKE
 * with the stored handle, so no field value is kept on the managed side. The public constructor
 * allocates a new native record and takes ownership of it. The internal constructor wraps an
 * existing pointer with whatever ownership its caller passes. Dispose, the finalizer and
 * swigRelease all end with a zero handle, and only an owning wrapper ever passes the pointer to
 * the native delete call, at most once.
 */
using System;

namespace PELBELIX {

public class CQCVDPositionTransferDetailField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable during
  /// each platform-invoke call that receives it. It becomes a zero handle once the wrapper is
  /// disposed or released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose passes the pointer to the native delete call. When false, the wrapper only
  /// forgets the pointer and leaves the native record alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, disposing this wrapper never
  /// deletes the record.
  /// </summary>
  internal CQCVDPositionTransferDetailField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle for native calls. A null wrapper maps to a zero handle
  /// instead of causing a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDPositionTransferDetailField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller: the original handle is returned, and this
  /// wrapper is left with a zero handle and nothing to delete.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDPositionTransferDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away. For a borrowed pointer the method throws
      // before changing anything.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from deleting the record that is
      // about to be returned. Dispose still zeroes swigCPtr, which is why the handle was copied
      // into ptr first.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. In that case
  /// an owned record is deleted on the finalizer thread.
  /// </summary>
  ~CQCVDPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on this object, so only one caller at a time checks and
    // clears the ownership flag, and the delete cannot run twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPositionTransferDetailField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned. Every property accessor
        // afterwards passes this zero handle to pelbelixPINVOKE.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor returns or stores whatever the native call takes or yields at that moment. The
  /// wrapper keeps no copy, so reading a property twice makes two native calls.
  /// </summary>
  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, MarketID and the other char-typed fields hold exactly one character. Only the
  /// string-typed fields take longer text.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The volume fields are 32-bit ints, so a volume above int.MaxValue (2,147,483,647) cannot be
  /// passed through these properties.
  /// </summary>
  public int HistoryVolume {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_HistoryVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayBSVolume {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRVolume {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransTotalCost is the only double in this record; every other numeric field here is an int.
  /// </summary>
  public double TransTotalCost {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransTotalCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TransTotalCost_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMVolume {
    set {
      pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPositionTransferDetailField_TodaySMVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it. The record is deleted
  /// on Dispose or finalization unless swigRelease hands it off first.
  /// </summary>
  public CQCVDPositionTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDPositionTransferDetailField(), true) {
  }

}

}
