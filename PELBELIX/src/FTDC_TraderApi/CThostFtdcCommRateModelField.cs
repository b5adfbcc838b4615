/*
 * Wraps a native broker commission-rate-template record so managed code can read and write its
 * broker ID, template ID and template name. Each instance holds a handle to the native struct and
 * a flag saying whether this wrapper must free it. The public constructor allocates and owns a
 * struct, while the internal one adopts an existing pointer. Accessors pass the handle straight to
 * native getters and setters, so no field value is cached here.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/**
经纪公司手续费率模板
*/
public class CThostFtdcCommRateModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcCommRateModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcCommRateModelField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcCommRateModelField obj) {
    if (obj != null) {
      // Handing off a pointer this wrapper does not own would give the struct two owners that
      // could both free it, so the release is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose only zeroes the handle and leaves the
      // native struct alive for the caller that now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcCommRateModelField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcCommRateModelField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { set {
      thosttraderapiPINVOKE.CThostFtdcCommRateModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCommRateModelField_BrokerID_get(swigCPtr);
      return ret;
  } 
}


	//经纪公司手续费率模板代码


  public string CommModelID { set {
      thosttraderapiPINVOKE.CThostFtdcCommRateModelField_CommModelID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCommRateModelField_CommModelID_get(swigCPtr);
      return ret;
  } 
}


	//模板名称


  public string CommModelName { set {
      thosttraderapiPINVOKE.CThostFtdcCommRateModelField_CommModelName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcCommRateModelField_CommModelName_get(swigCPtr);
      return ret;
  } 
}


  public CThostFtdcCommRateModelField() : this(thosttraderapiPINVOKE.new_CThostFtdcCommRateModelField(), true) {
  }

}

}
