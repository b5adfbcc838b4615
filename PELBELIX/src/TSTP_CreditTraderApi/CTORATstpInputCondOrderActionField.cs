/*
 * Wraps the input record for acting on a conditional order. The record sits behind a pointer, and
 * each property reads or writes it through TSTPPINVOKE. Ownership, fixed at construction, decides
 * whether Dispose or the finalizer deletes the record, and swigRelease can hand an owned pointer
 * to a caller instead.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputCondOrderActionField : IDisposable {
  /// <summary>
  /// Zeroed once the record is deleted or released; the accessors pass whatever handle is held.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only code in this assembly can wrap an existing pointer and choose whether the
  /// wrapper owns it.
  /// </summary>
  internal CTORATstpInputCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null input gives a zero handle. Otherwise ownership must be held, it is given up, and the
  /// handle returned is the one held before Dispose zeroed it.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputCondOrderActionField obj) {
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

  ~CTORATstpInputCondOrderActionField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal path; suppressing finalization keeps the finalizer from repeating the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: Dispose on an owned wrapper deletes the record and zeroes the handle. A second
  /// Dispose sees the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputCondOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// All twelve accessors below are one-line pass-throughs. UserRequestID, CondOrderRef and the
  /// other int fields, the char flags and the SInfo string are each stored only in the record.
  /// </summary>
  public int UserRequestID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_UserRequestID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_UserRequestID_get(swigCPtr); } }
  public char ExchangeID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_ExchangeID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_ExchangeID_get(swigCPtr); } }
  public int FrontID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_FrontID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_FrontID_get(swigCPtr); } }
  public int SessionID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_SessionID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_SessionID_get(swigCPtr); } }
  public int CondOrderRef { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderRef_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderRef_get(swigCPtr); } }
  public int CondOrderID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderID_get(swigCPtr); } }
  public char ActionFlag { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_ActionFlag_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_ActionFlag_get(swigCPtr); } }
  public char Operway { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_Operway_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_Operway_get(swigCPtr); } }
  public int CondOrderActionRef { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderActionRef_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CondOrderActionRef_get(swigCPtr); } }
  public int CancelCondOrderID { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_CancelCondOrderID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_CancelCondOrderID_get(swigCPtr); } }
  public string SInfo { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_SInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_SInfo_get(swigCPtr); } }
  public int IInfo { set { TSTPPINVOKE.CTORATstpInputCondOrderActionField_IInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCondOrderActionField_IInfo_get(swigCPtr); } }

  /// <summary>
  /// Works on the record through TSTPPINVOKE and leaves the handle and the ownership flag as they
  /// are.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputCondOrderActionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The record made here is owned, so disposal deletes it.
  /// </summary>
  public CTORATstpInputCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpInputCondOrderActionField(), true) {
  }

}

}
