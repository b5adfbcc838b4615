/*
 * Maps a native fund record onto managed properties: identifiers, a fund type code, split and
 * merge unit and minimum volume counts, and a ratio. Each accessor forwards the stored handle to
 * pelbelixPINVOKE, so the record's data exists only in native memory. The wrapper frees that
 * memory once, and only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDLofFundInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pairs the pointer with this wrapper so the wrapper is not collected while a native call is
  /// using the pointer.
  /// </summary>
  internal CQCVDLofFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDLofFundInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDLofFundInfoField obj) {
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

  ~CQCVDLofFundInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owned memory is deleted; for a borrowed pointer this branch is skipped and the
        // native record is left to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDLofFundInfoField(swigCPtr);
        }
        // After this, getCPtr returns a zero handle for this wrapper and later Dispose calls skip
        // all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDLofFundInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_FundID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDLofFundInfoField_FundID_get(swigCPtr);
      return ret;
    } 
  }

  public string MainFundID {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_MainFundID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDLofFundInfoField_MainFundID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single-character code, read and written as char through the interop layer.
  /// </summary>
  public char FundType {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_FundType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDLofFundInfoField_FundType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This and the three following properties are plain ints copied straight to and from the native
  /// record, with no range checking here.
  /// </summary>
  public int SplitUnit {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_SplitUnit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLofFundInfoField_SplitUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int SplitMinVol {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_SplitMinVol_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLofFundInfoField_SplitMinVol_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeUnit {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_MergeUnit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLofFundInfoField_MergeUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeMinVol {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_MergeMinVol_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDLofFundInfoField_MergeMinVol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a double, so fractional values pass through unchanged.
  /// </summary>
  public double FundRatio {
    set {
      pelbelixPINVOKE.CQCVDLofFundInfoField_FundRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDLofFundInfoField_FundRatio_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record owned by this wrapper.
  /// </summary>
  public CQCVDLofFundInfoField() : this(pelbelixPINVOKE.new_CQCVDLofFundInfoField(), true) {
  }

}

}
