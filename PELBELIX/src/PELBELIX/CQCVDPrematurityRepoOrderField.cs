/*
 * Wraps a native record behind a handle and an ownership flag, and exposes its fields as
 * properties. Each property get or set is a separate call into pelbelixPINVOKE with the current
 * handle. The public constructor creates and owns a new record. The internal constructor adopts an
 * existing pointer, owned or borrowed. Dispose, the finalizer and swigRelease each leave the
 * wrapper with a zero handle, and only an owning wrapper ever passes the pointer to the native
 * delete call.
 */
using System;

namespace PELBELIX {

public class CQCVDPrematurityRepoOrderField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so the wrapper stays alive during each
  /// native call that uses it. It is reset to zero on Dispose or release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record or only drops the pointer to it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDPrematurityRepoOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers can pass null without a
  /// NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDPrematurityRepoOrderField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership. The record survives, and this wrapper is left
  /// empty.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDPrematurityRepoOrderField obj) {
    if (obj != null) {
      // A wrapper that never owned its record cannot give ownership away, so this throws
      // ApplicationException and the wrapper stays as it was.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so that the following Dispose zeroes the handle without
      // deleting the record being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was never called. It deletes an owned record from the finalizer
  /// thread.
  /// </summary>
  ~CQCVDPrematurityRepoOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this object. The zero-handle check then makes a second Dispose, or a
    // finalizer run after release, do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPrematurityRepoOrderField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, so later property calls pass a zero
        // handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters return the value produced by the native call at that moment, and setters write
  /// straight through. Nothing is buffered in this wrapper.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDay {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_TradeDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_TradeDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExpireDay {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ExpireDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ExpireDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// VolumeTraded and ServerID are the only int fields in this record. The money-like values Price,
  /// Turnover, RepoTotalMoney and InterestAmount are doubles.
  /// </summary>
  public int VolumeTraded {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Doubles carry binary floating-point rounding, so a decimal price such as 0.1 may read back as
  /// the nearest representable double rather than exactly 0.1.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public double RepoTotalMoney {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_RepoTotalMoney_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_RepoTotalMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestAmount {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_InterestAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_InterestAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPrematurityRepoOrderField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record and passes true, making this wrapper its owner and responsible for
  /// deleting it.
  /// </summary>
  public CQCVDPrematurityRepoOrderField() : this(pelbelixPINVOKE.new_CQCVDPrematurityRepoOrderField(), true) {
  }

}

}
