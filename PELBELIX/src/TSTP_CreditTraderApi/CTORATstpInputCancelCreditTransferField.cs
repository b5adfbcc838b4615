/*
 * Wraps the input record for cancelling a credit transfer. Fields are not stored in the object but
 * are read and written through TSTPPINVOKE calls that use the held pointer. The same handle and
 * ownership flag drive getCPtr, swigRelease, Dispose and the finalizer, so an owned record is
 * deleted once and a released one not at all.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputCancelCreditTransferField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposal only forgets the pointer and never
  /// deletes the record.
  /// </summary>
  internal CTORATstpInputCancelCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputCancelCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on a wrapper built by the public constructor, the flag is true. It is cleared,
  /// Dispose zeroes the handle without deleting, and the old handle comes back. Calling this again
  /// on the same object throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputCancelCreditTransferField obj) {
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

  ~CTORATstpInputCancelCreditTransferField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit Dispose keeps the finalizer from running the same
  /// check later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes this against another Dispose on the same object, so the delete call is not
  /// issued twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputCancelCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// OrderActionRef, OrderRef, FrontID, SessionID and the other accessors each map to one
  /// TSTPPINVOKE get call and one set call on the record.
  /// </summary>
  public int OrderActionRef { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderActionRef_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderActionRef_get(swigCPtr); } }
  public int OrderRef { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderRef_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderRef_get(swigCPtr); } }
  public int FrontID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_FrontID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_FrontID_get(swigCPtr); } }
  public int SessionID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_SessionID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_SessionID_get(swigCPtr); } }
  public char ExchangeID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_ExchangeID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_ExchangeID_get(swigCPtr); } }
  public string OrderSysID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderSysID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_OrderSysID_get(swigCPtr); } }
  public char ActionFlag { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_ActionFlag_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_ActionFlag_get(swigCPtr); } }
  public int UserRequestID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_UserRequestID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_UserRequestID_get(swigCPtr); } }
  public string CancelOrderLocalID { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_CancelOrderLocalID_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_CancelOrderLocalID_get(swigCPtr); } }
  public char Operway { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_Operway_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_Operway_get(swigCPtr); } }
  public string SInfo { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_SInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_SInfo_get(swigCPtr); } }
  public int IInfo { set { TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_IInfo_set(swigCPtr, value); } get { return TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_IInfo_get(swigCPtr); } }

  /// <summary>
  /// Acts on the record behind the handle, not on this object.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputCancelCreditTransferField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Owns the record it creates through TSTPPINVOKE.
  /// </summary>
  public CTORATstpInputCancelCreditTransferField() : this(TSTPPINVOKE.new_CTORATstpInputCancelCreditTransferField(), true) {
  }

}

}
