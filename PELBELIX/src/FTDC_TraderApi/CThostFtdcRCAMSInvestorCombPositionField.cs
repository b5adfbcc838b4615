/*
 * Holds one native position record with twelve fields. Six strings identify the exchange, broker,
 * investor and instruments, two char flags give hedge and direction, two ints give leg and amount,
 * and two doubles give margin values. Every property is a thin pass-through to a
 * thosttraderapiPINVOKE getter or setter taking swigCPtr, and no managed copy of any field is
 * kept, so each read goes back across the boundary. An owned record is deleted once by
 * Dispose(bool), and then the handle is reset to zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSInvestorCombPositionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read it. True means Dispose(bool) must delete the native
  /// record; false means the pointer is only borrowed.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSInvestorCombPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRCAMSInvestorCombPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSInvestorCombPositionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcRCAMSInvestorCombPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Public cleanup entry point; calling it more than once is harmless because the second call
  /// finds a zero handle.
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
          thosttraderapiPINVOKE.delete_CThostFtdcRCAMSInvestorCombPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single-character code; the values it accepts are defined on the native side and are not
  /// checked here.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_HedgeFlag_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_PosiDirection_get(swigCPtr);
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_CombInstrumentID_get(swigCPtr);
    } 
  }

  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_LegID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_LegID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchangeInstID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Declared as int here, so any value set from managed code must fit in 32 signed bits.
  /// </summary>
  public int TotalAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_TotalAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_TotalAmt_get(swigCPtr);
    } 
  }

  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_ExchMargin_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_Margin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcRCAMSInvestorCombPositionField_Margin_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, since the internal constructor
  /// receives true.
  /// </summary>
  public CThostFtdcRCAMSInvestorCombPositionField() : this(thosttraderapiPINVOKE.new_CThostFtdcRCAMSInvestorCombPositionField(), true) {
  }

}

}
