/*
 * Wraps a native query record with three string fields: a product group and two combined products.
 * Each is read and written through thosttraderapiPINVOKE against the held pointer, with nothing
 * cached. Construction decides ownership, and that flag alone decides whether disposal deletes the
 * native record or just detaches from it. swigRelease passes ownership out by clearing the flag
 * before disposing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRCAMSInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRCAMSInterParameterField obj) {
    // Static, so it can accept a null wrapper. It lends the pointer and leaves ownership where it
    // is.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSInterParameterField obj) {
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

  ~CThostFtdcQryRCAMSInterParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete call, so a later pass through this code cannot
          // free the record again.
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSInterParameterField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, which marks the wrapper as detached.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProduct1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_CombProduct1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_CombProduct1_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProduct2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_CombProduct2_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSInterParameterField_CombProduct2_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryRCAMSInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSInterParameterField(), true) {
  }

}

}
