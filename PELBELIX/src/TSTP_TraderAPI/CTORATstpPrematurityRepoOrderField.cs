/*
 * Exposes a native prematurity-repo-order record to managed code, reading and writing each field
 * in place in native memory. The wrapper holds a handle to the native struct and a flag saying
 * whether it must free that struct. Every property getter and setter passes the handle to a
 * TSTPPINVOKE entry point, so no field value is kept on the managed side. Dispose, the finalizer
 * and swigRelease all end in Dispose(bool), which deletes an owned struct at most once and then
 * zeroes the handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPrematurityRepoOrderField : IDisposable {
  /// <summary>
  /// Handle to the native struct. Because it is a HandleRef, it keeps this wrapper reachable for as
  /// long as a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native struct. It is cleared
  /// before the delete, or when ownership is handed away, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, the memory belongs elsewhere, and
  /// Dispose will only forget the pointer without freeing it.
  /// </summary>
  internal CTORATstpPrematurityRepoOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero handle,
  /// which the native side receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPrematurityRepoOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native struct to the caller. The flag is cleared first, so the Dispose
  /// that follows only detaches the wrapper. The returned copy of the handle still points at live
  /// native memory.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPrematurityRepoOrderField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would give away memory this wrapper never owned, so the call
      // is refused with an exception.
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
  /// Finalizer path, for wrappers that were never disposed: an owned native struct is still freed
  /// here.
  /// </summary>
  ~CTORATstpPrematurityRepoOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already freed or detached the native struct, so the finalizer would have
    // nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so that two callers cannot both see a non-zero handle and delete the
    // struct twice.
    lock (this) {
      // A zero handle means the wrapper was already disposed or released. Example: calling Dispose
      // twice on a wrapper made by the public constructor deletes the struct once; the second call
      // finds a zero handle and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPrematurityRepoOrderField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned. A borrowed pointer is simply
        // forgotten and left for its owner to free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property goes to the native struct on every access, with no cached managed copy. Reading
  /// right after a native-side change therefore returns the new value.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_MarketID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string TradeDay {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_TradeDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_TradeDay_get(swigCPtr);
    } 
  }

  public string ExpireDay {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ExpireDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ExpireDay_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityName_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_SecurityType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Direction_get(swigCPtr);
    } 
  }

  public int VolumeTraded {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_VolumeTraded_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Price_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Price_get(swigCPtr);
    } 
  }

  public double Turnover {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Turnover_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_Turnover_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_TradeID_get(swigCPtr);
    } 
  }

  public double RepoTotalMoney {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_RepoTotalMoney_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_RepoTotalMoney_get(swigCPtr);
    } 
  }

  public double InterestAmount {
    set {
      TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_InterestAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPrematurityRepoOrderField_InterestAmount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CTORATstpPrematurityRepoOrderField() : this(TSTPPINVOKE.new_CTORATstpPrematurityRepoOrderField(), true) {
  }

}

}
