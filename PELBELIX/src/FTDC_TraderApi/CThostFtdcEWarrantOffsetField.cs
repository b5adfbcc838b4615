namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  仓单折抵详细
/// </summary>
/// <remarks>
///   <para>交易日</para>
///   <para>fieldType: string; fieldLength: 9</para>
///   <para>经纪公司代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
///   <para>投资者代码</para>
///   <para>fieldType: string; fieldLength: 13</para>
///   <para>交易所代码</para>
///   <para>fieldType: string; fieldLength: 9</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 21</para>
///   <para>买卖方向</para>
///   <para>fieldType: char</para>
///   <para>投机套保标志</para>
///   <para>fieldType: char</para>
///   <para>数量</para>
///   <para>fieldType: int</para>
///   <para>投资单元代码</para>
///   <para>fieldType: string; fieldLength: 17</para>
///   <para>合约代码</para>
///   <para>fieldType: string; fieldLength: 81</para>
/// </remarks>
public class CThostFtdcEWarrantOffsetField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Follows the same ownership rules as the error wrapper. With cMemoryOwn false the struct is
  /// only borrowed and is never deleted here.
  /// </summary>
  internal CThostFtdcEWarrantOffsetField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcEWarrantOffsetField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out to the caller. The flag is cleared first, so the Dispose call zeroes the
  /// handle without freeing the struct. A borrowed struct throws, and null yields a null pointer.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcEWarrantOffsetField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called. It frees the struct only when this wrapper owns it.
  /// </summary>
  ~CThostFtdcEWarrantOffsetField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock, together with clearing the flag before the delete, limits the native delete to one
    // call however often Dispose runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcEWarrantOffsetField(swigCPtr);
        }
        // From here on every property call passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
///   <para>TradingDay</para>
///   <para>交易日</para>
///   <para>fieldType: string; fieldLength: 9</para>
/// </summary>
  public string TradingDay {
    // Each property reads or writes the native struct directly on every access. No copy of the
    // data is held in managed memory.
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>BrokerID</para>
///   <para>经纪公司代码</para>
///   <para>fieldType: string; fieldLength: 11</para>
/// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InvestorID</para>
///   <para>投资者代码</para>
///   <para>fieldType: string; fieldLength: 13</para>
/// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>ExchangeID</para>
///   <para>交易所代码</para>
///   <para>fieldType: string; fieldLength: 9</para>
/// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>reserve1</para>
///   <para>保留的无效字段</para>
///   <para>fieldType: string; fieldLength: 21</para>
/// </summary>
  public string reserve1 {
    // Reserved per its doc comment. It is kept so the wrapper mirrors every native field.
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>Direction</para>
///   <para>买卖方向</para>
///   <para>fieldType: char</para>
/// </summary>
  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_Direction_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>HedgeFlag</para>
///   <para>投机套保标志</para>
///   <para>fieldType: char</para>
/// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>Volume</para>
///   <para>数量</para>
///   <para>fieldType: int</para>
/// </summary>
  public int Volume {
    // Plain int copied across the call. Zero and negative values are passed on unchanged.
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_Volume_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InvestUnitID</para>
///   <para>投资单元代码</para>
///   <para>fieldType: string; fieldLength: 17</para>
/// </summary>
  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
///   <para>InstrumentID</para>
///   <para>合约代码</para>
///   <para>fieldType: string; fieldLength: 81</para>
/// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcEWarrantOffsetField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and owns it. It is freed by Dispose, or by the finalizer if
  /// Dispose is never called.
  /// </summary>
  public CThostFtdcEWarrantOffsetField() : this(thosttraderapiPINVOKE.new_CThostFtdcEWarrantOffsetField(), true) {
  }

}
}
