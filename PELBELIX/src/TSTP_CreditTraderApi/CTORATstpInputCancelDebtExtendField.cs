/*
 * Wraps the input record for cancelling a debt extension, kept behind a pointer. The object holds
 * only that handle and an ownership flag, and all property access, creation, ZeroMemory and
 * deletion go through TSTPPINVOKE.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputCancelDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// swigRelease and Dispose clear this flag before anything else, which keeps the delete call from
  /// running twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInputCancelDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Read-only access to the handle for code in this assembly; a null argument gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInputCancelDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the object does not own the record, nothing changes and ApplicationException is thrown.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputCancelDebtExtendField obj) {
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
  /// Deletes an owned record if the object is collected without Dispose; after Dispose it does not
  /// run.
  /// </summary>
  ~CTORATstpInputCancelDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An unowned wrapper still gets its handle zeroed here, so disposing it forgets the pointer
  /// without deleting the record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputCancelDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Integer, char and string properties alike hold nothing locally: every get asks TSTPPINVOKE for
  /// the current value from the record.
  /// </summary>
  public int ApplySerial { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ApplySerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ApplySerial_get(swigCPtr); } }
  public int ExtendSerial { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ExtendSerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ExtendSerial_get(swigCPtr); } }
  public char ExchangeID { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ExchangeID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ExchangeID_get(swigCPtr); } }
  public string InvestorID { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_InvestorID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_InvestorID_get(swigCPtr); } }
  public string CreditDebtID { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_CreditDebtID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_CreditDebtID_get(swigCPtr); } }
  public int UserRequestID { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_UserRequestID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_UserRequestID_get(swigCPtr); } }
  public char Operway { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_Operway_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_Operway_get(swigCPtr); } }
  public int CancelExtendSerial { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_CancelExtendSerial_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_CancelExtendSerial_get(swigCPtr); } }
  public string SInfo { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_SInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_SInfo_get(swigCPtr); } }
  public int IInfo { set { TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_IInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_IInfo_get(swigCPtr); } }

  /// <summary>
  /// Hands the clearing to TSTPPINVOKE; the ownership flag and the handle stay as they were.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputCancelDebtExtendField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates through TSTPPINVOKE and passes true, so this object owns the record and later
  /// deletes it.
  /// </summary>
  public CTORATstpInputCancelDebtExtendField() : this(TSTPPINVOKE.new_CTORATstpInputCancelDebtExtendField(), true) {
  }

}

}
