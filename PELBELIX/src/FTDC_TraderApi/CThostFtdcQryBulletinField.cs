/*
 * Wraps a native query record that carries an exchange ID, two integer fields, a news type string
 * and a single-character urgency code. Each property goes to native code on every read or write.
 * The wrapper's pointer and ownership flag together decide whether disposal deletes the record.
 * After Dispose or swigRelease, the pointer is zero for the rest of the wrapper's life.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryBulletinField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryBulletinField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryBulletinField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryBulletinField obj) {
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

  ~CThostFtdcQryBulletinField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper stops two concurrent Dispose calls from both passing the pointer
    // check and deleting the record twice.
    lock(this) {
      // A zero handle means the record is already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryBulletinField(swigCPtr);
        }
        // The pointer is zeroed whether or not the record was owned, so any later property call on
        // this wrapper passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBulletinField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBulletinField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain 32-bit integers are passed to and from native code with no range check on this side.
  /// </summary>
  public int BulletinID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBulletinField_BulletinID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryBulletinField_BulletinID_get(swigCPtr);
      return ret;
    } 
  }

  public int SequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBulletinField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryBulletinField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string NewsType {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBulletinField_NewsType_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryBulletinField_NewsType_get(swigCPtr);
      return ret;
    } 
  }

  public char NewsUrgency {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryBulletinField_NewsUrgency_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryBulletinField_NewsUrgency_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryBulletinField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryBulletinField(), true) {
  }

}

}
