/*
 * Wraps a native query record holding an exchange code and a market code, each a single char read
 * and written via pelbelixPINVOKE. A wrapper owns its record when made by the public constructor,
 * and follows the cMemoryOwn argument otherwise. Dispose, the finalizer and swigRelease all end
 * with a zero handle, and only an owner deletes the record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryMarketField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryMarketField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties the pointer to this wrapper for the length of each interop call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryMarketField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryMarketField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // swigCMemOwn is already false at this point, so this Dispose only forgets the pointer and
      // does not delete it.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryMarketField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes Dispose from user code and from the finalizer thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryMarketField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryMarketField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryMarketField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The value crosses as one char, so only a single character can be set or read back.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryMarketField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryMarketField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The fresh native record is adopted as owned and is deleted when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public CQCVDQryMarketField() : this(pelbelixPINVOKE.new_CQCVDQryMarketField(), true) {
  }

}

}
