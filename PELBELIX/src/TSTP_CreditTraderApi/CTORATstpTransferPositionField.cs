/*
 * Gives managed code a disposable view of a native record. Its properties are thin pass-throughs:
 * each get or set calls the TSTPPINVOKE function named after the field and passes swigCPtr, so the
 * values live only on the native side. Lifetime follows the swigCMemOwn flag. The public
 * constructor allocates and owns a record. The internal constructor adopts a pointer with whatever
 * ownership it is given. swigRelease moves ownership out, and Dispose or the finalizer deletes the
 * record only while the flag is still set, then zeroes the handle so repeated disposal is
 * harmless.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpTransferPositionField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper; HandleRef keeps the wrapper reachable for
  /// the length of each call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see whether the record will be freed here; Dispose deletes
  /// only while this is true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. Passing false makes this object a borrower: disposing it drops the
  /// pointer but never deletes the record.
  /// </summary>
  internal CTORATstpTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument rather than throwing, so a missing record reaches
  /// native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. Order matters: the flag is cleared so the following
  /// Dispose does not delete, and the pointer is saved beforehand because Dispose overwrites
  /// swigCPtr with zero.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTransferPositionField obj) {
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
  /// Reached only when Dispose was never called; it uses the same path with disposing false.
  /// </summary>
  ~CTORATstpTransferPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running on an object whose record has already been handled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so two threads disposing the same object cannot both reach the delete
    // call.
    lock(this) {
      // A zero handle means the object was already disposed or released, so the whole body is
      // skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a repeated or failed disposal never
          // deletes twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTransferPositionField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so later property calls carry a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property below forwards straight to TSTPPINVOKE; reading one twice makes two native calls
  /// and can return whatever the native side holds at that moment.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_PositionSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_SessionID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Code-like fields such as this one are single characters (char), while identifiers like
  /// SecurityID are strings.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Carried as a string, like OperateDate and OperateTime below; no date parsing happens in this
  /// wrapper.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TransferDirection_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TransferPositionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The volume fields are 32-bit ints, so each is limited to the int range on the managed side.
  /// </summary>
  public int HistoryVolume {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_HistoryVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_HistoryVolume_get(swigCPtr);
    } 
  }

  public int TodayBSVolume {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TodayBSVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TodayBSVolume_get(swigCPtr);
    } 
  }

  public int TodayPRVolume {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TodayPRVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TodayPRVolume_get(swigCPtr);
    } 
  }

  public int TodaySMVolume {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TodaySMVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TodaySMVolume_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperatorID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_OperatorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_OperatorID_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_OperateTime_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_MacAddress_get(swigCPtr);
    } 
  }

  public string ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpTransferPositionField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpTransferPositionField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Calls the native routine for this record; the managed handle and ownership flag are not
  /// touched.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpTransferPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so disposal or finalization will delete it.
  /// </summary>
  public CTORATstpTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpTransferPositionField(), true) {
  }

}

}
