/*
 * Exposes one native record as properties: investor, shareholder and business-unit identifiers,
 * exchange and market codes, two order local IDs and a spare string/int pair. Each property
 * forwards to a native getter or setter through the stored handle, so the native record is the
 * only copy of the data. Ownership works the same way as in the other record wrappers: the public
 * constructor allocates and owns, the internal constructor wraps a pointer, and Dispose(bool) is
 * the one place where an owned record is deleted.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditQryCancelCreditTransferField : IDisposable {
  /// <summary>
  /// Zeroed once the wrapper is disposed or released; until then it points at the native record.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper never deletes the pointer, so whoever owns the record must
  /// keep it alive while the wrapper is in use.
  /// </summary>
  internal CQCVDCreditQryCancelCreditTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCancelCreditTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed pointer. For an owned one it returns the handle after detaching, leaving
  /// this object with a zero handle and no ownership.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryCancelCreditTransferField obj) {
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

  ~CQCVDCreditQryCancelCreditTransferField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Order matters here: the flag is cleared before the native delete and the handle is zeroed
  /// afterwards, so a later call under the lock finds nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCancelCreditTransferField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_PbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CancelOrderLocalID and OrderLocalID are separate native fields; setting one leaves the other
  /// unchanged.
  /// </summary>
  public string CancelOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_CancelOrderLocalID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_OrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SInfo and IInfo are a string and an int stored in the native record like any other field; this
  /// wrapper gives them no meaning of its own.
  /// </summary>
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelCreditTransferField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record; its initial field values come from the native
  /// allocator, not from this class.
  /// </summary>
  public CQCVDCreditQryCancelCreditTransferField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCancelCreditTransferField(), true) {
  }

}

}
