/*
 * Wraps a native trade-query record so managed code can fill in its filter fields and pass it to
 * native code. The wrapper holds a handle to native memory and a flag that says whether this
 * wrapper must free that memory. Every property getter and setter forwards straight to a
 * pelbelixPINVOKE accessor on the handle, so no managed copy of any field exists. The public
 * constructor allocates a new native record and owns it, and the internal constructor adopts an
 * existing pointer. Dispose or the finalizer frees the record only while ownership is held.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionQryTradeField : IDisposable {
    /// <summary>
    /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
    /// native call that receives it, and the handle becomes zero once the wrapper is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for deleting the native record. It is cleared before
    /// the delete and by swigRelease, so the record is freed at most once by this wrapper.
    /// </summary>
    protected bool swigCMemOwn;

    internal CQCVDOptionQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native code. A null argument maps to a zero handle
    /// instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(CQCVDOptionQryTradeField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership of the native record to the caller. For an owned object the handle is saved,
    /// the flag is cleared, and then Dispose runs; Dispose now skips the delete and only zeroes
    /// this wrapper's handle, so the returned handle still points at live memory. A non-owning
    /// wrapper throws here, and null yields a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionQryTradeField obj) {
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

    ~CQCVDOptionQryTradeField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serialises an explicit Dispose against another thread. The zero-handle check
      // makes repeat calls no-ops: a second Dispose finds Handle zero and returns without touching
      // native memory.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a later call cannot delete the same
            // record twice.
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionQryTradeField(swigCPtr);
          }
          // The handle is zeroed even when this wrapper is not the owner, so it stops referring to
          // memory that another owner may free. After this point the accessors pass a zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string InvestorID {
      set {
        // Each accessor reads or writes the native record at call time, so a value set here is
        // what native code sees and there is no managed copy to keep in sync.
        pelbelixPINVOKE.CQCVDOptionQryTradeField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    public string SecurityID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_SecurityID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_SecurityID_get(swigCPtr);
        return ret;
      } 
    }

    public char ExchangeID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public char MarketID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_MarketID_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_MarketID_get(swigCPtr);
        return ret;
      } 
    }

    public string ShareholderID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_ShareholderID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_ShareholderID_get(swigCPtr);
        return ret;
      } 
    }

    public string TradeID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeID_get(swigCPtr);
        return ret;
      } 
    }

    public string TradeTimeStart {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeTimeStart_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeTimeStart_get(swigCPtr);
        return ret;
      } 
    }

    public string TradeTimeEnd {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeTimeEnd_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_TradeTimeEnd_get(swigCPtr);
        return ret;
      } 
    }

    public string BusinessUnitID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_BusinessUnitID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_BusinessUnitID_get(swigCPtr);
        return ret;
      } 
    }

    public char OrderType {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_OrderType_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_OrderType_get(swigCPtr);
        return ret;
      } 
    }

    public int PageCount {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_PageCount_set(swigCPtr, value);
      } 
      get {
        int ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_PageCount_get(swigCPtr);
        return ret;
      } 
    }

    public int PageLocate {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradeField_PageLocate_set(swigCPtr, value);
      } 
      get {
        int ret = pelbelixPINVOKE.CQCVDOptionQryTradeField_PageLocate_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record and passes true, so this wrapper owns it and deletes it on
    /// Dispose or finalization.
    /// </summary>
    public CQCVDOptionQryTradeField() : this(pelbelixPINVOKE.new_CQCVDOptionQryTradeField(), true) {
    }

  }

}
