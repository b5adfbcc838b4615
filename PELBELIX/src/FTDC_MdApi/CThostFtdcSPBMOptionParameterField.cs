/*
 * Exposes a native option-parameter record to managed code through a HandleRef to native memory.
 * Every property getter or setter forwards to a thostmdapiPINVOKE call on that handle, covering
 * string fields for day, exchange, instrument and product family, one int, and several doubles.
 * The public constructor allocates a record that this object owns; the internal one adopts an
 * existing pointer with the ownership the caller gives. Disposal frees the native memory only when
 * it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSPBMOptionParameterField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose and swigRelease clear this before anything else, so the record is not deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, disposing this wrapper leaves the
  /// record alive.
  /// </summary>
  internal CThostFtdcSPBMOptionParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null argument becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSPBMOptionParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSPBMOptionParameterField obj) {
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
  /// Frees owned native memory when the object is collected without an explicit Dispose.
  /// </summary>
  ~CThostFtdcSPBMOptionParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // With the lock and the zero check together, only the first Dispose finds a non-zero handle
    // and acts; later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPBMOptionParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties pass swigCPtr as it stands, so use them before Dispose, which replaces it with a
  /// zero handle.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_InstrumentID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  public int Cvf {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_Cvf_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_Cvf_get(swigCPtr);
    } 
  }

  public double DownPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_DownPrice_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_DownPrice_get(swigCPtr);
    } 
  }

  public double Delta {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_Delta_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_Delta_get(swigCPtr);
    } 
  }

  public double SlimiDelta {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_SlimiDelta_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_SlimiDelta_get(swigCPtr);
    } 
  }

  public double PreSettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSPBMOptionParameterField_PreSettlementPrice_get(swigCPtr);
    } 
  }

  public CThostFtdcSPBMOptionParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMOptionParameterField(), true) {
  }

}

}
