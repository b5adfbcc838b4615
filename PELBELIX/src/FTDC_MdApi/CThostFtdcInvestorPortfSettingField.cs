/*
 * Lets .NET code hold and edit an unmanaged investor portfolio setting object: IDs, a char hedge
 * flag and an int UsePortf value, with each property forwarding to thostmdapiPINVOKE using the
 * stored handle. The wrapper owns the object only when it is created by its public constructor or
 * adopted with cMemoryOwn true, and Dispose(bool) deletes the object only in that case.
 */
namespace FTDC_MdApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfSettingField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef is tied to this instance, so the instance stays alive during interop calls that
  /// take the handle.
  /// </summary>
  internal CThostFtdcInvestorPortfSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPortfSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorPortfSettingField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      // The returned handle is now the caller's to delete; this wrapper no longer refers to it.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInvestorPortfSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so the body is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorPortfSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_HedgeFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UsePortf is a plain int here; the wrapper attaches no meaning to particular values.
  /// </summary>
  public int UsePortf {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_UsePortf_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfSettingField_UsePortf_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: disposing this wrapper deletes the new unmanaged object.
  /// </summary>
  public CThostFtdcInvestorPortfSettingField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorPortfSettingField(), true) {
  }

}

}
