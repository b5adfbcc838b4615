/*
 * Wraps a native input-offset-setting record in a managed object whose properties read and write
 * the native fields through thostmdapiPINVOKE, so no field value is stored on the managed side.
 * The wrapper holds a handle plus an ownership flag. The public constructor allocates and owns a
 * new record, while the internal one adopts a pointer with whatever ownership its caller states.
 * Dispose, the finalizer and swigRelease all end in Dispose(bool), which deletes the record only
 * when owned and then zeroes the handle; after that the properties pass a zero handle to the
 * native calls.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInputOffsetSettingField : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef tied to this object keeps the wrapper reachable for the
  /// length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is cleared
  /// before deletion or release, so the same object cannot delete the record twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInputOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputOffsetSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record to the caller. The flag is cleared first, so the following Dispose only
  /// zeroes this wrapper's handle without deleting, while the saved copy keeps the address. An
  /// owned object therefore returns its pointer and is left empty; an unowned one throws, and null
  /// gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInputOffsetSettingField obj) {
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

  ~CThostFtdcInputOffsetSettingField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and explicit calls from running this block at once, and the
    // zero-handle test turns every later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInputOffsetSettingField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingInstrID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_UnderlyingInstrID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_UnderlyingInstrID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetType {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_OffsetType_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int IsOffset {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_IsOffset_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_IsOffset_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcInputOffsetSettingField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with a freshly allocated native record and ownership set to
  /// true, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcInputOffsetSettingField() : this(thostmdapiPINVOKE.new_CThostFtdcInputOffsetSettingField(), true) {
  }

}

}
