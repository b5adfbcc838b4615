/*
 * Presents one native minute-bar record for an index as a managed object whose properties read and
 * write the native fields through pelbelixPINVOKE on every access. The wrapper holds only a handle
 * and an ownership flag. The public constructor allocates and owns a new record, while the
 * internal constructor adopts a pointer with the ownership its caller states. Dispose, the
 * finalizer and swigRelease all funnel into Dispose(bool), which deletes an owned record exactly
 * once and zeroes the handle; any property used after that would pass a zero handle to native
 * code.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStockIndexMinKDataField : IDisposable {
  /// <summary>
  /// HandleRef pins the wrapper's reachability for the length of each native call, so finalization
  /// cannot free the record mid-call. It is reset to zero on disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the record; swigRelease clears it when ownership moves
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr without copying; with cMemoryOwn = false the record outlives this wrapper.
  /// </summary>
  internal CQCVDStockIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so a native call receives a null pointer instead of the
  /// wrapper throwing. obj keeps ownership.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDStockIndexMinKDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: throws ApplicationException if obj does not own the record. Otherwise it
  /// returns the handle after disposing obj without deleting the record, so the caller now has to
  /// free it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDStockIndexMinKDataField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose; otherwise Dispose would delete the record being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers never disposed, and deletes the record only if it is still owned.
  /// </summary>
  ~CQCVDStockIndexMinKDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already handled, so the finalizer is not needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer run and an explicit Dispose from deleting the same record twice.
    lock(this) {
      // Repeat calls find a zero handle and do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStockIndexMinKDataField(swigCPtr);
        }
        // Borrowed pointers are just dropped here; only owned ones reached the delete above.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TradingDay_get(swigCPtr);
    } 
  }

  public string UpdateTime { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_UpdateTime_get(swigCPtr);
    } 
  }

  public char ExchangeID { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_SecurityID_get(swigCPtr);
    } 
  }

  public double OpenPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_OpenPrice_get(swigCPtr);
    } 
  }

  public double ClosePrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_ClosePrice_get(swigCPtr);
    } 
  }

  public double HighestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_HighestPrice_get(swigCPtr);
    } 
  }

  public double LowestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LowestPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume is a double in this record, unlike the long Volume in CQCVDStockIndexDataField.
  /// </summary>
  public double Volume { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_Volume_get(swigCPtr);
    } 
  }

  public double Amount { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_Amount_get(swigCPtr);
    } 
  }

  public double LXOpenPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXOpenPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXOpenPrice_get(swigCPtr);
    } 
  }

  public double LXClosePrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXClosePrice_get(swigCPtr);
    } 
  }

  public double LXHighestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXHighestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXHighestPrice_get(swigCPtr);
    } 
  }

  public double LXLowestPrice { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXLowestPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_LXLowestPrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TotalVolume and TotalAmount are separate native fields, written only through their own
  /// setters.
  /// </summary>
  public double TotalVolume { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TotalVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TotalVolume_get(swigCPtr);
    } 
  }

  public double TotalAmount { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TotalAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_TotalAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain native ints, passed through with no range check.
  /// </summary>
  public int PageLocate { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal { set {
      pelbelixPINVOKE.CQCVDStockIndexMinKDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockIndexMinKDataField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDStockIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDStockIndexMinKDataField(), true) {
  }

}

}
