/*
 * Wraps a native record that links an index to one constituent security: the index and its
 * exchange, the constituent's code and exchange, its inclusion date, and paging counters. The
 * managed side keeps only a handle and an ownership flag, and every property access is a
 * pelbelixPINVOKE call on that handle. Creating the wrapper with the public constructor makes it
 * the owner; disposing it deletes the record once and zeroes the handle, after which property
 * calls pass a zero handle.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  ///*******************指数成分股信息*****************************************************
  /// </summary>
  public class CQCVDAIndexMembersField : IDisposable {
    /// <summary>
    /// Native address plus this wrapper, so the wrapper stays reachable for the duration of each
    /// native call that uses it.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CQCVDAIndexMembersField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(CQCVDAIndexMembersField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws for a non-owner. Otherwise the flag is cleared first, so the Dispose that follows
    /// zeroes the handle but skips the delete, and the returned handle is the only remaining
    /// reference to the record.
    /// </summary>
    internal static HandleRef swigRelease(CQCVDAIndexMembersField obj) {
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

    ~CQCVDAIndexMembersField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locked so that a concurrent Dispose and finalizer cannot both see a nonzero handle with the
    /// flag set and delete the record twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pelbelixPINVOKE.delete_CQCVDAIndexMembersField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// 交易所代码
    /// </summary>
    public char ExchangeID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_ExchangeID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 指数ID
    /// </summary>
    public string IndexID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_IndexID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_IndexID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 纳入交易所代码
    /// </summary>
    public char ConExchangeID {
      // ConExchangeID belongs to the constituent and can differ from ExchangeID, which belongs to
      // the index; both are single chars passed straight through.
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_ConExchangeID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_ConExchangeID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 纳入指数该日权重的证券代码（标的代码）
    /// </summary>
    public string ConSecurityID {
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_ConSecurityID_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_ConSecurityID_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 纳入日期
    /// </summary>
    public string ConInDate {
      // The inclusion date is kept as a string, so no parsing or validation happens on get or set
      // in this class.
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_ConInDate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_ConInDate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 当前页码
    /// </summary>
    public int PageLocate {
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_PageLocate_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_PageLocate_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// 总页数
    /// </summary>
    public int PageTotal {
      set {
        pelbelixPINVOKE.CQCVDAIndexMembersField_PageTotal_set(swigCPtr, value);
      } 
      get {
        return pelbelixPINVOKE.CQCVDAIndexMembersField_PageTotal_get(swigCPtr);
      } 
    }
    
    /// <summary>
    /// The new native record is owned by this wrapper, as the true argument shows.
    /// </summary>
    public CQCVDAIndexMembersField() : this(pelbelixPINVOKE.new_CQCVDAIndexMembersField(), true) {
    }

  }
}
