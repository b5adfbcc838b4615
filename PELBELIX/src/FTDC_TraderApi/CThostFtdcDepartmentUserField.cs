/*
 * Wraps a native record linking a broker and trading-center user ID to an investor range code and
 * an investor ID. All four fields live in the native struct and are read or written through it on
 * each access. An owning wrapper, built by the public constructor, deletes the struct on Dispose
 * or finalization, while one built from an existing pointer without ownership never frees it.
 * swigRelease lets the caller take ownership over, leaving this wrapper with a zeroed handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/**
资产管理业务用户与交易中心交易用户关系
*/
public class CThostFtdcDepartmentUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcDepartmentUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcDepartmentUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcDepartmentUserField obj) {
    // A null wrapper yields a zero handle rather than an exception, while a non-owning one throws
    // before anything is changed.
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

  ~CThostFtdcDepartmentUserField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcDepartmentUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { set {
      thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_BrokerID_get(swigCPtr);
      return ret;
  } 
}


	//经纪公司代码


  public string UserID { set {
      thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_UserID_get(swigCPtr);
      return ret;
  } 
}


	//交易中心用户代码


  public char InvestorRange { set {
      // InvestorRange crosses into native code as a single char, not a string like the other
      // fields here.
      thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_InvestorRange_get(swigCPtr);
      return ret;
  } 
}


	//投资者范围


  public string InvestorID { set {
      thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcDepartmentUserField_InvestorID_get(swigCPtr);
      return ret;
  } 
}


	//投资者代码


  public CThostFtdcDepartmentUserField() : this(thosttraderapiPINVOKE.new_CThostFtdcDepartmentUserField(), true) {
  }

}

}
