/*
 * Presents an unmanaged investor info-count setting object as a disposable .NET class. The
 * instance keeps a pointer handle and an ownership flag, and every property forwards one field
 * read or write through thostmdapiPINVOKE using that handle, with no copy kept on the managed
 * side. Dispose, the finalizer and swigRelease all end in Dispose(bool), which calls the delete
 * routine only while the flag is set and then zeros the handle.
 */
namespace FTDC_MdApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorInfoCntSettingField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the unmanaged object; it is cleared before the delete so the
  /// delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn false the wrapper only borrows it, and disposal
  /// leaves it alone.
  /// </summary>
  internal CThostFtdcInvestorInfoCntSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorInfoCntSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. An owning wrapper returns its handle, clears the flag so the
  /// Dispose below skips the delete, and ends with a zero handle; a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorInfoCntSettingField obj) {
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

  ~CThostFtdcInvestorInfoCntSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the check, delete and reset one step, so a repeated or concurrent Dispose sees
    // a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorInfoCntSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_ProductID_get(swigCPtr);
    } 
  }

  public int IsCalInfoComm {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsCalInfoComm_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsCalInfoComm_get(swigCPtr);
    } 
  }

  public int IsLimitInfoMax {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsLimitInfoMax_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_IsLimitInfoMax_get(swigCPtr);
    } 
  }

  public int InfoMaxLimit {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InfoMaxLimit_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCntSettingField_InfoMaxLimit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new unmanaged object and owns it.
  /// </summary>
  public CThostFtdcInvestorInfoCntSettingField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorInfoCntSettingField(), true) {
  }

}

}
