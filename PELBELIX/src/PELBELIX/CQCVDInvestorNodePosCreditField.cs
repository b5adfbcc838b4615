/*
 * Wraps a native record with an ExchangeID character and a NodeID string, both read and written
 * through pelbelixPINVOKE using the stored handle. The ownership flag set at construction decides
 * whether Dispose or the finalizer deletes the record. swigRelease gives an owned record away
 * instead of deleting it.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInvestorNodePosCreditField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInvestorNodePosCreditField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInvestorNodePosCreditField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is read before Dispose zeroes the handle, and the flag is cleared first so the
  /// record is not deleted. A borrowed record makes the call throw.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorNodePosCreditField obj) {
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

  ~CQCVDInvestorNodePosCreditField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After the first call the handle is IntPtr.Zero, so repeated calls and a later finalizer do
  /// nothing. The lock keeps two threads from both deleting the record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorNodePosCreditField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorNodePosCreditField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorNodePosCreditField_ExchangeID_get(swigCPtr);
    } 
  }

  public string NodeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorNodePosCreditField_NodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorNodePosCreditField_NodeID_get(swigCPtr);
    } 
  }

  public CQCVDInvestorNodePosCreditField() : this(pelbelixPINVOKE.new_CQCVDInvestorNodePosCreditField(), true) {
  }

}

}
