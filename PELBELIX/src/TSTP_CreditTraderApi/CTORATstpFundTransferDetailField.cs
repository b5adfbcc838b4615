/*
 * Wraps one fund transfer detail record that lives behind a pointer. The wrapper holds only that
 * pointer and an ownership flag, and every property reads or writes the record through a pair of
 * TSTPPINVOKE calls, so no value is cached here. A record comes either from the public
 * constructor, which creates and owns it, or from the internal constructor, which may wrap a
 * pointer owned elsewhere. Dispose, the finalizer and swigRelease share the same flag, so this
 * wrapper deletes the record at most once.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpFundTransferDetailField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a TSTPPINVOKE call uses the pointer. It becomes a
  /// zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells whether deletion is this wrapper's job. It is protected, so subclasses can read and
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass an absent record without a separate check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. For an owned wrapper, the flag is cleared, Dispose then just zeroes
  /// this object's handle without deleting anything, and the original handle is returned. A wrapper
  /// that does not own its record throws ApplicationException and stays unchanged.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpFundTransferDetailField obj) {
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

  ~CTORATstpFundTransferDetailField() {
    Dispose(false);
  }

  /// <summary>
  /// Does the cleanup now and tells the garbage collector the finalizer need not run, since the
  /// work is already done.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both paths end here. Under the lock, the zero check turns repeat calls into no-ops, and the
  /// flag is cleared before the delete call. The handle is zeroed even for an unowned record, so
  /// later calls find nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property below is a direct pass-through: a set writes the value into the record, and a
  /// get fetches it from the record each time rather than from a field here.
  /// </summary>
  public int FundSerial { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_FundSerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_FundSerial_get(swigCPtr); } }
  public int ApplySerial { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_ApplySerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_ApplySerial_get(swigCPtr); } }
  public int FrontID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_FrontID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_FrontID_get(swigCPtr); } }
  public int SessionID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_SessionID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_SessionID_get(swigCPtr); } }
  public string AccountID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_AccountID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_AccountID_get(swigCPtr); } }
  public char CurrencyID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_CurrencyID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_CurrencyID_get(swigCPtr); } }
  public char TransferDirection { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferDirection_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferDirection_get(swigCPtr); } }
  /// <summary>
  /// Amount is carried as a double, the only floating-point field in this record.
  /// </summary>
  public double Amount { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_Amount_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_Amount_get(swigCPtr); } }
  public char TransferStatus { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferStatus_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_TransferStatus_get(swigCPtr); } }
  public char OperateSource { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateSource_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateSource_get(swigCPtr); } }
  public string OperatorID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_OperatorID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperatorID_get(swigCPtr); } }
  public string OperateDate { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateDate_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateDate_get(swigCPtr); } }
  public string OperateTime { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateTime_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_OperateTime_get(swigCPtr); } }
  public string StatusMsg { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_StatusMsg_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_StatusMsg_get(swigCPtr); } }
  public string DepartmentID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_DepartmentID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_DepartmentID_get(swigCPtr); } }
  public char BankID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_BankID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_BankID_get(swigCPtr); } }
  public string BankAccountID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_BankAccountID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_BankAccountID_get(swigCPtr); } }
  public string IPAddress { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_IPAddress_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_IPAddress_get(swigCPtr); } }
  public string MacAddress { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_MacAddress_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_MacAddress_get(swigCPtr); } }
  public string InvestorID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_InvestorID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_InvestorID_get(swigCPtr); } }
  public string ExternalSerial { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalSerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalSerial_get(swigCPtr); } }
  public string ExternalNodeID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalNodeID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_ExternalNodeID_get(swigCPtr); } }
  public char ForceCloseReason { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_ForceCloseReason_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_ForceCloseReason_get(swigCPtr); } }
  public string CreditDebtID { set { TSTPPINVOKE.CTORATstpFundTransferDetailField_CreditDebtID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpFundTransferDetailField_CreditDebtID_get(swigCPtr); } }

  /// <summary>
  /// Hands the handle to the ZeroMemory call of TSTPPINVOKE; nothing in the wrapper itself changes.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpFundTransferDetailField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a fresh record and owns it, so the record is deleted only when this object is disposed
  /// or finalized.
  /// </summary>
  public CTORATstpFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpFundTransferDetailField(), true) {
  }

}

}
