/*
 * Wraps a natively allocated record that pairs an A-side security with an H-side security, each
 * with its own code and exchange name, plus a shared short name and paging counters. The managed
 * object holds only a handle, and every property get or set is a call into pelbelixPINVOKE on that
 * handle, so no field value is cached in managed memory. The ownership flag decides whether
 * disposal deletes the native record. Disposal then resets the handle to zero.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// 指数关联证券信息
  /// </summary>
  public class CQCVDAHRelatedSecuritiesField : IDisposable {
    /// <summary>
    /// HandleRef pairs the native address with this wrapper, so the wrapper cannot be collected
    /// while a native call that received the handle is still running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When false, disposal only drops the handle and leaves the native record alone; swigRelease
    /// clears it to hand the record to another owner.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an address supplied by other code; passing cMemoryOwn as false gives a view that never
    /// deletes the record.
    /// </summary>
    internal CQCVDAHRelatedSecuritiesField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass an absent record to native code
    /// without their own null check.
    /// </summary>
    internal static HandleRef getCPtr(CQCVDAHRelatedSecuritiesField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Ownership moves out: the flag is cleared before Dispose, so Dispose only zeroes this
    /// wrapper's handle without deleting, and the saved handle still points at the live record. A
    /// non-owning wrapper throws because it has nothing to give up.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDAHRelatedSecuritiesField obj) {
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
    /// Runs only for wrappers that were never disposed explicitly; an owned record is still deleted
    /// on this path.
    /// </summary>
    ~CQCVDAHRelatedSecuritiesField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock plus the nonzero check turn a second Dispose, or a finalizer run after Dispose,
    /// into a no-op. Clearing the flag before the delete call keeps this wrapper from deleting the
    /// record twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDAHRelatedSecuritiesField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// 交易所
    /// </summary>
    public char ExchangeIDA {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeIDA_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeIDA_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 证券代码A
    /// </summary>
    public string SecurityIDA {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityIDA_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityIDA_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 交易所名称
    /// </summary>
    public string ExchangeNameA {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeNameA_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeNameA_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 证券代码H
    /// </summary>
    public string SecurityIDH {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityIDH_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityIDH_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 交易所名称
    /// </summary>
    public string ExchangeNameH {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeNameH_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_ExchangeNameH_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 证券简称
    /// </summary>
    public string SecurityName {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityName_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_SecurityName_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 当前页码
    /// </summary>
    public int PageLocate {
      // The paging counters are plain ints passed through unchanged; no range check ties
      // PageLocate to PageTotal here.
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_PageLocate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_PageLocate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总页数
    /// </summary>
    public int PageTotal {
      set {
        pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_PageTotal_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAHRelatedSecuritiesField_PageTotal_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// Allocates a fresh native record and claims ownership, so Dispose or the finalizer deletes it
    /// later.
    /// </summary>
    public CQCVDAHRelatedSecuritiesField() : this(pelbelixPINVOKE.new_CQCVDAHRelatedSecuritiesField(), true) {
    }

  }
}
