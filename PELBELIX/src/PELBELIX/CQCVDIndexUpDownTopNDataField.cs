/*
 * Wraps a native record for one entry in a list of indexes ranked by up or down movement, holding
 * trading day, rank, ID, name and rate. Properties forward each read and write to native calls on
 * the held pointer. Creation, release and disposal share the ownership flag, so the record is
 * deleted at most once and only by its owner.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDIndexUpDownTopNDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDIndexUpDownTopNDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDIndexUpDownTopNDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: throws if this wrapper does not own the record, and otherwise returns the
  /// pointer while leaving the wrapper disposed.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndexUpDownTopNDataField obj) {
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

  ~CQCVDIndexUpDownTopNDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skipped once the handle is zero, which makes repeated Dispose and a later finalizer
      // harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndexUpDownTopNDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Rank is an int stored natively; nothing here checks that it starts at one or is unique.
  /// </summary>
  public int Rank {
    set {
      pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_Rank_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_Rank_get(swigCPtr);
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_IndexID_get(swigCPtr);
    } 
  }

  public string IndexName {
    set {
      pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_IndexName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_IndexName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read is a fresh native call, so the value reflects the record as it is at that moment.
  /// </summary>
  public double UpDownRate {
    set {
      pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_UpDownRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndexUpDownTopNDataField_UpDownRate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new record owned by this wrapper.
  /// </summary>
  public CQCVDIndexUpDownTopNDataField() : this(pelbelixPINVOKE.new_CQCVDIndexUpDownTopNDataField(), true) {
  }

}

}
