/*
 * Wraps a native record of six fields: investor, security, shareholder and business unit
 * identifiers as strings, plus exchange and market as single characters. Every property forwards
 * to a pelbelixPINVOKE accessor using swigCPtr, so the values live only in native memory.
 * Ownership follows swigCMemOwn: the public constructor sets it, the internal constructor takes it
 * from its caller, and swigRelease or Dispose clears it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
 
public class CQCVDQryPledgePositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryPledgePositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPledgePositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPledgePositionField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path and deletes an owned native record.
  /// </summary>
  ~CQCVDQryPledgePositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper so two concurrent calls cannot both see a nonzero handle and delete twice.
  /// After the first call the handle is zero, and later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPledgePositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters read the native field on every access, so a value set through another wrapper of the
  /// same pointer shows up here too.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryPledgePositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryPledgePositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryPledgePositionField() : this(pelbelixPINVOKE.new_CQCVDQryPledgePositionField(), true) {
  }

}

}
