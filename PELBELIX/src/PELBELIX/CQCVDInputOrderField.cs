/*
 * Wraps a native order-entry record with thirty-five fields. They cover the investor and security,
 * price type, direction, offset and hedge flags, limit price, volumes, time and volume conditions,
 * account routing and terminal details. Each property is a pass-through to a matching
 * pelbelixPINVOKE getter or setter on the held handle, so nothing is cached in C# and the native
 * record holds the only copy. The ownership flag limits deletion of that record to one time,
 * whether through Dispose, the finalizer or neither after swigRelease.
 */
namespace PELBELIX {
public class CQCVDInputOrderField : System.IDisposable {
  /// <summary>
  /// Holds a valid native handle from construction until Dispose or swigRelease sets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change it. True means Dispose deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Both constructors end here; cMemoryOwn decides whether this wrapper deletes the native record
  /// later.
  /// </summary>
  internal CQCVDInputOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle, or a zero one for null. Ownership stays with this wrapper, so the
  /// record is still deleted when this wrapper is disposed.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputOrderField obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace: an owning wrapper returns its HandleRef, has its flag cleared and its handle zeroed,
  /// and the native record survives. A borrowed wrapper throws before any change, and null gives a
  /// zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputOrderField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It deletes the native record only if
  /// this wrapper still owns it.
  /// </summary>
  ~CQCVDInputOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Calls Dispose(true), then suppresses finalization, so an explicitly disposed order record is
  /// never revisited by the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Order matters: the flag is cleared before the delete and the handle is zeroed after it. If
  /// Dispose runs again, from the finalizer or from another thread waiting on the lock, it finds a
  /// zero handle and stops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputOrderField(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderPriceType and Direction are single-char codes stored as given; the wrapper does not
  /// validate them.
  /// </summary>
  public char OrderPriceType {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are held as strings rather than single chars, unlike
  /// Direction; their content is passed through as is.
  /// </summary>
  public string CombOffsetFlag {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LimitPrice is a double sent unchanged; this wrapper does no rounding to any tick size.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTotalOriginal and MinVolume are ints, with no check that MinVolume is at most the total.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UserForceClose and IsSwapOrder are ints, not bools, so callers pass numeric values directly.
  /// </summary>
  public int UserForceClose {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public int IsSwapOrder {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_IsSwapOrder_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_IsSwapOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID is a single char here, while SecurityID and ShareholderID are strings.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// AccountID, BusinessUnitID and ShareholderID are plain strings with no format check in this
  /// wrapper.
  /// </summary>
  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IInfo is an int alongside the BInfo and SInfo strings; all three are forwarded unchanged.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_TransfereePbuID_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondCheck, like Operway and LotType, is a single char passed through without checking.
  /// </summary>
  public char CondCheck {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// GTDate is carried as a string, so no date parsing or format check happens on the C# side.
  /// </summary>
  public string GTDate {
    set {
      pelbelixPINVOKE.CQCVDInputOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Builds an owning wrapper around a new native order record. Dispose it when done, so the native
  /// memory is freed without waiting for the finalizer.
  /// </summary>
  public CQCVDInputOrderField() : this(pelbelixPINVOKE.new_CQCVDInputOrderField(), true) {
  }

}

}
