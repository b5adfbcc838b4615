/*
 * Wraps an unmanaged record whose fields describe a fund transfer (serials, account, currency,
 * direction, amount, status, bank details), keeping only a HandleRef in swigCPtr and an ownership
 * flag in swigCMemOwn. Each property forwards straight to a TSTPPINVOKE getter or setter, so
 * values live only in unmanaged memory and every read fetches the current field. The public
 * constructor creates and owns a new record, the internal one adopts an existing pointer, and
 * Dispose or the finalizer deletes an owned record at most once before zeroing swigCPtr.
 */
namespace TSTP_SPTraderApi {
 
using System;
using System.Runtime.InteropServices;

public class CTORATstpSPFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes cPtr; Dispose just drops the pointer.
  /// </summary>
  internal CTORATstpSPFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef holding IntPtr.Zero instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing swigCPtr after the owned delete makes repeat calls no-ops: the first Dispose deletes,
  /// and a later Dispose or the finalizer sees IntPtr.Zero and returns. lock(this) keeps two
  /// threads from deleting together.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// FundSerial and ApplySerial are separate ints; this wrapper neither generates nor links them.
  /// </summary>
  public int FundSerial {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection, like the other char fields here, accepts any character with no check.
  /// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amount is a double, so it is binary floating point: a value such as 0.1 is not held exactly,
  /// and no rounding to currency units happens in this class.
  /// </summary>
  public double Amount {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OperateDate and OperateTime are separate strings; a caller must combine them for a full
  /// timestamp.
  /// </summary>
  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BankAccountID is text and BankID a single char; both go straight to the unmanaged fields.
  /// </summary>
  public string BankAccountID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      TSTPPINVOKE.CTORATstpSPFundTransferDetailField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPFundTransferDetailField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through TSTPPINVOKE.new_CTORATstpSPFundTransferDetailField and passes true, so this
  /// wrapper owns the record and frees it on Dispose or finalization.
  /// </summary>
  public CTORATstpSPFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPFundTransferDetailField(), true) {
  }

}
}
