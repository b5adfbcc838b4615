/*
 * Exposes fifteen values of a native holder detail record: identifiers, dates, holder
 * descriptions, quantities, a percentage and paging counters. Each property calls a
 * pelbelixPINVOKE accessor with swigCPtr every time it is read or written. Nothing is validated or
 * cached here; any value, including a null string, goes to pelbelixPINVOKE as it is. Memory
 * follows the same rules as the other record wrappers. swigCMemOwn marks whether Dispose deletes
 * the record, swigRelease moves ownership out, and every release path zeroes the handle so
 * repeated calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDTopTenHoldersDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Building from an existing pointer with cMemoryOwn false leaves deletion to whoever owns that
  /// pointer.
  /// </summary>
  internal CQCVDTopTenHoldersDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets another wrapper or call pass this record as a handle; null gives a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTopTenHoldersDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned object holding pointer P, the steps run as follows. The flag is true, so ptr
  /// becomes P and the flag becomes false. Dispose then sees a non-zero handle but a false flag,
  /// skips the delete and zeroes swigCPtr. P is returned to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTopTenHoldersDetailField obj) {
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
  /// The finalizer goes through the same Dispose(bool) path as an explicit Dispose. An owned,
  /// undisposed record is therefore still deleted when the wrapper is collected.
  /// </summary>
  ~CQCVDTopTenHoldersDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps the check-then-delete sequence below from interleaving with
    // another Dispose or swigRelease on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed one skips straight to clearing its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTopTenHoldersDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters read the record afresh on each access, so a value set through another wrapper of the
  /// same pointer is seen here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public string AnnDate {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_AnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_AnnDate_get(swigCPtr);
    } 
  }

  public string HolderEndDate {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderEndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderEndDate_get(swigCPtr);
    } 
  }

  public char HolderCategory {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderCategory_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderCategory_get(swigCPtr);
    } 
  }

  public string HolderName {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderName_get(swigCPtr);
    } 
  }

  public double HolderQuantity {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderQuantity_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderQuantity_get(swigCPtr);
    } 
  }

  public double HolderPercent {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderPercent_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderPercent_get(swigCPtr);
    } 
  }

  public double HolderRestrictedQuantity {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderRestrictedQuantity_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderRestrictedQuantity_get(swigCPtr);
    } 
  }

  public string HolderShareCategoryName {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderShareCategoryName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderShareCategoryName_get(swigCPtr);
    } 
  }

  public string HolderMemo {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderMemo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderMemo_get(swigCPtr);
    } 
  }

  public string ReportPeriod {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_ReportPeriod_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_ReportPeriod_get(swigCPtr);
    } 
  }

  public string HolderNature {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderNature_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_HolderNature_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints with no range checks; any value, negative ones
  /// included, is passed through as it is.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDTopTenHoldersDetailField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new record is owned (true), so it must be disposed or finalized to be freed. Passing it to
  /// swigRelease transfers that duty to the receiver instead.
  /// </summary>
  public CQCVDTopTenHoldersDetailField() : this(pelbelixPINVOKE.new_CQCVDTopTenHoldersDetailField(), true) {
  }

}

}
