/*
 * Wraps a native record of commodity futures price values so managed code can read and write it
 * through pelbelixPINVOKE calls. The object holds only a handle to native memory and a flag saying
 * whether this wrapper must delete that memory. Every property get and set goes straight to the
 * native field, so no value is cached on the managed side. The public constructor allocates and
 * owns a new record, while the internal constructor adopts an existing pointer with ownership
 * chosen by the caller. Dispose, the finalizer and swigRelease all end by zeroing the handle, and
 * only an owning wrapper calls the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCommodityFuturesPriceField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper stays reachable while a P/Invoke call
  /// using the handle is running; it becomes IntPtr.Zero once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record; it is cleared before
  /// any delete or release, so this wrapper frees the record at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr without copying the record; pass cMemoryOwn as false when another object owns the
  /// record, so that disposing this wrapper leaves the record alive.
  /// </summary>
  internal CQCVDCommodityFuturesPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCommodityFuturesPriceField obj) {
    // A null wrapper maps to a zero handle instead of throwing; ownership does not change, so the
    // caller must not delete the record through the returned handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The pointer is captured first, the flag is
  /// cleared so Dispose skips the delete, and Dispose then zeroes this wrapper's handle, leaving
  /// the returned handle as the only route to the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCommodityFuturesPriceField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed on, because the real owner would still delete it; a
      // non-owning wrapper throws here instead.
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDCommodityFuturesPriceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both passing the zero check and deleting
    // the same record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCommodityFuturesPriceField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a second Dispose does
        // nothing and getCPtr then returns a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor passes this wrapper's handle straight to pelbelixPINVOKE on every access; no
  /// copy of the value is kept in managed memory.
  /// </summary>
  public double amount {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_amount_get(swigCPtr);
    } 
  }

  public double change {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_change_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_change_get(swigCPtr);
    } 
  }

  public double close {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_close_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_close_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string is passed through unchanged, and this wrapper performs no length or null check.
  /// </summary>
  public string exchangeCode {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_exchangeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_exchangeCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char, passed as is with no validation here.
  /// </summary>
  public char fsInfoType {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_fsInfoType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_fsInfoType_get(swigCPtr);
    } 
  }

  public double high {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_high_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_high_get(swigCPtr);
    } 
  }

  public double low {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_low_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_low_get(swigCPtr);
    } 
  }

  public int oi {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_oi_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_oi_get(swigCPtr);
    } 
  }

  public int oiChange {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_oiChange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_oiChange_get(swigCPtr);
    } 
  }

  public double open {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_open_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_open_get(swigCPtr);
    } 
  }

  /// <summary>
  /// pageLocate and pageTotal are plain ints; nothing here checks one against the other or against
  /// zero.
  /// </summary>
  public int pageLocate {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_pageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_pageLocate_get(swigCPtr);
    } 
  }

  public int pageTotal {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_pageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_pageTotal_get(swigCPtr);
    } 
  }

  public double presettle {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_presettle_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_presettle_get(swigCPtr);
    } 
  }

  public double settle {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_settle_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_settle_get(swigCPtr);
    } 
  }

  public string tradeCode {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_tradeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_tradeCode_get(swigCPtr);
    } 
  }

  public string tradeDate {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_tradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_tradeDate_get(swigCPtr);
    } 
  }

  public int volume {
    set {
      pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCommodityFuturesPriceField_volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CQCVDCommodityFuturesPriceField() : this(pelbelixPINVOKE.new_CQCVDCommodityFuturesPriceField(), true) {
  }

}

}
