/*
 * Wraps a native record holding one integer, IdentityID, whose value lives only in the native
 * struct. The wrapper either owns that struct, when built by the public constructor, or merely
 * points at it, and the locked Dispose(bool) deletes it only in the owning case.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/**
SPBM汇率标识
*/
public class CThostFtdcCurrTransferIdentityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCurrTransferIdentityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCurrTransferIdentityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCurrTransferIdentityField obj) {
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

  ~CThostFtdcCurrTransferIdentityField() {
    // Reached only when Dispose was not called first, since Dispose suppresses finalization; it
    // frees owned native memory at collection time.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a nonzero handle
    // and deleting the struct twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCurrTransferIdentityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses into native code, so a read after another holder of the same pointer
  /// writes sees the new value.
  /// </summary>
  public int IdentityID { set {
      thosttraderapiPINVOKE.CThostFtdcCurrTransferIdentityField_IdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCurrTransferIdentityField_IdentityID_get(swigCPtr);
      return ret;
  } 
}


          public CThostFtdcCurrTransferIdentityField() : this(thosttraderapiPINVOKE.new_CThostFtdcCurrTransferIdentityField(), true) {
  }

}

}
