/*
 * Wraps a native response record, reached through a pointer kept in a HandleRef, as a disposable
 * .NET object whose properties read and write the native fields by calling thostmdapiPINVOKE on
 * every access. The public constructor asks thostmdapiPINVOKE for a fresh record and owns it,
 * while the internal constructor adopts an existing pointer with an ownership flag chosen by the
 * caller. The swigCMemOwn flag decides whether Dispose or the finalizer calls
 * delete_CThostFtdcRspQueryBankAccountBySecField before zeroing the handle. swigRelease hands that
 * ownership out to another caller instead. After disposal or release, swigCPtr holds IntPtr.Zero,
 * and any later property access passes that zero handle to the native calls.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
///期货发起查询银行余额应答
/// </summary>
public class CThostFtdcRspQueryBankAccountBySecField : IDisposable {
  /// <summary>
  /// Adopts a pointer created elsewhere. With cMemoryOwn false this wrapper never calls delete_ on
  /// it, so the lifetime of the native record is decided by whoever does own it.
  /// </summary>
  internal CThostFtdcRspQueryBankAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Wrapping the pointer in a HandleRef that refers to this object keeps the wrapper reachable
    // while a native call using swigCPtr runs, so the finalizer cannot delete the record partway
    // through that call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrapper code pass this object to native calls. A null object becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcRspQueryBankAccountBySecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The returned handle still points at the native record, and because
  /// the flag is cleared first, the Dispose call below only zeroes this wrapper's handle and skips
  /// delete_. A null argument gives back a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRspQueryBankAccountBySecField obj) {
    if (obj != null) {
      // A wrapper that does not own its pointer has no ownership to hand over, so it throws and
      // leaves the object unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle and the pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // This order is required: clearing the flag before Dispose is what stops delete_ from
      // running on memory the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer for wrappers that were never disposed. It passes false, but Dispose(bool) as written
  /// does the same work for both values.
  /// </summary>
  ~CThostFtdcRspQueryBankAccountBySecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record has already been dealt with, so finalization is suppressed to avoid a
    // second, redundant pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance means two overlapping Dispose calls cannot both see a nonzero handle
    // and both call delete_.
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated Dispose calls
      // do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_ is called, so no later path can treat this record
          // as owned again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcRspQueryBankAccountBySecField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper also
        // stops referring to the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property has a .NET backing field. The setter writes straight into the native record and
  /// the getter reads it back on each call, so a value read reflects whatever the native memory
  /// holds at that moment.
  /// </summary>
  public string TradeCode { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeCode_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeCode_get(swigCPtr); } 
  }

  public string BankID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankID_get(swigCPtr); } 
  }

  public string BankBranchID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankBranchID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankBranchID_get(swigCPtr); } 
  }

  public string BrokerID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerID_get(swigCPtr); } 
  }

  public string BrokerBranchID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerBranchID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerBranchID_get(swigCPtr); } 
  }

  public string TradeDate { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeDate_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeDate_get(swigCPtr); } 
  }

  public string TradeTime { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeTime_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradeTime_get(swigCPtr); } 
  }

  public string BankSerial { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSerial_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSerial_get(swigCPtr); } 
  }

  public string TradingDay { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradingDay_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TradingDay_get(swigCPtr); } 
  }

  /// <summary>
  /// Integer fields travel as plain int through the same set/get native calls as the strings.
  /// </summary>
  public int PlateSerial { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_PlateSerial_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_PlateSerial_get(swigCPtr); } 
  }

  /// <summary>
  /// Char-typed fields carry a single character code, which is stored and returned unchanged by
  /// these accessors.
  /// </summary>
  public char LastFragment { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LastFragment_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LastFragment_get(swigCPtr); } 
  }

  public int SessionID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SessionID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SessionID_get(swigCPtr); } 
  }

  public string CustomerName { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustomerName_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustomerName_get(swigCPtr); } 
  }

  public char IdCardType { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdCardType_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdCardType_get(swigCPtr); } 
  }

  public string IdentifiedCardNo { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdentifiedCardNo_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_IdentifiedCardNo_get(swigCPtr); } 
  }

  public char CustType { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustType_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CustType_get(swigCPtr); } 
  }

  public string BankAccount { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccount_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccount_get(swigCPtr); } 
  }

  public string BankPassWord { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPassWord_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPassWord_get(swigCPtr); } 
  }

  public string AccountID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_AccountID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_AccountID_get(swigCPtr); } 
  }

  public string Password { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Password_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Password_get(swigCPtr); } 
  }

  public int FutureSerial { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_FutureSerial_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_FutureSerial_get(swigCPtr); } 
  }

  public int InstallID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_InstallID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_InstallID_get(swigCPtr); } 
  }

  public string UserID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_UserID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_UserID_get(swigCPtr); } 
  }

  public char VerifyCertNoFlag { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_VerifyCertNoFlag_get(swigCPtr); } 
  }

  public string CurrencyID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CurrencyID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_CurrencyID_get(swigCPtr); } 
  }

  public string Digest { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Digest_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_Digest_get(swigCPtr); } 
  }

  public char BankAccType { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccType_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankAccType_get(swigCPtr); } 
  }

  public string DeviceID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DeviceID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DeviceID_get(swigCPtr); } 
  }

  public char BankSecuAccType { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAccType_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAccType_get(swigCPtr); } 
  }

  public string BrokerIDByBank { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerIDByBank_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BrokerIDByBank_get(swigCPtr); } 
  }

  public string BankSecuAcc { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAcc_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankSecuAcc_get(swigCPtr); } 
  }

  public char BankPwdFlag { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPwdFlag_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankPwdFlag_get(swigCPtr); } 
  }

  public char SecuPwdFlag { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecuPwdFlag_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecuPwdFlag_get(swigCPtr); } 
  }

  public string OperNo { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_OperNo_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_OperNo_get(swigCPtr); } 
  }

  public int RequestID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_RequestID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_RequestID_get(swigCPtr); } 
  }

  public int TID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_TID_get(swigCPtr); } 
  }

  /// <summary>
  /// Amount fields are passed to and from the native record as double, with no rounding or scaling
  /// on this side.
  /// </summary>
  public double BankUseAmount { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankUseAmount_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankUseAmount_get(swigCPtr); } 
  }

  public double BankFetchAmount { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankFetchAmount_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_BankFetchAmount_get(swigCPtr); } 
  }

  public string LongCustomerName { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LongCustomerName_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_LongCustomerName_get(swigCPtr); } 
  }

  public int DRIdentityID { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DRIdentityID_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_DRIdentityID_get(swigCPtr); } 
  }

  public int SecFutureSerial { set { thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecFutureSerial_set(swigCPtr, value); } get { return thostmdapiPINVOKE.CThostFtdcRspQueryBankAccountBySecField_SecFutureSerial_get(swigCPtr); } 
  }

  /// <summary>
  /// True only while this wrapper is responsible for calling delete_ on the record. It is protected
  /// so subclasses overriding Dispose(bool) can see it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Points at the native record. It becomes IntPtr.Zero after Dispose or swigRelease, and every
  /// property call passes it as is.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Creates a new native record through thostmdapiPINVOKE and takes ownership of it, so Dispose,
  /// or failing that the finalizer, is what calls delete_ on it.
  /// </summary>
  public CThostFtdcRspQueryBankAccountBySecField() : this(thostmdapiPINVOKE.new_CThostFtdcRspQueryBankAccountBySecField(), true) {
  }

}
}
