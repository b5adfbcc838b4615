/*
 * Wraps a native record with exchange, broker and investor identifier strings, a char HedgeFlag
 * and an int UsePortf. Every property get and set is relayed to thosttraderapiPINVOKE with the
 * stored handle. Dispose, the finalizer and swigRelease share the handle and the ownership flag,
 * so an owned native object is deleted only once.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfSettingField : IDisposable {
  /// <summary>
  /// Holds this wrapper inside the HandleRef so the garbage collector keeps it alive for the length
  /// of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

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
    // After the native object has been freed explicitly, the finalizer no longer needs to run for
    // this instance.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorPortfSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UsePortf is stored as an int with no range check here, so any int value reaches native code
  /// unchanged.
  /// </summary>
  public int UsePortf {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_UsePortf_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfSettingField_UsePortf_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_CThostFtdcInvestorPortfSettingField and takes ownership, so each new
  /// instance has its own native object.
  /// </summary>
  public CThostFtdcInvestorPortfSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorPortfSettingField(), true) {
  }

}

}
