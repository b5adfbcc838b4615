/*
 * Wraps a native contracted-bank record holding broker ID, bank ID, bank branch ID and bank name,
 * each read or written through the native struct on every access. Ownership follows one rule in
 * every wrapper here: only an instance whose flag is set deletes the struct, and Dispose, the
 * finalizer and swigRelease all funnel through the locked Dispose(bool) so the delete happens at
 * most once.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/**
签约银行
*/
public class CThostFtdcContractBankField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcContractBankField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the garbage collector cannot finalize the
    // wrapper, and free the struct, while a native call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcContractBankField obj) {
    // A null wrapper maps to a zero handle, which reaches native code as a null pointer instead of
    // raising an exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcContractBankField obj) {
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

  ~CThostFtdcContractBankField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only forgets the pointer, because the struct's memory belongs to
        // whoever created it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcContractBankField(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose, including the finalizer's, skip the
        // delete, so the struct is freed at most once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { set {
      thosttraderapiPINVOKE.CThostFtdcContractBankField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcContractBankField_BrokerID_get(swigCPtr);
      return ret;
  } 
}


	//经纪公司代码


  public string BankID { set {
      thosttraderapiPINVOKE.CThostFtdcContractBankField_BankID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcContractBankField_BankID_get(swigCPtr);
      return ret;
  } 
}


	//银行代码


  public string BankBrchID { set {
      thosttraderapiPINVOKE.CThostFtdcContractBankField_BankBrchID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcContractBankField_BankBrchID_get(swigCPtr);
      return ret;
  } 
}


	//银行分中心代码


  public string BankName { set {
      thosttraderapiPINVOKE.CThostFtdcContractBankField_BankName_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcContractBankField_BankName_get(swigCPtr);
      return ret;
  } 
}


	//银行名称


  public CThostFtdcContractBankField() : this(thosttraderapiPINVOKE.new_CThostFtdcContractBankField(), true) {
  }

}

}
