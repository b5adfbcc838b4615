/*
 * Gives managed code a read-write view of a native bond putback record held by pointer. The public
 * constructor allocates the record and owns it, while the internal constructor wraps an existing
 * pointer with ownership chosen by the caller. Each property forwards to a matching TSTPPINVOKE
 * get or set call, so values live only in native memory. Dispose and the finalizer share one
 * release path that deletes the record only when it is owned and then zeroes the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpBondPutbackInfoField record; holds the fields its callers use.
/// </summary>
public class CTORATstpBondPutbackInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should delete
  /// the record, otherwise disposal detaches the pointer and leaves the record alive.
  /// </summary>
  internal CTORATstpBondPutbackInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a native parameter can be left empty.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpBondPutbackInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, releasing an owned record that was not disposed.
  /// </summary>
  ~CTORATstpBondPutbackInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release avoids a redundant second pass through
    // Dispose(false).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native record is deleted at most once per
        // wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpBondPutbackInfoField(swigCPtr);
        }
        // A zero handle marks the wrapper as released, and the outer check then skips repeated
        // calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutbackOrderID {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackOrderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public string PutbackName {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackName_get(swigCPtr);
      return ret;
    } 
  }

  public double PutbackPrice {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int PutbackVolUnit {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int PutbackVolMax {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMax_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMax_get(swigCPtr);
      return ret;
    } 
  }

  public int PutbackVolMin {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMin_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackVolMin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date fields travel as strings; each get is a separate native call, so read the value once into
  /// a local when it is used repeatedly.
  /// </summary>
  public string PutbackBeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackBeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackBeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string PutbackEndDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackEndDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_PutbackEndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RelieveBeginDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveBeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveBeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RelieveEndDate {
    set {
      TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveEndDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpBondPutbackInfoField_RelieveEndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes the new native record with ownership true, which makes this wrapper responsible for
  /// deleting it.
  /// </summary>
  public CTORATstpBondPutbackInfoField() : this(TSTPPINVOKE.new_CTORATstpBondPutbackInfoField(), true) {
  }

}

}
