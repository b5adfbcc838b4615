/*
 * Wraps a handle to an unmanaged user record with ID, name, type, active state and login limit.
 * Every property forwards to pelbelixPINVOKE on each access, and the ownership flag controls
 * whether disposal deletes the record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUserField : IDisposable {
  /// <summary>
  /// Address of the record, paired with this wrapper in a HandleRef so the wrapper stays reachable
  /// while a call that receives it is running. It becomes zero after disposal or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the record. It is protected, so subclasses can see
  /// it, and disposal or swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDUserField obj) {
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

  ~CQCVDUserField() {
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
          pelbelixPINVOKE.delete_CQCVDUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserField_UserID_get(swigCPtr);
    } 
  }

  public string UserName {
    set {
      pelbelixPINVOKE.CQCVDUserField_UserName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserField_UserName_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDUserField_UserType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserField_UserType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// IsActive and LoginLimit are plain ints, and no range or value check is done on this side.
  /// </summary>
  public int IsActive {
    set {
      pelbelixPINVOKE.CQCVDUserField_IsActive_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserField_IsActive_get(swigCPtr);
    } 
  }

  public int LoginLimit {
    set {
      pelbelixPINVOKE.CQCVDUserField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDUserField_LoginLimit_get(swigCPtr);
    } 
  }

  public CQCVDUserField() : this(pelbelixPINVOKE.new_CQCVDUserField(), true) {
  }

}

}
