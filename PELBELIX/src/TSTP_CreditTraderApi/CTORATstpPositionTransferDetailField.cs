namespace TSTP_CreditTraderApi

{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of one native holding-transfer detail record. Properties read and write the native
/// structure on every access, and nothing is copied into managed fields.
/// </summary>
public class CTORATstpPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing only detaches the wrapper and leaves the native memory to its
  /// owner.
  /// </summary>
  internal CTORATstpPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps the wrapper reachable for the length of each native call, so the finalizer
    // cannot free the structure mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. It throws when ownership was never held. Clearing the
  /// flag first makes Dispose detach without deleting, so the returned pointer stays valid and this
  /// wrapper becomes unusable.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPositionTransferDetailField obj) {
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
  /// Deletes the structure only if Dispose was never called and ownership is still held.
  /// </summary>
  ~CTORATstpPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the flag cleared before the delete together ensure the structure is deleted at
  /// most once, even with concurrent or repeated calls. The handle is zeroed in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Accessors below go straight to native memory. After Dispose they are handed a zero handle.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  public int HistoryVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayBSVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayBSVolume_get(swigCPtr);
    } 
  }

  public int TodayPRVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodayPRVolume_get(swigCPtr);
    } 
  }

  public int TodaySMVolume {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_TodaySMVolume_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPositionTransferDetailField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Operates on the native structure in place and does not change ownership.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpPositionTransferDetailField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native structure that this wrapper owns and frees on Dispose or finalization.
  /// </summary>
  public CTORATstpPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPositionTransferDetailField(), true) {
  }

}

}
