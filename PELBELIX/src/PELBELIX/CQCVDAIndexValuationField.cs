/*
 * Wraps a native record of index valuation data for one trading date: identifiers and name,
 * constituent count, valuation ratios, market values, share capital, turnover and paging counters.
 * The wrapper owns nothing but a handle and an ownership flag, and every property reads or writes
 * the native field through pelbelixPINVOKE on each access. Reading all 23 properties therefore
 * costs 23 native calls, so callers who read a value repeatedly may want to hold it in a local.
 * Ownership, release and disposal follow the same rules as the other record wrappers: owned
 * records are deleted once, and the handle is zeroed afterwards.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// 指数估值信息
  /// </summary>
  public class CQCVDAIndexValuationField : IDisposable {
    /// <summary>
    /// Pairs the native address with this wrapper so a native call using it cannot see the wrapper
    /// collected mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Owner flag: true means Dispose or the finalizer deletes the native record, false means they
    /// only drop the handle.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Used for records allocated elsewhere; cMemoryOwn false leaves their deletion to whoever owns
    /// them.
    /// </summary>
    internal CQCVDAIndexValuationField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle.
    /// </summary>
    internal static HandleRef getCPtr(CQCVDAIndexValuationField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives up ownership and returns the still-live handle. The flag is cleared before Dispose, so
    /// Dispose resets only this wrapper. A non-owner throws, and null yields a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDAIndexValuationField obj) {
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
    /// Only reached if Dispose was never called; an owned record is deleted here.
    /// </summary>
    ~CQCVDAIndexValuationField() {
      Dispose(false);
    }

    /// <summary>
    /// Suppressing finalization after an explicit dispose avoids a second pass through
    /// Dispose(bool), which would do nothing anyway once the handle is zero.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Under the lock, a zero handle means an earlier dispose or release already ran, so the body
    /// is skipped. The flag is cleared before the delete call so this wrapper deletes at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDAIndexValuationField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// 交易日期
    /// </summary>
    public string TRADE_DT {
      // The trading date is carried as a string with no parsing in this class.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TRADE_DT_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TRADE_DT_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 证券代码
    /// </summary>
    public string SecurityID {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_SecurityID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_SecurityID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 交易所
    /// </summary>
    public char ExchangeID {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_ExchangeID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 证券简称
    /// </summary>
    public string S_INFO_NAME {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_S_INFO_NAME_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_S_INFO_NAME_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 成分股数量
    /// </summary>
    public double CON_NUM {
      // The constituent count is typed double on the native side, so it comes back as a double
      // rather than an int.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_CON_NUM_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_CON_NUM_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市盈率LYR
    /// </summary>
    public double PE_LYR {
      // Each ratio property is an independent double field read on every access; nothing here
      // computes one ratio from another.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PE_LYR_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PE_LYR_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市盈率TTM
    /// </summary>
    public double PE_TTM {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PE_TTM_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PE_TTM_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市净率LF
    /// </summary>
    public double PB_LF {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PB_LF_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PB_LF_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市现率LYR
    /// </summary>
    public double PCF_LYR {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PCF_LYR_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PCF_LYR_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市现率TTM
    /// </summary>
    public double PCF_TTM {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PCF_TTM_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PCF_TTM_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市销率LYR
    /// </summary>
    public double PS_LYR {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PS_LYR_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PS_LYR_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 市销率TTM
    /// </summary>
    public double PS_TTM {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PS_TTM_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PS_TTM_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总市值
    /// </summary>
    public double MV_TOTAL {
      // Market values are returned as stored; no unit conversion happens in this class.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_MV_TOTAL_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_MV_TOTAL_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 流通市值
    /// </summary>
    public double MV_FLOAT {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_MV_FLOAT_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_MV_FLOAT_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 股息率
    /// </summary>
    public double DIVIDEND_YIELD {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_DIVIDEND_YIELD_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_DIVIDEND_YIELD_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// PEG(历史)
    /// </summary>
    public double PEG_HIS {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PEG_HIS_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PEG_HIS_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总股本
    /// </summary>
    public double TOT_SHR {
      // Share capital fields are separate native values; the wrapper does not check that the float
      // or free-float figures stay within the total.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// A股流通股本
    /// </summary>
    public double TOT_SHR_FLOAT {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_FLOAT_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_FLOAT_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// A股自由流通股本
    /// </summary>
    public double TOT_SHR_FREE {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_FREE_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TOT_SHR_FREE_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 换手率（%）
    /// </summary>
    public double TURNOVER {
      // Returned as stored, with no division by 100 or other rescaling here.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TURNOVER_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TURNOVER_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 换手率(基准.自由流通股本)
    /// </summary>
    public double TURNOVER_FREE {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_TURNOVER_FREE_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_TURNOVER_FREE_get(swigCPtr);
      } 
    }

    /// <summary>
    /// 当前页码
    /// </summary>
    public int PageLocate {
      // Paging counters are plain ints with no range check against each other.
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PageLocate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PageLocate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总页数
    /// </summary>
    public int PageTotal {
      set {
        pelbelixPINVOKE.CQCVDAIndexValuationField_PageTotal_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexValuationField_PageTotal_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Creates and owns a fresh native record, so disposing this wrapper deletes it.
    /// </summary>
    public CQCVDAIndexValuationField() : this(pelbelixPINVOKE.new_CQCVDAIndexValuationField(), true) {
    }
  }
}
