/*
 * Exposes one native record as properties: investor, shareholder and business-unit identifiers,
 * exchange and market codes, a debt identifier, two extend serial numbers and a spare string/int
 * pair. Every getter and setter calls the matching native accessor with the stored handle, so
 * values live only in native memory. Objects built by the public constructor own their record.
 * Objects built by the internal constructor own it only if told to. Either way, deletion happens
 * solely inside Dispose(bool).
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditQryCancelDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Keeps the pointer as given; with cMemoryOwn false, disposing this wrapper leaves the native
  /// record in place.
  /// </summary>
  internal CQCVDCreditQryCancelDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditQryCancelDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. An owned wrapper returns its handle and ends up with a zero
  /// handle; a borrowed one throws; null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditQryCancelDebtExtendField obj) {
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
  /// Reached only if Dispose was never called, and frees the record only if this wrapper still owns
  /// it.
  /// </summary>
  ~CQCVDCreditQryCancelDebtExtendField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle marks a wrapper that was already disposed or released, so repeated calls skip
  /// all work. The lock keeps two Dispose calls from both deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditQryCancelDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String identifier held in the native record; the wrapper passes it through unchanged in
  /// content and does not validate it.
  /// </summary>
  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_CreditDebtID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CancelExtendSerial and ExtendSerial are independent int fields, each read from and written to
  /// native memory on every access.
  /// </summary>
  public int CancelExtendSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_CancelExtendSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_CancelExtendSerial_get(swigCPtr);
    } 
  }

  public int ExtendSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ExtendSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_ExtendSerial_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_SInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Spare int slot stored natively; the wrapper gives it no meaning.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditQryCancelDebtExtendField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so disposing or finalizing this wrapper deletes it.
  /// </summary>
  public CQCVDCreditQryCancelDebtExtendField() : this(pelbelixPINVOKE.new_CQCVDCreditQryCancelDebtExtendField(), true) {
  }

}

}
