/*
 * Wraps a native order record in a disposable .NET object: the managed side keeps only a HandleRef
 * and an ownership flag, and every property forwards to its own TSTPPINVOKE get or set call with
 * that handle, so values live only in the native record. The public constructor allocates a record
 * this object owns. The internal constructor wraps a pointer supplied by other wrapper code and
 * owns it only if told to. Dispose deletes an owned record once and then detaches, and the
 * finalizer covers objects that were never disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPOrderField : IDisposable {
  /// <summary>
  /// Set once by a constructor and replaced by a zero handle on dispose; no code here rebinds it to
  /// another record.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a subclass can read ownership; it goes from true to false inside Dispose(bool),
  /// and no code here sets it back to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. Example: a pointer wrapped with cMemoryOwn false is
  /// left undeleted when this object is disposed, so whoever allocated it stays responsible for
  /// deleting it.
  /// </summary>
  internal CTORATstpSPOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null: a null wrapper becomes a zero HandleRef, otherwise the stored
  /// handle is returned without touching the record.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, reached only when Dispose was skipped, because Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~CTORATstpSPOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Public release entry: it frees an owned record now and suppresses the finalizer. Calling it
  /// again does nothing because the handle is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Order matters: the ownership flag is cleared before the delete and the handle is zeroed after
  /// it, so any later call sees a zero handle and skips both steps. A wrapper that does not own its
  /// record only has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Setters send the value directly to the native field and keep no managed copy, so whatever the
  /// native setter does with null or long text is the only handling it gets.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID, SessionID and OrderRef are three independent int fields; nothing in this class
  /// combines them or checks them against each other.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_PbuID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_Direction_get(swigCPtr);
    } 
  }

  public string CombOffsetFlag {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_CombOffsetFlag_get(swigCPtr);
    } 
  }

  public string CombHedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price is a double, so it is held as binary floating point; values such as 0.1 are not stored
  /// exactly, and equality comparisons need a tolerance.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_Price_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_Price_get(swigCPtr);
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal, VolumeTraded, VolumeCanceled and MinVolume are separate int fields that
  /// this class does not relate; for example, it does not stop VolumeTraded from exceeding
  /// VolumeTotalOriginal.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_MinVolume_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_RequestID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public char OrderOperateStatus {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderOperateStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderOperateStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Status fields are single chars whose code values are not defined in this class; each get
  /// fetches the current native value afresh.
  /// </summary>
  public char OrderStatus {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OrderStatus_get(swigCPtr);
    } 
  }

  public int VolumeTraded {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UserForceClose is an int, unlike the char ForceCloseReason below; any int value is passed
  /// through unchecked.
  /// </summary>
  public int UserForceClose {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_UserForceClose_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_InsertUserID_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_CancelUserID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID is a char here, not a string, so it holds a single code character.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_CurrencyID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_MacAddress_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_IInfo_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_TerminalInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_HDSerial_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_ExchangeCombID_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradeAmount is set and read independently of Price and VolumeTraded; nothing here computes it
  /// from them.
  /// </summary>
  public double TradeAmount {
    set {
      TSTPPINVOKE.CTORATstpSPOrderField_TradeAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPOrderField_TradeAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native record; call Dispose when done so the native memory is freed
  /// without waiting for the finalizer.
  /// </summary>
  public CTORATstpSPOrderField() : this(TSTPPINVOKE.new_CTORATstpSPOrderField(), true) {
  }

}

}
