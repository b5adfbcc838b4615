/*
 * Wraps a native query record holding only an investor ID and a department ID, both strings kept
 * in native memory and accessed through TSTPPINVOKE with the stored handle. The object frees that
 * memory only when it was created by the public constructor or with cMemoryOwn set. Dispose and
 * swigRelease both leave the handle zero.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCollateralRiskParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper is a view of memory owned elsewhere, and Dispose then only
  /// forgets the pointer without deleting it.
  /// </summary>
  internal CTORATstpQryInvestorCollateralRiskParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCollateralRiskParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorCollateralRiskParamField obj) {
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

  ~CTORATstpQryInvestorCollateralRiskParamField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after cleanup so the finalizer does not repeat it. Without an explicit
  /// call, the finalizer performs the same release later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorCollateralRiskParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralRiskParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralRiskParamField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralRiskParamField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralRiskParamField_DepartmentID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCollateralRiskParamField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorCollateralRiskParamField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCollateralRiskParamField(), true) {
  }

}

}
