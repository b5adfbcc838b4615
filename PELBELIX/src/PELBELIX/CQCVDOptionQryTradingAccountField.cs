/*
 * Wraps a native trading-account query record, whose investor, account, department, currency and
 * account-type fields are filled in before it is passed to native code. Each property forwards to
 * a pelbelixPINVOKE getter or setter on the held handle, and the ownership flag decides whether
 * Dispose deletes the native record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

  public class CQCVDOptionQryTradingAccountField : IDisposable {
    /// <summary>
    /// Handle to the native record. It is zeroed on Dispose, and every accessor passes it on
    /// unchanged.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CQCVDOptionQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDOptionQryTradingAccountField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership out of this wrapper. The flag is cleared first, so the Dispose that
    /// follows only zeroes the local handle and leaves the returned native record alive. A
    /// non-owning wrapper throws.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDOptionQryTradingAccountField obj) {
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

    ~CQCVDOptionQryTradingAccountField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The zero-handle check makes Dispose idempotent, and only an owning wrapper calls the
      // native delete, clearing its flag beforehand.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDOptionQryTradingAccountField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public string InvestorID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Char-typed fields such as this one carry a single character value rather than a string.
    /// </summary>
    public char CurrencyID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_CurrencyID_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_CurrencyID_get(swigCPtr);
        return ret;
      } 
    }

    public string AccountID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_AccountID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_AccountID_get(swigCPtr);
        return ret;
      } 
    }

    public char AccountType {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_AccountType_set(swigCPtr, value);
      } 
      get {
        char ret = pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_AccountType_get(swigCPtr);
        return ret;
      } 
    }

    public string DepartmentID {
      set {
        pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_DepartmentID_set(swigCPtr, value);
      } 
      get {
        string ret = pelbelixPINVOKE.CQCVDOptionQryTradingAccountField_DepartmentID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native record, which is freed on Dispose or by the finalizer.
    /// </summary>
    public CQCVDOptionQryTradingAccountField() : this(pelbelixPINVOKE.new_CQCVDOptionQryTradingAccountField(), true) {
    }

  }

}
