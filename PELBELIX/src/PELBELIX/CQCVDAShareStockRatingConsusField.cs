/*
 * Wraps a native record holding one security's consensus-rating figures in a disposable C# object.
 * Each instance keeps a handle to that native memory and a flag saying whether this wrapper must
 * free it. The public constructor allocates a fresh record and owns it, while the internal
 * constructor adopts a pointer supplied by other interop code, owned or not. Every property reads
 * or writes the native record directly through pelbelixPINVOKE, so nothing is cached on the
 * managed side. Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes an
 * owned record at most once and then zeroes the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDAShareStockRatingConsusField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays reachable for the length of each
  /// native call; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record; it is cleared before
  /// deletion and when ownership is handed away.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the pointer, so the native record has to stay
  /// valid for as long as this object is used.
  /// </summary>
  internal CQCVDAShareStockRatingConsusField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native code receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareStockRatingConsusField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. Clearing the flag first makes the Dispose call below only
  /// detach the wrapper without deleting the record, and the saved handle is returned. It throws
  /// when the wrapper does not own the memory and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareStockRatingConsusField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; an owned
  /// record is still deleted here.
  /// </summary>
  ~CQCVDAShareStockRatingConsusField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check turns repeated calls into no-ops, and the flag is cleared before the
  /// delete call, so a record is deleted at most once. Records that are not owned are only
  /// detached.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareStockRatingConsusField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through: set writes into the native record and get reads it back.
  /// After Dispose these calls pass a zero handle.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String values are marshalled across the interop boundary on every get and set.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_SecurityID_get(swigCPtr);
    } 
  }

  public string RatingDate {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_RatingDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_RatingDate_get(swigCPtr);
    } 
  }

  public double Avg {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Avg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Avg_get(swigCPtr);
    } 
  }

  public double InstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_InstNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_InstNum_get(swigCPtr);
    } 
  }

  public double Upgrade {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Upgrade_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Upgrade_get(swigCPtr);
    } 
  }

  public double Downgrade {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Downgrade_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Downgrade_get(swigCPtr);
    } 
  }

  public double Maintain {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Maintain_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Maintain_get(swigCPtr);
    } 
  }

  public double BuyNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_BuyNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_BuyNum_get(swigCPtr);
    } 
  }

  public double OutperformNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_OutperformNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_OutperformNum_get(swigCPtr);
    } 
  }

  public double HoldNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_HoldNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_HoldNum_get(swigCPtr);
    } 
  }

  public double UnderperformNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_UnderperformNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_UnderperformNum_get(swigCPtr);
    } 
  }

  public double SellNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_SellNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_SellNum_get(swigCPtr);
    } 
  }

  public string Cycle {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Cycle_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Cycle_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_Price_get(swigCPtr);
    } 
  }

  public double PriceInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PriceInstNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PriceInstNum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain int fields, and nothing here checks that the locate value
  /// lies within the total.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareStockRatingConsusField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates the native record through pelbelixPINVOKE and takes ownership, so Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CQCVDAShareStockRatingConsusField() : this(pelbelixPINVOKE.new_CQCVDAShareStockRatingConsusField(), true) {
  }

}

}
