/*
 * Wraps a native query record that carries an investor ID, two single-character codes and a
 * security ID, keeping the record's address in swigCPtr. Each property getter and setter passes
 * that handle to a TSTPPINVOKE entry point, so the values live in native memory, not in this
 * object. Whether disposal deletes that memory depends on swigCMemOwn, which only the constructors
 * set and only swigRelease and Dispose clear. After either of those runs the handle is zero, and
 * later property calls pass a null pointer.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorBusinessScaleConcentrationParamField : IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call that uses the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorBusinessScaleConcentrationParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorBusinessScaleConcentrationParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so the native delete
  /// is skipped, but the handle is still zeroed. For example, an owned wrapper returns its original
  /// pointer and is left empty, while an unowned one throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryInvestorBusinessScaleConcentrationParamField obj) {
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

  ~CTORATstpQryInvestorBusinessScaleConcentrationParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorBusinessScaleConcentrationParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_InvestorID_get(swigCPtr);
    } 
  }

  public char InvestorRiskScaleIndicator {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_InvestorRiskScaleIndicator_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_InvestorRiskScaleIndicator_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_SecurityType_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_SecurityID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorBusinessScaleConcentrationParamField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorBusinessScaleConcentrationParamField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorBusinessScaleConcentrationParamField(), true) {
  }

}

}
