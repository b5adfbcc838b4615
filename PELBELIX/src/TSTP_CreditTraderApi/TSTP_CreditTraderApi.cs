/*
 * Wraps three native record structs as managed classes, each holding a pointer to one struct, with
 * fields for identifiers, amounts, volumes, status codes and date and time strings. Every property
 * getter and setter forwards straight to a matching TSTPPINVOKE entry point with that pointer. No
 * field value is cached in managed memory, so each access reads or writes the native struct
 * directly. An ownership flag set at construction decides whether Dispose or the finalizer deletes
 * the native struct or only forgets the pointer. Public constructors allocate a new owned struct,
 * internal constructors adopt an existing pointer, and swigRelease hands an owned pointer to the
 * caller so the wrapper stops managing it.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance stands for one native struct. After Dispose or swigRelease its handle is zero, and
/// the properties then pass that zero handle to the native calls.
/// </summary>
public class CTORATstpCreditRepaymentField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper so the wrapper stays reachable for the length of
  /// each native call. This keeps the finalizer from deleting the struct while a call is still
  /// using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native struct. It is cleared
  /// before deletion or hand-over so the struct is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Passing false for cMemoryOwn makes the wrapper borrow
  /// memory owned elsewhere, so disposing it drops the pointer without deleting the struct.
  /// </summary>
  internal CTORATstpCreditRepaymentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: a null obj becomes a HandleRef with IntPtr.Zero
  /// instead of throwing. A non-null obj yields its current handle, which is zero once the object
  /// has been disposed.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpCreditRepaymentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native struct to the caller, who becomes responsible for deleting
  /// it. Example: a freshly constructed object has swigCMemOwn true, so swigRelease returns its
  /// pointer. A second swigRelease on the same object throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditRepaymentField obj) {
    if (obj != null) {
      // A borrowed wrapper cannot give away memory it never owned, so this throws rather than
      // return a pointer whose real owner would still delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose: with the flag already false, Dispose only zeroes the handle and
      // skips the native delete, leaving the returned pointer valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper maps to a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, and deletes the struct only if this wrapper
  /// still owns it.
  /// </summary>
  ~CTORATstpCreditRepaymentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup is already done, so the finalizer is skipped. Calling Dispose again does nothing,
    // because the handle is already zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Makes the check, the delete and the clearing one step, so two threads disposing the same
    // object at once cannot both reach the native delete.
    lock(this) {
      // A zero handle means the object was already disposed or released, or was built around a
      // zero pointer, so nothing is done.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete so no later path through this method can delete
          // the same struct again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditRepaymentField(swigCPtr);
        }
        // The handle is zeroed whether or not the struct was owned, so a borrowed wrapper simply
        // forgets the pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through with no managed copy. Reading a value right after setting it
  /// makes two separate native calls and returns whatever the native field then holds.
  /// </summary>
  public string CreditRepayID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_CreditRepayID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_CreditRepayID_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-char fields take any char. The wrapper does no range or value check, so the value
  /// reaches the native struct unchanged.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amounts are doubles with no validation here. A negative value such as -10.5 is passed to the
  /// native field unchanged.
  /// </summary>
  public double RepaidAmount {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RepaidVolume is checked neither against the amounts nor against anything else; the wrapper
  /// enforces no relation between fields.
  /// </summary>
  public int RepaidVolume {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double RepaidTradingFee {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidTradingFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidTradingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double RepaidInterestFee {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_RepaidInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public char RepayDirection {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_RepayDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_RepayDirection_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpCreditRepaymentField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditRepaymentField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the native struct is passed to the native ZeroMemory entry point. The handle and the
  /// ownership flag stay as they were, so the object remains usable afterwards.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditRepaymentField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native struct and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CTORATstpCreditRepaymentField() : this(TSTPPINVOKE.new_CTORATstpCreditRepaymentField(), true) {
  }

}

/// <summary>
/// Wraps a larger native struct with the same handle and ownership scheme as the class above; only
/// the set of forwarded fields differs.
/// </summary>
public class CTORATstpCreditTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// As with the repayment wrapper, false here means the struct is borrowed and will never be
  /// deleted through this object.
  /// </summary>
  internal CTORATstpCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-over rule: throws on a borrowed wrapper, otherwise clears ownership, lets Dispose
  /// zero the handle, and returns the original pointer for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditTransferField obj) {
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

  ~CTORATstpCreditTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes through this struct type's own delete entry point. The lock, the zero check and
  /// clearing the flag first keep the delete to at most one call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay, like the other date and time fields in this struct, is a plain string. The wrapper
  /// does not parse it or check its format.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID, SessionID and OrderRef are separate ints set independently; nothing here combines
  /// them or checks them against each other.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No relation between VolumeTotalOriginal and VolumeCanceled is enforced on the managed side.
  /// Setting 100 and then a canceled volume of 300 stores both values exactly as given.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_VolumeCanceled_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditTransferStatus {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_CreditTransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_CreditTransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StatusMsg and ErrorID are independent fields, so setting one leaves the other unchanged in the
  /// native struct.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int ErrorID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_ErrorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BranchID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_BranchID_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertMillisec is an unchecked int, so values such as 1500 or -1 are stored as is.
  /// </summary>
  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_InsertMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_AcceptTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelUser {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_CancelUser_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_CancelUser_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID, RecordNumber and PositionSerial are plain ints with no sequencing done here;
  /// duplicate values across objects are not detected.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int RecordNumber {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_RecordNumber_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_RecordNumber_get(swigCPtr);
      return ret;
    } 
  }

  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public int StockPositionSerial {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_StockPositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_StockPositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorType {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_InvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_InvestorType_get(swigCPtr);
      return ret;
    } 
  }

  public string SerialNumber {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_SerialNumber_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditTransferField_SerialNumber_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditTransferField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public int TraderOfferID {
    set {
      TSTPPINVOKE.CTORATstpCreditTransferField_TraderOfferID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditTransferField_TraderOfferID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes only this struct's handle; ownership and the handle are left untouched, so later
  /// property calls still reach the same struct.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditTransferField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new transfer struct that this wrapper owns and must delete through Dispose or the
  /// finalizer.
  /// </summary>
  public CTORATstpCreditTransferField() : this(TSTPPINVOKE.new_CTORATstpCreditTransferField(), true) {
  }

}

/// <summary>
/// Third wrapper with the same lifetime rules: an owned struct is deleted once on the first
/// Dispose, and a borrowed one is only forgotten.
/// </summary>
public class CTORATstpDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this object may later delete the struct or hand it over through
  /// swigRelease.
  /// </summary>
  internal CTORATstpDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper. Otherwise it clears the flag before Dispose so the struct
  /// survives, and returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpDebtExtendField obj) {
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

  ~CTORATstpDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs once, the handle is zero, so repeated calls and the finalizer both fall
  /// through without another native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExtendSerial and ApplySerial are independent ints; no ordering or uniqueness between them is
  /// kept here.
  /// </summary>
  public int ExtendSerial {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ExtendSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_ExtendSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpDebtExtendField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpDebtExtendField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OldExpireDate and NewExpireDate are separate strings that the wrapper never compares, so a new
  /// date earlier than the old one is accepted on the managed side.
  /// </summary>
  public string OldExpireDate {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_OldExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_OldExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  public string NewExpireDate {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_NewExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_NewExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExtendStatus is one char passed through unchecked, and setting it does not touch StatusMsg.
  /// </summary>
  public char ExtendStatus {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ExtendStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpDebtExtendField_ExtendStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Commisition and AutoRepayInterest are doubles forwarded with no rounding or sign check, so
  /// 0.005 or -1.0 reach the native struct as given.
  /// </summary>
  public double Commisition {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_Commisition_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpDebtExtendField_Commisition_get(swigCPtr);
      return ret;
    } 
  }

  public double AutoRepayInterest {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_AutoRepayInterest_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpDebtExtendField_AutoRepayInterest_get(swigCPtr);
      return ret;
    } 
  }

  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditRepayID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_CreditRepayID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_CreditRepayID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTime {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_ActiveTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_ActiveTime_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpDebtExtendField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpDebtExtendField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpDebtExtendField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpDebtExtendField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Touches only the native struct; the wrapper keeps its handle and its ownership flag.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpDebtExtendField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new debt-extension struct and takes ownership, so this object deletes it when
  /// disposed or finalized.
  /// </summary>
  public CTORATstpDebtExtendField() : this(TSTPPINVOKE.new_CTORATstpDebtExtendField(), true) {
  }

}

}
