/*
 * Wraps one native comb-leg record held in unmanaged memory behind a HandleRef. Each property
 * reads or writes a single field of that record through a thosttraderapiPINVOKE call on the stored
 * pointer. The public constructor allocates the record and owns it. The internal constructor
 * adopts a pointer from elsewhere, with whatever ownership its caller states. The swigCMemOwn flag
 * decides whether Dispose or the finalizer frees the native record, and swigRelease hands both
 * that ownership and the raw pointer to another owner.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcCombLegField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCombLegField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this as the wrapper makes the HandleRef keep this object reachable for the length of
    // each P/Invoke call, so the finalizer cannot free the record while a call is still using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCombLegField obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCombLegField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose below only zeroes the handle without deleting
      // the record, so the pointer returned stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcCombLegField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCombLegField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_LegID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_LegID_get(swigCPtr);
      return ret;
    } 
  }

  public string LegInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_LegInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public int LegMultiple {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_LegMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_LegMultiple_get(swigCPtr);
      return ret;
    } 
  }

  public int ImplyLevel {
    set {
      thosttraderapiPINVOKE.CThostFtdcCombLegField_ImplyLevel_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCombLegField_ImplyLevel_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcCombLegField() : this(thosttraderapiPINVOKE.new_CThostFtdcCombLegField(), true) {
  }

}

}
