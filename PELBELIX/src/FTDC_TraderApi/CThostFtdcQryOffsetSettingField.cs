namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native query record of BrokerID, InvestorID, ProductID and a single-character
/// OffsetType, each stored in native memory and reached through native getter and setter calls. The
/// wrapper's handle and ownership flag are its only managed state. The internal constructor adopts
/// an existing pointer, while the public one allocates a fresh record and owns it.
/// </summary>
public class CThostFtdcQryOffsetSettingField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryOffsetSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryOffsetSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its record, because there is no ownership to give away; a
  /// null wrapper yields a zero pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryOffsetSettingField obj) {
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
  /// Runs only if no Dispose call suppressed finalization, and still deletes an owned native
  /// record.
  /// </summary>
  ~CThostFtdcQryOffsetSettingField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryOffsetSettingField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, so a disposed wrapper never hands its
        // old pointer back out through getCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_InvestorID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_ProductID_get(swigCPtr);
    } 
  }

  public char OffsetType {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_OffsetType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryOffsetSettingField_OffsetType_get(swigCPtr);
    } 
  }

  public CThostFtdcQryOffsetSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryOffsetSettingField(), true) {
  }

}
}
