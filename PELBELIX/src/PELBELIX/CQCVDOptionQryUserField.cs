/*
 * Wraps a native user-query record with a user identifier string and a single-character user type.
 * Accessors forward to pelbelixPINVOKE on the held handle, and Dispose deletes the record only if
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionQryUserField : IDisposable {
    /// <summary>
    /// Handle to the native record. It is zeroed on Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CQCVDOptionQryUserField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDOptionQryUserField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases ownership to the caller. The flag is cleared before Dispose, so the native record
    /// survives and its handle is returned. A non-owning wrapper throws.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionQryUserField obj) {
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

    ~CQCVDOptionQryUserField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Dispose is a no-op once the handle is zero, and it deletes only while the record is owned.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionQryUserField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string UserID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryUserField_UserID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryUserField_UserID_get(swigCPtr);
        return ret;
      } 
    }

    public char UserType {
      set {
        pelbelixPINVOKE.CQCVDOptionQryUserField_UserType_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryUserField_UserType_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a native record that this wrapper owns.
    /// </summary>
    public CQCVDOptionQryUserField() : this(pelbelixPINVOKE.new_CQCVDOptionQryUserField(), true) {
    }

  }

}
