/*
 * Exposes a native user record to C# code through string, char and int properties. Each property
 * reads or writes the record directly through pelbelixPINVOKE with the stored handle, so values
 * live only on the native side. Lifetime hinges on two fields: the handle, which is zeroed once
 * disposed or released, and the ownership flag, which decides whether Dispose(bool) deletes the
 * record. swigRelease clears ownership before disposing, so the caller receives a live pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionUserField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, keeping the wrapper alive during each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers can read or change whether disposal deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Records ownership before wrapping the pointer; with cMemoryOwn false, Dispose only zeroes the
  /// handle and leaves the record intact.
  /// </summary>
  internal CQCVDOptionUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned wrapper over pointer P returns P and leaves both the handle and the flag
  /// empty, so a later Dispose does nothing. Calling it again on the same wrapper throws, because
  /// ownership is already gone.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionUserField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership here is what stops Dispose from freeing the record being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned record that was never disposed; a wrapper over borrowed memory only drops its
  /// handle.
  /// </summary>
  ~CQCVDOptionUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after cleanup succeeds, so the finalizer cannot repeat the work.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Skips everything once the handle is zero, which makes Dispose, the finalizer and
      // swigRelease safe to combine in any order.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionUserField(swigCPtr);
        }
        // Replaces the handle with a zero one that also drops the reference back to this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are converted on every get and set; no length is checked here, so any limit is left to
  /// the native field.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_TradingDay_get(swigCPtr);
      return ret;
    }
  } 

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_UserID_get(swigCPtr);
      return ret;
    }
  } 

  public string UserName {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_UserName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_UserName_get(swigCPtr);
      return ret;
    }
  } 

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionUserField_UserType_get(swigCPtr);
      return ret;
    }
  } 

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_DepartmentID_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Limits and counts are plain ints passed through unchanged; negative or zero values are not
  /// rejected by this class.
  /// </summary>
  public int LoginLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_LoginLimit_get(swigCPtr);
      return ret;
    }
  } 

  public int PasswordFailLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_PasswordFailLimit_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_PasswordFailLimit_get(swigCPtr);
      return ret;
    }
  } 

  public char Status {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Status_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionUserField_Status_get(swigCPtr);
      return ret;
    }
  } 

  public string Contacter {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Contacter_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Contacter_get(swigCPtr);
      return ret;
    }
  } 

  public string Fax {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Fax_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Fax_get(swigCPtr);
      return ret;
    }
  } 

  public string Telephone {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Telephone_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Telephone_get(swigCPtr);
      return ret;
    }
  } 

  public string Email {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Email_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Email_get(swigCPtr);
      return ret;
    }
  } 

  public string Address {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Address_get(swigCPtr);
      return ret;
    }
  } 

  public string ZipCode {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_ZipCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_ZipCode_get(swigCPtr);
      return ret;
    }
  } 

  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_OpenDate_get(swigCPtr);
      return ret;
    }
  } 

  public string CloseDate {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_CloseDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_CloseDate_get(swigCPtr);
      return ret;
    }
  } 

  public int OrderInsertCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_OrderInsertCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public int OrderActionCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_OrderActionCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public int SSEOrderInsertCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_SSEOrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_SSEOrderInsertCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public int SSEOrderActionCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_SSEOrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_SSEOrderActionCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public int SZSEOrderInsertCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_SZSEOrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_SZSEOrderInsertCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public int SZSEOrderActionCommFlux {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_SZSEOrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_SZSEOrderActionCommFlux_get(swigCPtr);
      return ret;
    }
  } 

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_Mobile_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Single-character mode and status fields pass through as given, with no validation of the
  /// character here.
  /// </summary>
  public char PasswordEncodeMode {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_PasswordEncodeMode_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionUserField_PasswordEncodeMode_get(swigCPtr);
      return ret;
    }
  } 

  public int PasswordUpdatePeriod {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_PasswordUpdatePeriod_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_PasswordUpdatePeriod_get(swigCPtr);
      return ret;
    }
  } 

  public int PasswordRemainDays {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_PasswordRemainDays_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_PasswordRemainDays_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Exposed as an int rather than a bool, so callers receive the native number unchanged.
  /// </summary>
  public int NeedUpdatePassword {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionUserField_NeedUpdatePassword_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Read and written as an ordinary string through the same accessor path as every other field.
  /// </summary>
  public string UserPassword {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_UserPassword_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_UserPassword_get(swigCPtr);
      return ret;
    }
  } 

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionUserField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionUserField_ServerID_get(swigCPtr);
      return ret;
    }
  } 

  /// <summary>
  /// Allocates and owns a new native user record; dispose it to free the record deterministically.
  /// </summary>
  public CQCVDOptionUserField() : this(pelbelixPINVOKE.new_CQCVDOptionUserField(), true) {
  }

}

}
