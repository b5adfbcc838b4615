/*
 * Wraps a native instrument-parameter record so managed code can read and write its fields. The
 * wrapper holds only a handle to native memory and an ownership flag. Every property get and set
 * forwards to a matching function on thostmdapiPINVOKE, so no field value is kept on the managed
 * side. Native memory is freed only when the wrapper owns it, through Dispose or the finalizer.
 * swigRelease can hand that ownership to a caller instead.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRULEInstrParameterField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef ties it to this wrapper, so the wrapper stays reachable
  /// while a native call that uses it is running. It is reset to a zero handle once the wrapper is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. False when the memory belongs elsewhere,
  /// in which case disposal only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only if this wrapper should delete
  /// it.
  /// </summary>
  internal CThostFtdcRULEInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRULEInstrParameterField obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: returns the live handle and leaves this wrapper emptied. A null
  /// argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcRULEInstrParameterField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away, so a borrowed one throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting the
      // record. The copy taken above is what the caller receives.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and still deletes owned memory.
  /// </summary>
  ~CThostFtdcRULEInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already done the cleanup, so finalization is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both reaching the delete. The
    // zero-handle check makes repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so no later path deletes the same record again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcRULEInstrParameterField(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed. The properties do not check for this, so
        // all access must come before Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below makes a native call on every use; the value lives only in the native
  /// record.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_InstrumentID_get(swigCPtr);
    } 
  }

  public char InstrumentClass {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_InstrumentClass_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_InstrumentClass_get(swigCPtr);
    } 
  }

  public string StdInstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_StdInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_StdInstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ratio and margin values are doubles passed straight through, with no rounding or range check
  /// in this class.
  /// </summary>
  public double BSpecRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BSpecRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BSpecRatio_get(swigCPtr);
    } 
  }

  public double SSpecRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SSpecRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SSpecRatio_get(swigCPtr);
    } 
  }

  public double BHedgeRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BHedgeRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BHedgeRatio_get(swigCPtr);
    } 
  }

  public double SHedgeRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SHedgeRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SHedgeRatio_get(swigCPtr);
    } 
  }

  public double BAddOnMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BAddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_BAddOnMargin_get(swigCPtr);
    } 
  }

  public double SAddOnMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SAddOnMargin_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_SAddOnMargin_get(swigCPtr);
    } 
  }

  public int CommodityGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcRULEInstrParameterField_CommodityGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public CThostFtdcRULEInstrParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcRULEInstrParameterField(), true) {
  }

}

}
