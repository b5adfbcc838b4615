/*
 * Wraps a native query record holding two char fields, PriceTickID and MarketID, each read and
 * written through TSTPPINVOKE on swigCPtr. An owning wrapper deletes the record at most once, from
 * Dispose or the finalizer, while a released or borrowed one only zeroes its handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryHKPriceTickInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryHKPriceTickInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryHKPriceTickInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the original handle after this wrapper has let go of it, so the caller is then the one
  /// who must delete the record.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryHKPriceTickInfoField obj) {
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
  /// Reached only if Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpQryHKPriceTickInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises this with other Dispose calls on the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryHKPriceTickInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char PriceTickID {
    set {
      TSTPPINVOKE.CTORATstpQryHKPriceTickInfoField_PriceTickID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryHKPriceTickInfoField_PriceTickID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryHKPriceTickInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryHKPriceTickInfoField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryHKPriceTickInfoField() : this(TSTPPINVOKE.new_CTORATstpQryHKPriceTickInfoField(), true) {
  }

}

}
