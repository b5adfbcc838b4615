/*
 * Wraps two native structures, CTORATstpOrderActionField and CTORATstpOrderField, as disposable C#
 * objects that hold only a pointer to native memory and pass every field read and write through
 * TSTPPINVOKE. Each object pairs a HandleRef with an ownership flag. The public constructor
 * obtains a new native struct and owns it, while the internal constructor wraps a pointer supplied
 * elsewhere with whatever ownership the caller states. Dispose, the finalizer and swigRelease all
 * end in the same locked Dispose(bool), which calls the native delete entry only while the wrapper
 * still owns the struct and then zeroes the handle. Nothing is cached on the managed side, so each
 * property access is one call across the native boundary.
 */
namespace TSTP_CreditTraderApi {

/// <summary>
/// Managed view of one native struct. The object holds only the handle, so copying the reference
/// shares the same native memory, and disposing through any one reference leaves every other
/// reference with a zero handle.
/// </summary>
public class CTORATstpOrderActionField : global::System.IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr keeps this wrapper reachable for the length of each
  /// P/Invoke call that receives it, so the finalizer cannot run and delete the struct mid-call.
  /// Dispose(bool) replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native struct. The constructor sets it, and
  /// Dispose(bool) or swigRelease clears it. Nothing in this class sets it back to true, so
  /// ownership can be given up but never regained.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying the struct. With cMemoryOwn false the wrapper
  /// never calls delete, and freeing is left to whoever else holds the pointer. With true it
  /// deletes on Dispose or finalization, so one pointer must not be wrapped as owned twice.
  /// </summary>
  internal CTORATstpOrderActionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hands the raw handle to other native calls without changing ownership. A null wrapper maps to
  /// a zero handle, which marshals as a null pointer. A disposed wrapper also yields a zero handle,
  /// because Dispose(bool) resets swigCPtr.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpOrderActionField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native struct out of this wrapper and returns its handle. Clearing the
  /// flag first makes Dispose only zero swigCPtr and skip the delete, so the returned handle still
  /// points at live native memory that the receiver must now manage. A non-owning wrapper throws,
  /// and null gives a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose overwrites swigCPtr with a zero handle and the
      // pointer would otherwise be lost.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. In that case it
  /// still deletes the struct when owned.
  /// </summary>
  ~CTORATstpOrderActionField() {
    Dispose(false);
  }

  /// <summary>
  /// A second call does nothing, because the first leaves a zero handle that Dispose(bool) skips.
  /// SuppressFinalize then stops the finalizer from repeating the teardown.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes two threads disposing at once run one after the other, so only the first sees a
  /// nonzero owned handle and deletes. The handle is zeroed even when the memory is not owned, so a
  /// borrowed wrapper also stops referring to the struct.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call. If the delete throws, the handle stays
          // nonzero but a later Dispose will not delete the same pointer again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderActionField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters and setters are direct native calls with no managed copy. Reading a property twice
  /// crosses the boundary twice, and a write is seen by any other holder of the same pointer. None
  /// of the accessors checks swigCPtr, so each assumes the wrapper is not disposed.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Int setters store the value as given, with no range or sign check on this side. Zero and
  /// negative values reach the native field unchanged.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_OrderRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string setter hands the value to TSTPPINVOKE and keeps no reference to it. The native
  /// field is changed only by calling the setter again, not by later use of the string that was
  /// passed in.
  /// </summary>
  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_OrderSysID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// char fields are passed as C# char values. How the 16-bit char maps to the native field's type
  /// is decided by the TSTPPINVOKE declarations, not here.
  /// </summary>
  public char ActionFlag {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionFlag_get(swigCPtr);
    } 
  }

  public string CancelOrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_Operway_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo and IInfo are stored in this struct alone. The same-named pair on CTORATstpOrderField is
  /// a separate native field, and nothing copies values between the two classes.
  /// </summary>
  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_DepartmentID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string ActionUser {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionUser_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_TradingDay_get(swigCPtr);
    } 
  }

  public string ActionDate {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionDate_get(swigCPtr);
    } 
  }

  public string ActionTime {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionTime_get(swigCPtr);
    } 
  }

  public char CancelOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_StatusMsg_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ActionFrontID, ActionSessionID and OrderActionRef are separate native fields from FrontID,
  /// SessionID and OrderRef above. Writing one set leaves the other unchanged.
  /// </summary>
  public int ActionFrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionFrontID_get(swigCPtr);
    } 
  }

  public int ActionSessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_ActionSessionID_get(swigCPtr);
    } 
  }

  public int OrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_OrderActionRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CancelOrderSysID is its own field, independent of OrderSysID. Setting one does not update the
  /// other.
  /// </summary>
  public string CancelOrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderSysID_get(swigCPtr);
    } 
  }

  public char CancelOrderType {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_CancelOrderType_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_PbuID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes the current handle to the native ZeroMemory entry for this struct. It acts only on
  /// native fields, and no managed state needs resetting afterwards because the wrapper holds none.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpOrderActionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Obtains a new native struct from new_CTORATstpOrderActionField and owns it. Dispose or,
  /// failing that, the finalizer passes it to the delete entry.
  /// </summary>
  public CTORATstpOrderActionField() : this(TSTPPINVOKE.new_CTORATstpOrderActionField(), true) {
  }

}

