/*
 * Wraps a native CQCVDReqQrySequencedTickMDField whose fields are read and written in place
 * through pelbelixPINVOKE; the wrapper keeps no managed copies. swigCPtr and swigCMemOwn together
 * decide what disposal does. Owned memory is deleted once, borrowed memory is only forgotten, and
 * swigRelease hands owned memory to the caller without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqQrySequencedTickMDField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef records this wrapper as the pointer's owner object, and cMemoryOwn decides
  /// whether Dispose(bool) will later delete it.
  /// </summary>
  internal CQCVDReqQrySequencedTickMDField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqQrySequencedTickMDField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The returned HandleRef keeps the original pointer, while obj is left zeroed. The caller then
  /// holds the only reference that can free the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQrySequencedTickMDField obj) {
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

  ~CQCVDReqQrySequencedTickMDField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The outer check skips wrappers that are already zeroed. The inner check skips the delete for
    // borrowed memory but still zeroes the handle, so the wrapper stops pointing at it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQrySequencedTickMDField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_SecurityID_get(swigCPtr);
    } 
  }

  public int QueryMainSeq {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_QueryMainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_QueryMainSeq_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Long-typed, so the full 64-bit value reaches the native setter. The wrapper forwards it as is,
  /// whichever of the two named meanings is meant.
  /// </summary>
  public long Query_Begin_SubSeq_OR_BizIndex {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_Query_Begin_SubSeq_OR_BizIndex_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_Query_Begin_SubSeq_OR_BizIndex_get(swigCPtr);
    } 
  }

  public int MaxResultCount {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_MaxResultCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_MaxResultCount_get(swigCPtr);
    } 
  }

  public string AdditionData {
    set {
      pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_AdditionData_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySequencedTickMDField_AdditionData_get(swigCPtr);
    } 
  }

  public CQCVDReqQrySequencedTickMDField() : this(pelbelixPINVOKE.new_CQCVDReqQrySequencedTickMDField(), true) {
  }

}

}
