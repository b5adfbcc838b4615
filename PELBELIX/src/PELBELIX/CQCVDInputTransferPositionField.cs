/*
 * Exposes a native transfer-position input record as a disposable managed object whose properties
 * forward every get and set to pelbelixPINVOKE against the pointer in swigCPtr. Whether disposal
 * deletes that record depends on swigCMemOwn, which the public constructor sets after allocating
 * and the internal constructor takes from its caller. Dispose, the finalizer and swigRelease all
 * reach Dispose(bool), so deletion happens once and the handle is zeroed afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInputTransferPositionField : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper, so the wrapper is not collected while a
  /// native call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A cMemoryOwn of true makes this wrapper responsible for freeing cPtr; false leaves that to
  /// whoever supplied it.
  /// </summary>
  internal CQCVDInputTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInputTransferPositionField obj) {
    // Passing null yields a zero handle, which is what native code receives for a missing record.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInputTransferPositionField obj) {
    if (obj != null) {
      // A wrapper that does not own its record cannot give ownership away, so this throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, the Dispose call below forgets the handle without deleting, and
      // the caller receives the still-live pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInputTransferPositionField() {
    // The finalizer runs the same cleanup as Dispose, so an owned record that code never disposed
    // is deleted once the wrapper is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this keeps two threads disposing the same object from both deleting the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputTransferPositionField(swigCPtr);
        }
        // Clearing the handle afterwards means a second Dispose finds zero and returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_ApplySerial_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_TransferDirection_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_Volume_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_TransferPositionType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_MarketID_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferPositionField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferPositionField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, so the caller should Dispose it when done or leave it to
  /// the finalizer.
  /// </summary>
  public CQCVDInputTransferPositionField() : this(pelbelixPINVOKE.new_CQCVDInputTransferPositionField(), true) {
  }

}

}
