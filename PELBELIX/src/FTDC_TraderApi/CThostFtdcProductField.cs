/*
 * Wraps a native product record in a managed object: swigCPtr holds the native address, and
 * swigCMemOwn says whether this wrapper must free it. Each property reads or writes one field by
 * passing swigCPtr to a matching static method of thosttraderapiPINVOKE, so no field value is kept
 * on the managed side. The public constructor gets a new record from new_CThostFtdcProductField
 * and owns it, while the internal constructor wraps an existing pointer with whatever ownership
 * the caller states. Dispose and swigRelease both end by zeroing swigCPtr, and only an owning
 * wrapper reaches delete_CThostFtdcProductField.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcProductField : IDisposable {
  /// <summary>
  /// Native address paired with this object, so the object stays reachable while a call through
  /// thosttraderapiPINVOKE is using it; it is set to IntPtr.Zero once the wrapper is disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for freeing the native record; it is cleared before
  /// deletion so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps cPtr without allocating anything; pass cMemoryOwn true only when no other holder will
  /// also free this pointer, because Dispose will then delete it.
  /// </summary>
  internal CThostFtdcProductField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcProductField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller and returns the original handle. For
  /// example, with a wrapper made by the public constructor, the flag is cleared first, so the
  /// Dispose that follows only zeroes swigCPtr and deletes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcProductField obj) {
    if (obj != null) {
      // A wrapper that does not own its record has no ownership to give, so it throws
      // ApplicationException rather than return a pointer that someone else frees.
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees an
  /// owned record the same way.
  /// </summary>
  ~CThostFtdcProductField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Keeps the finalizer from running a second cleanup after explicit disposal.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops two threads calling Dispose at once from both passing the
    // checks and deleting twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes repeat calls
      // do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so ownership is already dropped even if
          // that call throws.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcProductField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so a non-owning wrapper also drops its
        // reference.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// As with every property here, the value is not stored in this object; each get and set goes
  /// straight to the native record through swigCPtr.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductName {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_ProductName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_ProductName_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character fields use C# char, passed unchanged to the native accessor.
  /// </summary>
  public char ProductClass {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_ProductClass_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_ProductClass_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeMultiple {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcProductField_VolumeMultiple_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceTick {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_PriceTick_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcProductField_PriceTick_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxMarketOrderVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_MaxMarketOrderVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcProductField_MaxMarketOrderVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinMarketOrderVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_MinMarketOrderVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcProductField_MinMarketOrderVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxLimitOrderVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_MaxLimitOrderVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcProductField_MaxLimitOrderVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MinLimitOrderVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_MinLimitOrderVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcProductField_MinLimitOrderVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char PositionType {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_PositionType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_PositionType_get(swigCPtr);
      return ret;
    } 
  }

  public char PositionDateType {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_PositionDateType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_PositionDateType_get(swigCPtr);
      return ret;
    } 
  }

  public char CloseDealType {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_CloseDealType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_CloseDealType_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeCurrencyID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_TradeCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_TradeCurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char MortgageFundUseRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_MortgageFundUseRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_MortgageFundUseRange_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public double UnderlyingMultiple {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_UnderlyingMultiple_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcProductField_UnderlyingMultiple_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_ExchangeProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcProductField_ExchangeProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char OpenLimitControlLevel {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_OpenLimitControlLevel_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_OpenLimitControlLevel_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderFreqControlLevel {
    set {
      thosttraderapiPINVOKE.CThostFtdcProductField_OrderFreqControlLevel_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcProductField_OrderFreqControlLevel_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new record through new_CThostFtdcProductField and takes ownership, so a later
  /// Dispose or the finalizer will free it.
  /// </summary>
  public CThostFtdcProductField() : this(thosttraderapiPINVOKE.new_CThostFtdcProductField(), true) {
  }

}

}
