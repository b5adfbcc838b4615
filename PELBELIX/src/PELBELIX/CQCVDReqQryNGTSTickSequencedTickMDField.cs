/*
 * Gives managed code a disposable handle on a native CQCVDReqQryNGTSTickSequencedTickMDField. Each
 * property forwards to a matching pelbelixPINVOKE getter or setter through swigCPtr, so the values
 * live only in native memory. Whether disposal deletes that memory depends on swigCMemOwn, which
 * is set at construction and cleared by swigRelease or Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQryNGTSTickSequencedTickMDField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, which keeps the wrapper from being
  /// collected while a P/Invoke call that receives the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQryNGTSTickSequencedTickMDField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null rather than throwing; for example, getCPtr(null).Handle is
  /// IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQryNGTSTickSequencedTickMDField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDReqQryNGTSTickSequencedTickMDField obj) {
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

  ~CQCVDReqQryNGTSTickSequencedTickMDField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization spares a later Dispose(false), which would find a zero handle and do
  /// nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQryNGTSTickSequencedTickMDField(swigCPtr);
        }
        // The handle is zeroed even when the memory is not owned, so after disposal the properties
        // pass IntPtr.Zero to the native accessors.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_SecurityID_get(swigCPtr);
    } 
  }

  public int QueryMainSeq {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_QueryMainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_QueryMainSeq_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Declared long, unlike the int QueryMainSeq, so the setter accepts the full 64-bit range on the
  /// managed side.
  /// </summary>
  public long Query_Begin_SubSeq {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_Query_Begin_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_Query_Begin_SubSeq_get(swigCPtr);
    } 
  }

  public int MaxResultCount {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_MaxResultCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_MaxResultCount_get(swigCPtr);
    } 
  }

  public string AdditionData {
    set {
      pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_AdditionData_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQryNGTSTickSequencedTickMDField_AdditionData_get(swigCPtr);
    } 
  }

  public CQCVDReqQryNGTSTickSequencedTickMDField() : this(pelbelixPINVOKE.new_CQCVDReqQryNGTSTickSequencedTickMDField(), true) {
  }

}

}
