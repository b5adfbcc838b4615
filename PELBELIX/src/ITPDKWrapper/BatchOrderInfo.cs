/*
 * Exposes one native batch-order record to managed code through a pointer held in a handle. Each
 * property forwards its get or set straight to a native accessor, so nothing is cached and every
 * read returns the record's current native value. The public constructor allocates a record that
 * this wrapper owns. Dispose, with the finalizer as fallback, frees that record once and leaves a
 * zero pointer behind.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native BatchOrderInfo record; holds the fields its callers use.
/// </summary>
public class BatchOrderInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for freeing the record; it is cleared before the
  /// delete call so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BatchOrderInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BatchOrderInfo obj) {
    // A null wrapper maps to a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BatchOrderInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both freeing the record; after the
    // first run the zero handle makes later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_BatchOrderInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Jys {
    set {
      itpdkPINVOKE.BatchOrderInfo_Jys_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.BatchOrderInfo_Jys_get(swigCPtr);
      return ret;
    } 
  }

  public string Zqdm {
    set {
      itpdkPINVOKE.BatchOrderInfo_Zqdm_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.BatchOrderInfo_Zqdm_get(swigCPtr);
      return ret;
    } 
  }

  public int Jylb {
    set {
      itpdkPINVOKE.BatchOrderInfo_Jylb_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.BatchOrderInfo_Jylb_get(swigCPtr);
      return ret;
    } 
  }

  public long Wtsl {
    set {
      itpdkPINVOKE.BatchOrderInfo_Wtsl_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.BatchOrderInfo_Wtsl_get(swigCPtr);
      return ret;
    } 
  }

  public double Wtjg {
    set {
      itpdkPINVOKE.BatchOrderInfo_Wtjg_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.BatchOrderInfo_Wtjg_get(swigCPtr);
      return ret;
    } 
  }

  public long Ddlx {
    set {
      itpdkPINVOKE.BatchOrderInfo_Ddlx_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.BatchOrderInfo_Ddlx_get(swigCPtr);
      return ret;
    } 
  }

  public string Gdh {
    set {
      itpdkPINVOKE.BatchOrderInfo_Gdh_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.BatchOrderInfo_Gdh_get(swigCPtr);
      return ret;
    } 
  }

  public BatchOrderInfo() : this(itpdkPINVOKE.new_BatchOrderInfo(), true) {
  }

}

}
