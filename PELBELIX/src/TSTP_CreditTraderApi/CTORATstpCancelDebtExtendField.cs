/*
 * Wraps a native record for cancelling a debt extension and exposes its fields as .NET properties,
 * with every read and write passed straight to the native struct through TSTPPINVOKE. The public
 * constructor allocates a new native struct that the wrapper owns, while the internal constructor
 * wraps an existing pointer with ownership chosen by the caller. Dispose, the finalizer and
 * swigRelease all share one handle and one ownership flag, so the native struct is deleted at most
 * once, and only by an owning wrapper. Once the wrapper is disposed or released, its handle is
 * zero.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCancelDebtExtendField : IDisposable {
  /// <summary>
  /// Native address of the struct; HandleRef keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot free the struct partway through one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native struct; it is cleared before deletion or
  /// on release, so a second Dispose cannot delete the struct again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; pass cMemoryOwn false when the native side keeps
  /// responsibility for freeing it.
  /// </summary>
  internal CTORATstpCancelDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpCancelDebtExtendField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native struct to the caller. The ownership flag is cleared first, so the Dispose
  /// call only zeroes this wrapper's handle without deleting anything; the saved pointer is
  /// returned and stays valid. It throws when the wrapper does not own its memory, and a null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCancelDebtExtendField obj) {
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
  /// Runs only for wrappers that were never disposed, and frees owned native memory through the
  /// same path as Dispose.
  /// </summary>
  ~CTORATstpCancelDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native struct is already handled, so finalization would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same instance, so only one of them can see the
    // flag set and delete.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released; repeated calls fall
      // through here. The same steps run whether disposing is true or false.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCancelDebtExtendField(swigCPtr);
        }
        // Zeroed even when the memory was not owned, so the wrapper no longer points at a struct
        // that some other party may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native field directly and caches nothing, so values written
  /// by native code or cleared by ZeroMemory show up on the next get.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_TradingDay_get(swigCPtr);
    } 
  }

  public int CancelExtendSerial {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelExtendSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelExtendSerial_get(swigCPtr);
    } 
  }

  public int CancelFrontID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelFrontID_get(swigCPtr);
    } 
  }

  public int CancelSessionID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelSessionID_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_ApplySerial_get(swigCPtr);
    } 
  }

  public int ExtendSerial {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_ExtendSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_ExtendSerial_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored and returned as a single char, not as a string.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_ShareholderID_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_SecurityID_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  public string InsertUser {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertUser_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_InsertMillisec_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_MacAddress_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_RequestID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_Operway_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpCancelDebtExtendField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpCancelDebtExtendField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes the current handle to the native ZeroMemory routine; the wrapper keeps the same handle
  /// and ownership afterward.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCancelDebtExtendField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership, so Dispose or the finalizer will delete
  /// it unless swigRelease hands it off first.
  /// </summary>
  public CTORATstpCancelDebtExtendField() : this(TSTPPINVOKE.new_CTORATstpCancelDebtExtendField(), true) {
  }

}

}
