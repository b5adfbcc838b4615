/*
 * Gives managed code read and write access to a native stock disposal record through one pointer
 * held in a HandleRef. Each property has no backing field and calls a TSTPPINVOKE _set or _get
 * entry point keyed by that pointer, so values live only in native memory. Ownership is fixed at
 * construction: the public constructor creates and owns a new record, while the internal one can
 * wrap a record owned elsewhere. Dispose and the finalizer share one locked release step that
 * deletes an owned record at most once and then leaves the wrapper with a zero handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPStockDisposalField : IDisposable {
  /// <summary>
  /// HandleRef rather than a bare IntPtr, so this wrapper stays reachable for the whole duration of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal passes the record to the delete entry point (true) or only drops the
  /// pointer (false).
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal entry for pointers obtained elsewhere. The caller chooses cMemoryOwn, and that choice
  /// alone decides whether this object ever deletes the record.
  /// </summary>
  internal CTORATstpSPStockDisposalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor: a null wrapper becomes a zero handle, so a native call can receive "no
  /// record" without a null check at the call site.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPStockDisposalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that are never disposed; it runs the same release path with disposing
  /// set to false.
  /// </summary>
  ~CTORATstpSPStockDisposalField() {
    Dispose(false);
  }

  /// <summary>
  /// After the explicit release there is nothing left for the finalizer to do, so it is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holds the lock for the whole check-delete-zero sequence so that two threads disposing together
  /// cannot both pass the ownership check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false skips this branch
        // and just drops the pointer below.
        if (swigCMemOwn) {
          // Ownership is given up before the delete, so a repeated call cannot reach the delete
          // entry point a second time.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPStockDisposalField(swigCPtr);
        }
        // Makes any later Dispose or finalizer pass stop at the zero-handle check; property calls
        // made after this point pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor goes to native code on every call, with nothing cached, so two reads return what
  /// the record held at each moment.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_SecurityID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer properties such as StockDisposalRef pass ints unchanged; this wrapper checks no range,
  /// sign or uniqueness.
  /// </summary>
  public int StockDisposalRef {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalRef_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_PbuID_get(swigCPtr);
    } 
  }

  public string StockDisposalLocalID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character codes like StockDisposalType are forwarded as given, with no check against a
  /// list of valid values.
  /// </summary>
  public char StockDisposalType {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalType_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume and VolumeCanceled are separate native fields, each set and read on its own; this
  /// wrapper does not link their values.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_Volume_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_ShareholderID_get(swigCPtr);
    } 
  }

  public char ShareholderIDType {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_ShareholderIDType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_ShareholderIDType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// StockDisposalStatus and StockDisposalOperateStatus are two independent char fields; setting
  /// one does not change the other here.
  /// </summary>
  public char StockDisposalStatus {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalStatus_get(swigCPtr);
    } 
  }

  public char StockDisposalOperateStatus {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalOperateStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StockDisposalOperateStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties pass the managed value straight to the setter; this wrapper adds no null or
  /// length handling.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_StatusMsg_get(swigCPtr);
    } 
  }

  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_ErrorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_ErrorID_get(swigCPtr);
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_BranchID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_BranchID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_CancelTime_get(swigCPtr);
    } 
  }

  public string CancelUserID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_CancelUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_CancelUserID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_RequestID_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_TerminalInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RecordNumber is an ordinary int field like the others; any numbering comes from whoever fills
  /// the record.
  /// </summary>
  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_RecordNumber_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_IInfo_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPStockDisposalField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPStockDisposalField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and claims ownership (true), so this wrapper must be disposed, or
  /// finalized, to release it.
  /// </summary>
  public CTORATstpSPStockDisposalField() : this(TSTPPINVOKE.new_CTORATstpSPStockDisposalField(), true) {
  }

}

}