/// <summary>
/// Uses the same handle, ownership and disposal scheme as CTORATstpOrderActionField for a different
/// native struct. The two classes share no base type, so code that handles both must treat them as
/// separate types.
/// </summary>
public class CTORATstpOrderField : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Same ownership rule as the action wrapper. Only a true value leads Dispose(bool) to call
  /// delete_CTORATstpOrderField.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without copying it. Ownership follows cMemoryOwn exactly as given.
  /// </summary>
  internal CTORATstpOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpOrderField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned, clears the flag, disposes and returns the saved handle. Afterwards this
  /// wrapper has a zero handle and can no longer reach the struct.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpOrderField obj) {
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
  /// Deletes the struct only when Dispose was skipped and ownership was never released.
  /// </summary>
  ~CTORATstpOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroes any nonzero handle under the lock, and calls delete_CTORATstpOrderField only while
  /// owned. Repeated calls fall through the zero-handle check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpOrderField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// As in the action wrapper, each accessor is a native round trip with no check for a disposed
  /// handle.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_Direction_get(swigCPtr);
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderPriceType_get(swigCPtr);
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_TimeCondition_get(swigCPtr);
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_VolumeCondition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LimitPrice is a double, so decimal prices are stored in binary floating point. A value such as
  /// 10.01 reads back as the nearest double, and exact equality tests on it can fail.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volumes are 32-bit ints, so 2147483647 is the largest storable quantity. The setter accepts
  /// any int, including negative ones, without a check here.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_LotType_get(swigCPtr);
    } 
  }

  public string GTDate {
    set {
      TSTPPINVOKE.CTORATstpOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_GTDate_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_Operway_get(swigCPtr);
    } 
  }

  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CondCheck_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_IInfo_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_RequestID_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID, SessionID and OrderRef here are fields of the order struct. They are not linked to
  /// the same-named fields of any CTORATstpOrderActionField instance.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderRef_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public char OrderStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderStatus_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpOrderField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// VolumeTraded and VolumeCanceled are independent native fields. Nothing here keeps them
  /// consistent with VolumeTotalOriginal, so any relation among the three depends on whoever writes
  /// them.
  /// </summary>
  public int VolumeTraded {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public int VolumeCanceled {
    set {
      TSTPPINVOKE.CTORATstpOrderField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_VolumeCanceled_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpOrderField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_TradingDay_get(swigCPtr);
    } 
  }

  public string InsertUser {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_InsertUser_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_InsertTime_get(swigCPtr);
    } 
  }

  public string AcceptTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AcceptTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_AcceptTime_get(swigCPtr);
    } 
  }

  public string CancelUser {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CancelUser_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CancelUser_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CancelTime_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CurrencyID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Turnover is a double like LimitPrice and carries the same binary rounding.
  /// </summary>
  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_Turnover_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_OrderType_get(swigCPtr);
    } 
  }

  public string UserProductInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_UserProductInfo_get(swigCPtr);
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_ForceCloseReason_get(swigCPtr);
    } 
  }

  public string CreditQuotaID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditQuotaID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CreditQuotaID_get(swigCPtr);
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CreditQuotaType_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_CreditDebtID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpOrderField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_MacAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RtnFloatInfo and RtnIntInfo are separate fields from SInfo and IInfo. Writing either pair
  /// leaves the other untouched.
  /// </summary>
  public double RtnFloatInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_RtnFloatInfo_get(swigCPtr);
    } 
  }

  public int RtnIntInfo {
    set {
      TSTPPINVOKE.CTORATstpOrderField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_RtnIntInfo_get(swigCPtr);
    } 
  }

  public char ExtendOrderStatus {
    set {
      TSTPPINVOKE.CTORATstpOrderField_ExtendOrderStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_ExtendOrderStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// AcceptTimeStamp is the only 64-bit integer property in either class. Values above 2147483647
  /// fit here but would not fit the int fields.
  /// </summary>
  public long AcceptTimeStamp {
    set {
      TSTPPINVOKE.CTORATstpOrderField_AcceptTimeStamp_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpOrderField_AcceptTimeStamp_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes the handle to the native ZeroMemory entry for the order struct. Like every accessor, it
  /// assumes the wrapper is not disposed.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpOrderField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Obtains a new native order struct and owns it. It is released through Dispose or the finalizer
  /// unless swigRelease hands it off first.
  /// </summary>
  public CTORATstpOrderField() : this(TSTPPINVOKE.new_CTORATstpOrderField(), true) {
  }

}

}
