/*
 * Wraps one native conditional-order action record behind a managed object. The object holds only
 * a handle to native memory, and every property get or set goes through pelbelixPINVOKE with that
 * handle, so no field value is cached on the managed side. Ownership decides cleanup. An instance
 * built by the public constructor owns its native record and frees it through Dispose or the
 * finalizer. One built from an existing pointer with cMemoryOwn false leaves freeing to whoever
 * owns that pointer. swigRelease hands an owned pointer to other code and leaves this wrapper
 * empty.
 */
namespace PELBELIX {

using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDCondOrderActionField : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive until a native call using it returns; after disposal it holds a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record; it is cleared before deletion or on
  /// release, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only views memory owned elsewhere, and Dispose never deletes
  /// it.
  /// </summary>
  internal CQCVDCondOrderActionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null wrapper instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDCondOrderActionField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. For an owned wrapper the handle is saved and the flag cleared first,
  /// so the following Dispose skips deletion and only zeroes the handle; the saved handle is then
  /// returned and the wrapper is left empty. An unowned wrapper throws, and null yields a zero
  /// handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDCondOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native record when an owning wrapper is collected without Dispose having been
  /// called.
  /// </summary>
  ~CQCVDCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record has been handled here, the finalizer has nothing left to do, so suppressing
    // it avoids a second pass.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps a Dispose call and the finalizer, or two Dispose calls, from both passing the
    // checks and deleting the same record. Trace: the first call sees a nonzero handle and the
    // flag true, deletes the record and zeroes the handle; a second call sees the zero handle and
    // does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCondOrderActionField(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the record, so a disposed
        // wrapper passes a zero handle from then on.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native field on every access. Setting a value changes the
  /// native record at once, and reading twice makes two native calls.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CondOrderRef is an int here, while CQCVDConditionOrderField declares a property of the same
  /// name as a string, so copying between the two needs an explicit conversion.
  /// </summary>
  public int CondOrderRef {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionFlag {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No length or null check is made here; the string goes to pelbelixPINVOKE as given.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public int CancelCondOrderID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_CancelCondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCondOrderActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ActionDate and ActionTime are plain strings; no date parsing or format check happens in this
  /// class.
  /// </summary>
  public string ActionDate {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ActionFrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCondOrderActionField_ActionSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string StrInfo {
    set {
      pelbelixPINVOKE.CQCVDCondOrderActionField_StrInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCondOrderActionField_StrInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so this wrapper must be disposed, or
  /// finalized, to free it.
  /// </summary>
  public CQCVDCondOrderActionField() : this(pelbelixPINVOKE.new_CQCVDCondOrderActionField(), true) {
  }

}

}
