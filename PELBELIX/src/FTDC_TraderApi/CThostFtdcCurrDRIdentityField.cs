/*
 * Wraps a native record holding one integer, DRIdentityID, which is read and written in the native
 * struct on each access. Lifetime works through the owning flag and the locked Dispose(bool),
 * which deletes the struct only when this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/**
SPBM汇率标识
*/
public class CThostFtdcCurrDRIdentityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCurrDRIdentityField(IntPtr cPtr, bool cMemoryOwn) {
    // True means this wrapper deletes the native struct on Dispose; false means it only views
    // memory owned elsewhere.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCurrDRIdentityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCurrDRIdentityField obj) {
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

  ~CThostFtdcCurrDRIdentityField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose stops the finalizer from repeating the
    // cleanup later.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCurrDRIdentityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int DRIdentityID { set {
      thosttraderapiPINVOKE.CThostFtdcCurrDRIdentityField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcCurrDRIdentityField_DRIdentityID_get(swigCPtr);
      return ret;
  } 
}


          /// <summary>
          /// Passing true makes the new wrapper the owner of the struct that the native call
          /// allocates, so disposing it frees that struct.
          /// </summary>
          public CThostFtdcCurrDRIdentityField() : this(thosttraderapiPINVOKE.new_CThostFtdcCurrDRIdentityField(), true) {
  }

}

}
