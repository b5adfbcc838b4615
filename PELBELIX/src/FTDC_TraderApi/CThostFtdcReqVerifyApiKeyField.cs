/*
 * Wraps a native API-key verification request with the same ownership and disposal scheme as the
 * login request wrapper. The public constructor allocates and owns a native instance, disposal
 * deletes it only when owned, and swigRelease hands the pointer out after dropping ownership. The
 * two properties read and write the native fields through thosttraderapiPINVOKE using the held
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

  public class CThostFtdcReqVerifyApiKeyField : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CThostFtdcReqVerifyApiKeyField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CThostFtdcReqVerifyApiKeyField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws unless this wrapper owns its memory; clearing the flag first makes Dispose zero the
    /// handle without deleting it.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcReqVerifyApiKeyField obj) {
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

    ~CThostFtdcReqVerifyApiKeyField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means already disposed or released, so repeated calls do nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            thosttraderapiPINVOKE.delete_CThostFtdcReqVerifyApiKeyField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Set independently of ApiHandshakeData; no code here keeps the two in step.
    /// </summary>
    public int ApiHandshakeDataLen {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqVerifyApiKeyField_ApiHandshakeDataLen_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqVerifyApiKeyField_ApiHandshakeDataLen_set(swigCPtr, value);
      } 
    }

    public string ApiHandshakeData {
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqVerifyApiKeyField_ApiHandshakeData_get(swigCPtr);
      } 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqVerifyApiKeyField_ApiHandshakeData_set(swigCPtr, value);
      } 
    }

    public CThostFtdcReqVerifyApiKeyField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqVerifyApiKeyField(), true) {
    }

  }

}
