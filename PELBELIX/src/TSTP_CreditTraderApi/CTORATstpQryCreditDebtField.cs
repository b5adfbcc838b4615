/*
 * Wraps a native record with investor, credit debt, department, business unit and security
 * identifiers, plus single-character codes for debt type, debt status and exchange. Properties are
 * thin TSTPPINVOKE calls on swigCPtr, and ZeroMemory is one more such call on the whole record.
 * The swigCMemOwn flag tells Dispose, the finalizer and swigRelease whether this wrapper is
 * responsible for deleting the record.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCreditDebtField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose merely drops the pointer and leaves the native record for another owner to
  /// free.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryCreditDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCreditDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: a wrapper created with new owns its record. swigRelease clears the flag, Dispose
  /// zeroes the handle without deleting, and the caller receives the original address. A second
  /// call throws because ownership is already gone.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryCreditDebtField obj) {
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

  ~CTORATstpQryCreditDebtField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling this again does nothing, because the first call left the handle zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCreditDebtField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_InvestorID_get(swigCPtr);
    } 
  }

  public string CreditDebtID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtID_get(swigCPtr);
    } 
  }

  public char CreditDebtType {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtType_get(swigCPtr);
    } 
  }

  public char CreditDebtStatus {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_CreditDebtStatus_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_DepartmentID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryCreditDebtField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryCreditDebtField_SecurityID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryCreditDebtField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates the native record and takes ownership, so Dispose deletes it.
  /// </summary>
  public CTORATstpQryCreditDebtField() : this(TSTPPINVOKE.new_CTORATstpQryCreditDebtField(), true) {
  }

}

}
