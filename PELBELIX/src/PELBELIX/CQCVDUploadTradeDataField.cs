/*
 * Holds a handle to an unmanaged record with exchange, trading day and bForce values, each read or
 * written through pelbelixPINVOKE on every property access. The ownership flag decides whether
 * disposal deletes the record or only forgets the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUploadTradeDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDUploadTradeDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDUploadTradeDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDUploadTradeDataField obj) {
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

  ~CQCVDUploadTradeDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so an explicit Dispose and the finalizer cannot both delete, and once
  /// the handle is zero a further call does nothing. The flag is cleared before the delete call,
  /// and the handle is reset even when the wrapper never owned the memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDUploadTradeDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDUploadTradeDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUploadTradeDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDUploadTradeDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUploadTradeDataField_TradingDay_get(swigCPtr);
    } 
  }

  public int bForce {
    set {
      pelbelixPINVOKE.CQCVDUploadTradeDataField_bForce_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUploadTradeDataField_bForce_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a record this wrapper owns, so disposal deletes it.
  /// </summary>
  public CQCVDUploadTradeDataField() : this(pelbelixPINVOKE.new_CQCVDUploadTradeDataField(), true) {
  }

}

}
