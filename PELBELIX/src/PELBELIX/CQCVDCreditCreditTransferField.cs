/*
 * Wraps a native credit-transfer record behind a handle and exposes its fields as properties. Each
 * getter and setter forwards swigCPtr, plus the value on a set, to its own pelbelixPINVOKE
 * function. The fields cover order identifiers, transfer and submit status, error details, insert
 * and cancel times, request metadata and position references. Ownership follows one rule: a
 * wrapper built by the public constructor owns its record and hands it to the delete call once, on
 * Dispose or finalization, unless swigRelease has given ownership away first. After any of these
 * paths the handle is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCreditTransferField : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, which keeps this object alive for the length of each
  /// platform invoke call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record. Derived classes can read it because it is
  /// protected.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Passing false makes this a borrowing view that never deletes cPtr.
  /// </summary>
  internal CQCVDCreditCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle without changing ownership. A null argument yields a zero handle instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the earlier handle is returned, the flag is cleared, and Dispose then
  /// only zeroes the handle. An owned wrapper at handle H returns H and is left with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditCreditTransferField obj) {
    if (obj != null) {
      // Fails on a borrowed wrapper, since there is no ownership to hand over.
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
  /// Finalizer path for wrappers that were never disposed. It reaches the same Dispose(bool) logic.
  /// </summary>
  ~CQCVDCreditCreditTransferField() {
    Dispose(false);
  }

  /// <summary>
  /// After disposing, finalization is suppressed so the finalizer does not run Dispose(bool) a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so explicit disposal and the finalizer cannot both delete. A zero handle
  /// means an earlier call already finished, so a repeat call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting so no later entry can reach the delete call for
          // the same record.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCreditTransferField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a borrowing wrapper also lets go of the
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields are passed through as given. The wrapper adds no formatting or validation.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The exchange is a single char code. Nothing here maps it to names or checks its value.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID, SessionID and OrderRef are separate ints. The wrapper stores each one alone and never
  /// combines them into a key.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Direction is a single char code forwarded unchanged.
  /// </summary>
  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Original and canceled volumes are independent ints. This class keeps no relation between them,
  /// so each is set and read alone.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The transfer status and submit status are separate char codes, and neither is updated from the
  /// other here.
  /// </summary>
  public char CreditTransferStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_CreditTransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_CreditTransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The status message string and the int error number are stored side by side. Nothing here
  /// derives one from the other.
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The insert date and time are strings, and the millisecond part is a separate int. No DateTime
  /// is built from them in this class.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The accept and cancel times are strings, read and written like the insert time.
  /// </summary>
  public string AcceptTime {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Address strings go through unchanged. No format check is done in the wrapper.
  /// </summary>
  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Request, record and position numbers are plain ints with no range check here.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int RecordNumber {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  public int PositionSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string field that carries a credit debt ID next to the transfer's own identifiers.
  /// </summary>
  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string and an int field whose values the wrapper never interprets.
  /// </summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The operation way is a single char code.
  /// </summary>
  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public int StockPositionSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_StockPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorType {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_InvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_InvestorType_get(swigCPtr);
      return ret;
    } 
  }

  public string SerialNumber {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_SerialNumber_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_SerialNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The force-close reason and investor type are char codes, and the trader offer ID is an int.
  /// Each is forwarded as given.
  /// </summary>
  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public int TraderOfferID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_TraderOfferID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_TraderOfferID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditTransferField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditTransferField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record through pelbelixPINVOKE and marks it owned, so Dispose or the
  /// finalizer hands it to the delete call.
  /// </summary>
  public CQCVDCreditCreditTransferField() : this(pelbelixPINVOKE.new_CQCVDCreditCreditTransferField(), true) {
  }

}

}
