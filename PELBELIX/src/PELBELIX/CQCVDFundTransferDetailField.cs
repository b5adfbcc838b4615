/*
 * Wraps a native fund-transfer detail record in a .NET object. Each property getter and setter
 * forwards to a matching pelbelixPINVOKE call with the stored handle, so no field values are held
 * on the managed side. The handle and an ownership flag are the only state. The public constructor
 * creates a native record and owns it, while the internal constructor adopts an existing pointer
 * with whatever ownership the caller passes. Dispose, the finalizer and swigRelease all lead to
 * Dispose(bool), which calls the delete entry point only while this wrapper owns the record and
 * then zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
///    资金转账明细结构体
/// </summary>
public class CQCVDFundTransferDetailField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of
  /// each pelbelixPINVOKE call that receives it. It becomes a zero handle after disposal or
  /// release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is the one that passes the pointer to the delete entry point. It is
  /// cleared before deletion or when ownership is handed off, so this object calls delete at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the wrapper is only a view, and
  /// disposing it never calls the delete entry point.
  /// </summary>
  internal CQCVDFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass this record to native calls; a null object maps to a zero handle instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner. It throws if this wrapper does not own the record; otherwise
  /// it returns the original pointer and leaves this wrapper holding a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose; with the flag still set, Dispose would call the delete entry
      // point on the very pointer being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same cleanup path.
  /// </summary>
  ~CQCVDFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already handled, so the finalizer is not needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two threads disposing at once from both reaching the delete call.
    lock(this) {
      // A zero handle means already disposed or released, so repeat calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so no later pass through this method deletes again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDFundTransferDetailField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a non-owning view also stops pointing at
        // it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field on each access, with no cached copy. After
  /// Dispose the accessors pass a zero handle, so use them only while the wrapper is live.
  /// </summary>
  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields pass straight through with no validation on this side.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No rounding or range check happens here; the double is passed on exactly as set.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date and time are two separate strings and are not parsed or checked in this class.
  /// </summary>
  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The two node and server identifiers are plain ints, set and read independently.
  /// </summary>
  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDFundTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDFundTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record through pelbelixPINVOKE and takes ownership, so Dispose or the
  /// finalizer will call the delete entry point for it.
  /// </summary>
  public CQCVDFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDFundTransferDetailField(), true) {
  }

}

}
