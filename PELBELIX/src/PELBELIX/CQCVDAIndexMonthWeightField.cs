/*
 * Wraps a native record of one index constituent's weight on a month-end date, with paging
 * counters. The wrapper holds a handle to the native memory plus a flag saying whether it owns
 * that memory. Each property forwards its get or set to a pelbelixPINVOKE entry point on the
 * handle. Disposal deletes the record only when the wrapper owns it, and swigRelease can pass
 * ownership on to another holder first.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// 指数月末权重数据
  /// </summary>
  public class CQCVDAIndexMonthWeightField : IDisposable {
    /// <summary>
    /// The HandleRef target is this wrapper, which keeps it alive while native code is using the
    /// address.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// For records that already exist; with cMemoryOwn false, disposing this wrapper leaves the
    /// record in place.
    /// </summary>
    internal CQCVDAIndexMonthWeightField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CQCVDAIndexMonthWeightField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Returns the live handle after giving up ownership. Because the flag is false when Dispose
    /// runs, nothing is deleted. Only the wrapper's copy of the handle is reset.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDAIndexMonthWeightField obj) {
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
    /// A safety net for undisposed owners; the explicit Dispose suppresses it.
    /// </summary>
    ~CQCVDAIndexMonthWeightField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeated calls are harmless: once the handle is zero the body is skipped, and the flag is
    /// cleared before the native delete.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDAIndexMonthWeightField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// 指数ID
    /// </summary>
    public string IndexID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_IndexID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_IndexID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 交易所代码
    /// </summary>
    public char ExchangeID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_ExchangeID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 纳入指数该日权重的证券代码（标的代码）
    /// </summary>
    public string SecurityID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_SecurityID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_SecurityID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 月末日期
    /// </summary>
    public string TradeDate {
      // The month-end date is a string here, passed unparsed in both directions.
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_TradeDate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_TradeDate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 权重
    /// </summary>
    public double Weight {
      // The weight is a double returned exactly as the native field holds it; this class applies
      // no scaling or rounding.
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_Weight_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_Weight_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 当前页码
    /// </summary>
    public int PageLocate {
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_PageLocate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_PageLocate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总页数
    /// </summary>
    public int PageTotal {
      set {
        pelbelixPINVOKE.CQCVDAIndexMonthWeightField_PageTotal_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMonthWeightField_PageTotal_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// Allocates a new native record owned by this wrapper.
    /// </summary>
    public CQCVDAIndexMonthWeightField() : this(pelbelixPINVOKE.new_CQCVDAIndexMonthWeightField(), true) {
    }

  }
}
