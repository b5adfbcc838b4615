/*
 * Wraps a native bank record that holds identifiers, a name and an active flag. Reads and writes
 * go through thosttraderapiPINVOKE on each property access. Dispose(bool) deletes the struct only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTransferBankField : IDisposable {
  /// <summary>
  /// Works together with swigCMemOwn: the pointer says which struct this is, and the flag says
  /// whether this object frees it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcTransferBankField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTransferBankField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper with pointer P: it returns P, clears the flag, and Dispose then
  /// sets the pointer to zero without deleting. The caller now holds the only live reference to the
  /// struct.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTransferBankField obj) {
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

  ~CThostFtdcTransferBankField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call, or the finalizer after swigRelease, finds a zero pointer and returns without
  /// touching native memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcTransferBankField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BankID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankBrchID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankBrchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankBrchID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankName {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTransferBankField_BankName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int flag rather than a bool; any value is passed through unchanged.
  /// </summary>
  public int IsActive {
    set {
      thosttraderapiPINVOKE.CThostFtdcTransferBankField_IsActive_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcTransferBankField_IsActive_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcTransferBankField() : this(thosttraderapiPINVOKE.new_CThostFtdcTransferBankField(), true) {
  }

}

}
