/*
 * Wraps an unmanaged fund-flow record that splits buy and sell amounts into extra-large, large,
 * medium and small order groups. Each group has a value figure and a volume figure. Every property
 * passes the handle held in swigCPtr to a matching pelbelixPINVOKE getter or setter, so the data
 * stays in unmanaged memory. The public constructor creates and owns a record, and the internal
 * one adopts an existing pointer. Dispose, the finalizer and swigRelease share the ownership flag,
 * so an owned record is deleted at most once and a released one is left alive for its new holder.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDHistoryFundsFlowDataField : IDisposable {
  /// <summary>
  /// Handle to the unmanaged record. It also refers to this wrapper, keeping the wrapper reachable
  /// during calls that use the handle. It is reset to zero on disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer. Pass cMemoryOwn as true only if this wrapper should delete the record.
  /// </summary>
  internal CQCVDHistoryFundsFlowDataField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without changing ownership. Null gives a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDHistoryFundsFlowDataField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the live record and empties this wrapper without deleting the record.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDHistoryFundsFlowDataField obj) {
    if (obj != null) {
      // A wrapper that does not own its record cannot transfer ownership, so this throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose zeroes swigCPtr.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the delete call.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was skipped. It frees an owned record that would otherwise stay
  /// allocated.
  /// </summary>
  ~CQCVDHistoryFundsFlowDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the record only when it is owned, then zeroes the handle. Later calls therefore see a
  /// zero handle and return at once. The disposing argument does not change the behaviour. The lock
  /// keeps two threads from deleting the same record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryFundsFlowDataField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards the handle and value to its own pelbelixPINVOKE accessor, and nothing
  /// is cached.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The eight value properties and the eight volume properties pair up by side and order size, for
  /// example BuyValueLargeOrder with BuyVolumeLargeOrder.
  /// </summary>
  public double BuyValueExlargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueExlargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueExlargeOrder_get(swigCPtr);
    } 
  }

  public double SellValueExlargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueExlargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueExlargeOrder_get(swigCPtr);
    } 
  }

  public double BuyValueLargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueLargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueLargeOrder_get(swigCPtr);
    } 
  }

  public double SellValueLargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueLargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueLargeOrder_get(swigCPtr);
    } 
  }

  public double BuyValueMedOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueMedOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueMedOrder_get(swigCPtr);
    } 
  }

  public double SellValueMedOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueMedOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueMedOrder_get(swigCPtr);
    } 
  }

  public double BuyValueSmallOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueSmallOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyValueSmallOrder_get(swigCPtr);
    } 
  }

  public double SellValueSmallOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueSmallOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellValueSmallOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volumes in this record are doubles, unlike the int Volume in CQCVDHistoryDeliveryField.
  /// </summary>
  public double BuyVolumeExlargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeExlargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeExlargeOrder_get(swigCPtr);
    } 
  }

  public double SellVolumeExlargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeExlargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeExlargeOrder_get(swigCPtr);
    } 
  }

  public double BuyVolumeLargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeLargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeLargeOrder_get(swigCPtr);
    } 
  }

  public double SellVolumeLargeOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeLargeOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeLargeOrder_get(swigCPtr);
    } 
  }

  public double BuyVolumeMedOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeMedOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeMedOrder_get(swigCPtr);
    } 
  }

  public double SellVolumeMedOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeMedOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeMedOrder_get(swigCPtr);
    } 
  }

  public double BuyVolumeSmallOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeSmallOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_BuyVolumeSmallOrder_get(swigCPtr);
    } 
  }

  public double SellVolumeSmallOrder {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeSmallOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SellVolumeSmallOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID is a single char here, whereas the delivery record stores it as a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundsFlowDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new unmanaged record and takes ownership, so disposal deletes it.
  /// </summary>
  public CQCVDHistoryFundsFlowDataField() : this(pelbelixPINVOKE.new_CQCVDHistoryFundsFlowDataField(), true) {
  }

}

}
