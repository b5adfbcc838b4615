/*
 * Wraps a pointer to an order-input record so C# code can read and write its fields; the wrapper
 * itself stores no field values. Every property getter and setter, and ZeroMemory, pass swigCPtr
 * to a matching TSTPPINVOKE call, so each access goes straight to the pointed-to record. The
 * parameterless constructor obtains a new record and owns it, while the internal constructor can
 * wrap a pointer with or without ownership. Ownership decides whether Dispose or the finalizer
 * calls TSTPPINVOKE's delete entry, and swigRelease hands ownership to the caller instead. Once
 * disposed, the handle is zero and stays zero.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInputOrderField : IDisposable {
  /// <summary>
  /// Pointer to the record, held as a HandleRef so this wrapper stays reachable for the whole of
  /// each TSTPPINVOKE call that receives it; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the record; it is cleared before the
  /// delete call and by swigRelease, so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr: disposing it drops the handle but never
  /// calls the delete entry.
  /// </summary>
  internal CTORATstpInputOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputOrderField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null where a pointer argument may
    // be empty without checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: for an owning wrapper it returns the old handle and leaves the
  /// wrapper empty, so deleting the record becomes the caller's job rather than this object's.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputOrderField obj) {
    if (obj != null) {
      // A borrowing wrapper has nothing to give away, so this throws instead of returning a
      // pointer that another owner may also delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the delete call while still zeroing
      // swigCPtr; the handle copied above still points at the live record for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpInputOrderField() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization; it deletes
    // an owned record that would otherwise be left behind.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so the finalizer has no work left and
    // is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on the same wrapper, for example two threads disposing at
    // once; the second one then sees a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated call cannot reach the delete a
          // second time.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputOrderField(swigCPtr);
        }
        // Reached for owned and borrowed records alike; from here on, property calls pass a zero
        // handle to TSTPPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through: the setter writes value into the record through TSTPPINVOKE
  /// and the getter reads it back, with no caching, range check or conversion in this class.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputOrderField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields such as this one travel as a C# char in both directions.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String fields are passed to and returned from TSTPPINVOKE as managed strings; this wrapper
  /// checks neither length nor content.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The price is a double, written and read exactly as given; no rounding to any price step
  /// happens here.
  /// </summary>
  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInputOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a 32-bit int; zero or negative values are passed through unchanged.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderPriceType {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A getter returns whatever the record holds at that moment, including changes made through
  /// another wrapper around the same pointer.
  /// </summary>
  public int OrderRef {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputOrderField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  public string GTDate {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditQuotaType {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputOrderField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  public int DiscountCouponID {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputOrderField_DiscountCouponID_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpInputOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes this wrapper's handle to TSTPPINVOKE's ZeroMemory entry; swigCPtr and ownership stay as
  /// they were, so the wrapper remains usable afterwards.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputOrderField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Obtains a new record from TSTPPINVOKE and passes true, so this wrapper owns it and deletes it
  /// on Dispose or finalization unless swigRelease takes it first.
  /// </summary>
  public CTORATstpInputOrderField() : this(TSTPPINVOKE.new_CTORATstpInputOrderField(), true) {
  }

}

}
