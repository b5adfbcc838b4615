/*
 * Wraps a native record with an ExchangeID character and a NodeID string, and forwards each get
 * and set to pelbelixPINVOKE with the stored handle. An owned record is deleted once by Dispose or
 * the finalizer, while swigRelease hands it on without deleting it.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInvestorNodePosStockField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInvestorNodePosStockField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInvestorNodePosStockField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed record. Otherwise it clears ownership before Dispose, so the record
  /// survives, and returns the pointer captured before Dispose replaced the handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorNodePosStockField obj) {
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

  ~CQCVDInvestorNodePosStockField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the record only while it is owned, clearing the flag first. It then zeroes the handle,
  /// so a second call or the finalizer finds nothing left to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorNodePosStockField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorNodePosStockField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorNodePosStockField_ExchangeID_get(swigCPtr);
    } 
  }

  public string NodeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorNodePosStockField_NodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorNodePosStockField_NodeID_get(swigCPtr);
    } 
  }

  public CQCVDInvestorNodePosStockField() : this(pelbelixPINVOKE.new_CQCVDInvestorNodePosStockField(), true) {
  }

}

}
