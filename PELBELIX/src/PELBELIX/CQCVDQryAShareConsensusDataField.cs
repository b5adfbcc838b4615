/*
 * Gives managed access to a native query record with an exchange character, a security ID string,
 * begin and end estimate date strings, an order character and two paging integers. Each property
 * forwards its get or set directly to the native field through pelbelixPINVOKE. Nothing is
 * validated or cached here. Whether the wrapper frees the record depends on swigCMemOwn. Objects
 * built with the public constructor own their record, while the internal constructor can wrap a
 * pointer owned elsewhere.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryAShareConsensusDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryAShareConsensusDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareConsensusDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the record.
  /// Otherwise it clears the flag before calling Dispose, so Dispose only zeroes the handle and
  /// does not delete, and it returns the pointer, which is still valid.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryAShareConsensusDataField obj) {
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

  ~CQCVDQryAShareConsensusDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock keeps a concurrent Dispose and finalizer from both reaching the delete.
    // The zero-handle test turns every call after the first into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so it never claims ownership of memory that has
          // already been freed.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareConsensusDataField(swigCPtr);
        }
        // The handle is zeroed in both the owned and the non-owned case. This is what makes
        // repeated disposal harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegEstDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_BegEstDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_BegEstDate_get(swigCPtr);
    } 
  }

  public string EndEstDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_EndEstDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_EndEstDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareConsensusDataField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryAShareConsensusDataField() : this(pelbelixPINVOKE.new_CQCVDQryAShareConsensusDataField(), true) {
  }

}

}
