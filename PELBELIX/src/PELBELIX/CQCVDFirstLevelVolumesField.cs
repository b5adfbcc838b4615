/*
 * Wraps a native structure holding a buy price and a sell price, each next to an int and a pointer
 * to int values, with every property forwarding to pelbelixPINVOKE through the shared handle.
 * Lifetime follows the ownership flag: an owned structure is deleted once on Dispose or
 * finalization, and swigRelease passes ownership to a caller. The two pointer properties return
 * non-owning wrappers, so that memory stays tied to the native structure rather than to the
 * returned objects.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDFirstLevelVolumesField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDFirstLevelVolumesField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDFirstLevelVolumesField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the structure. Clearing the flag before Dispose keeps the
  /// native memory alive for whoever receives the returned handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDFirstLevelVolumesField obj) {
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

  ~CQCVDFirstLevelVolumesField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeat calls no-ops, and the flag is cleared before the delete
  /// call so the structure is deleted only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDFirstLevelVolumesField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_SecurityID_get(swigCPtr);
    } 
  }

  public double BuyPrice {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_BuyPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_BuyPrice_get(swigCPtr);
    } 
  }

  public int FirstLevelBuyNum {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelBuyNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelBuyNum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter passes the pointer held by value, or a zero pointer when value is null. The getter
  /// wraps the returned pointer with ownership false, so disposing that wrapper leaves the ints in
  /// place; a zero pointer comes back as null.
  /// </summary>
  public SWIGTYPE_p_int FirstLevelBuyOrderVolumes {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelBuyOrderVolumes_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelBuyOrderVolumes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  public double SellPrice {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_SellPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_SellPrice_get(swigCPtr);
    } 
  }

  public int FirstLevelSellNum {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelSellNum_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelSellNum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Uses the same pointer handling as the buy-side volumes: null in gives a zero pointer, a zero
  /// pointer out gives null, and the returned wrapper is created without ownership.
  /// </summary>
  public SWIGTYPE_p_int FirstLevelSellOrderVolumes {
    set {
      pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelSellOrderVolumes_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pelbelixPINVOKE.CQCVDFirstLevelVolumesField_FirstLevelSellOrderVolumes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    } 
  }

  /// <summary>
  /// Takes ownership of a newly allocated native structure.
  /// </summary>
  public CQCVDFirstLevelVolumesField() : this(pelbelixPINVOKE.new_CQCVDFirstLevelVolumesField(), true) {
  }
}

}
