/*
 * Presents a native position-quota record as a disposable C# object: every property passes
 * swigCPtr to a TSTPPINVOKE getter or setter, so values stay in native memory. Construction
 * decides ownership, and Dispose, the finalizer and swigRelease honour it through swigCMemOwn,
 * ending with a zero handle.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditPositionQuotaField : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during native calls that use the pointer; replaced by a zero
  /// handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpCreditPositionQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, so callers can pass a missing record without a null check.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpCreditPositionQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership can only move out once: the first call clears swigCMemOwn, and a later call on the
  /// same object throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditPositionQuotaField obj) {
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

  ~CTORATstpCreditPositionQuotaField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion happens at most once, because the flag goes false before the delete call and the
  /// handle is zeroed afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditPositionQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string PositionQuotaID { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_PositionQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_PositionQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public char  CreditQuotaType { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  public char  ExchangeID { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalVolume, ConsumeVolume and FrozenVolume are stored independently as int; nothing here
  /// computes a remaining volume or checks that consumed plus frozen stays within the total.
  /// </summary>
  public int  TotalVolume { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_TotalVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_TotalVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int  ConsumeVolume { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ConsumeVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ConsumeVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int  FrozenVolume { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_FrozenVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_FrozenVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string ExpireDate { 
    set {
      TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Only the native record is touched; ownership and the handle remain as before.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditPositionQuotaField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates and owns a fresh native record; without Dispose it is freed only when the finalizer
  /// runs.
  /// </summary>
  public CTORATstpCreditPositionQuotaField() : this(TSTPPINVOKE.new_CTORATstpCreditPositionQuotaField(), true) {
  }

}

}
