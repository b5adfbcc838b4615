/*
 * Exposes the fields of a native customer-verification record as properties. Each access calls
 * thosttraderapiPINVOKE with the stored pointer. The ownership flag decides whether Dispose or the
 * finalizer sends the pointer to the delete call. The pointer is zeroed after the first disposal
 * in every case.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcVerifyCustInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, this wrapper never deletes it.
  /// </summary>
  internal CThostFtdcVerifyCustInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcVerifyCustInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException if the record is not owned. Otherwise ownership moves to the
  /// caller, and the wrapper is left holding a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcVerifyCustInfoField obj) {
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

  ~CThostFtdcVerifyCustInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The instance lock and the zero check together keep the delete to a single call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcVerifyCustInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_CustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_CustomerName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char rather than a string, like CustType below. Each read and write goes straight to
  /// the native field.
  /// </summary>
  public char IdCardType {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdentifiedCardNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_IdentifiedCardNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_IdentifiedCardNo_get(swigCPtr);
    } 
  }

  public char CustType {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_CustType_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_CustType_get(swigCPtr);
    } 
  }

  public string LongCustomerName {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_LongCustomerName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyCustInfoField_LongCustomerName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes ownership of a freshly created native record.
  /// </summary>
  public CThostFtdcVerifyCustInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcVerifyCustInfoField(), true) {
  }

}

}
