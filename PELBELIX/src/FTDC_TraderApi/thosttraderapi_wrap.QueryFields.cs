/*
 * Wraps native query-request structures of a trader API so managed code can fill them in and pass
 * them to native calls. All ten classes here follow one pattern: a pointer to a native struct plus
 * a flag saying whether the wrapper must free it. Properties read and write struct members through
 * thosttraderapiPINVOKE entry points, with no managed copy kept. The public constructors allocate
 * and own native memory, while the internal constructors wrap pointers that may belong to native
 * code. getCPtr hands the pointer to marshalling code, swigRelease gives up ownership, and Dispose
 * or the finalizer frees owned memory at most once and then zeroes the handle.
 */
namespace FTDC_TraderApi {
 
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native struct whose only exposed member is LegInstrumentID. Reads and writes go
/// straight to native memory, so a value set here is what a native call taking this struct will
/// see.
/// </summary>
public class CThostFtdcQryCombLegField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. The HandleRef keeps the wrapper reachable during a
  /// P/Invoke call, so the finalizer cannot free the struct in the middle of the call. It becomes a
  /// zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native struct. It is protected so derived wrappers
  /// can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Passing false leaves freeing to whoever allocated the struct, and
  /// Dispose then only forgets the pointer.
  /// </summary>
  internal CThostFtdcQryCombLegField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets marshalling code pass a null wrapper as a zero pointer instead of throwing
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryCombLegField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The handle is read first because Dispose replaces it
  /// with zero, and the flag is cleared before Dispose so no delete happens. The wrapper is empty
  /// afterwards. A wrapper that never owned its memory throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCombLegField obj) {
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
  /// Runs only if Dispose was never called, and frees owned memory on the finalizer thread.
  /// </summary>
  ~CThostFtdcQryCombLegField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after freeing stops the finalizer from repeating the work on an already
  /// zeroed handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so explicit disposal and finalization take the same
  /// path. The lock serializes concurrent calls so the native delete runs at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a later call finds nothing to free.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCombLegField(swigCPtr);
        }
        // Zeroing happens whether or not the memory was owned, so a non-owning wrapper also stops
        // referring to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// After Dispose, both accessors pass a zero handle to native code.
  /// </summary>
  public string LegInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombLegField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombLegField_LegInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it, so it must be disposed or finalized
  /// to be freed.
  /// </summary>
  public CThostFtdcQryCombLegField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCombLegField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Has the same ownership rules as the neighbouring wrappers, with two string members. Setting one
/// member leaves the other untouched in native memory.
/// </summary>
public class CThostFtdcQryCombPromotionParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCombPromotionParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCombPromotionParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on an object made by the public constructor, the first call returns the live pointer
  /// and sets the flag to false. Dispose then skips the delete and zeroes swigCPtr. A second call
  /// throws, because the flag is now false.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCombPromotionParamField obj) {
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

  ~CThostFtdcQryCombPromotionParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock is taken on the object itself, so outside code that locks the same instance contends
  /// with disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCombPromotionParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get marshals the current native contents into a managed string. Nothing is cached on the
  /// managed side, so a native-side change shows up on the next read.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombPromotionParamField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombPromotionParamField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCombPromotionParamField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCombPromotionParamField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The true flag makes this wrapper responsible for the delete in Dispose.
  /// </summary>
  public CThostFtdcQryCombPromotionParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCombPromotionParamField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with two string members, BrokerID and CommModelID. Its lifetime follows
/// the shared owned-or-borrowed rule.
/// </summary>
public class CThostFtdcQryCommRateModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCommRateModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCommRateModelField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument yields a zero handle rather than an exception, so releasing nothing transfers
  /// nothing.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryCommRateModelField obj) {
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

  ~CThostFtdcQryCommRateModelField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A wrapper created with cMemoryOwn false skips the delete here but still has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryCommRateModelField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter writes through swigCPtr immediately. Setting a value on a disposed instance sends
  /// it to a zero handle, not to the old struct.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCommRateModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCommRateModelField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string CommModelID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCommRateModelField_CommModelID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryCommRateModelField_CommModelID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryCommRateModelField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCommRateModelField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with a single integer member. Unlike the string wrappers, its value
/// crosses the boundary without string marshalling.
/// </summary>
public class CThostFtdcQryCurrDRIdentityField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryCurrDRIdentityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryCurrDRIdentityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryCurrDRIdentityField obj) {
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

  ~CThostFtdcQryCurrDRIdentityField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryCurrDRIdentityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The integer is forwarded by value with no conversion or range check here, so any int,
  /// including negatives, reaches native memory as is.
  /// </summary>
  public int DRIdentityID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryCurrDRIdentityField_DRIdentityID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryCurrDRIdentityField_DRIdentityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ownership starts as true, so the finalizer frees the struct if Dispose is skipped.
  /// </summary>
  public CThostFtdcQryCurrDRIdentityField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryCurrDRIdentityField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct exposing only BrokerID, with the same pointer-and-flag lifetime as the
/// other wrappers.
/// </summary>
public class CThostFtdcQryDepartmentUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryDepartmentUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryDepartmentUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Callers that pass the returned handle to native code become responsible for freeing it,
  /// because this wrapper no longer will.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryDepartmentUserField obj) {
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

  ~CThostFtdcQryDepartmentUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second Dispose finds a zero handle and does nothing, so repeated disposal is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryDepartmentUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors depend on swigCPtr still being live. Reads after Dispose go to a zero handle.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryDepartmentUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryDepartmentUserField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryDepartmentUserField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryDepartmentUserField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with three string members and one character member. Every property is a
/// separate native call, so filling all four takes four crossings.
/// </summary>
public class CThostFtdcQryDepthMarketDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryDepthMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryDepthMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryDepthMarketDataField obj) {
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

  ~CThostFtdcQryDepthMarketDataField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryDepthMarketDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Marshalled like the other string members; the name is kept exactly as the native entry point
  /// spells it.
  /// </summary>
  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Carries one character. Nothing here checks it against any set of allowed codes.
  /// </summary>
  public char ProductClass {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_ProductClass_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryDepthMarketDataField_ProductClass_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns the native struct, like the other public constructors in this namespace.
  /// </summary>
  public CThostFtdcQryDepthMarketDataField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryDepthMarketDataField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with BrokerID and InvestorID. Only the entry-point names differ from the
/// three wrappers that follow.
/// </summary>
public class CThostFtdcQryErrExecOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryErrExecOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryErrExecOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership check comes before anything is changed, so a throwing call leaves the wrapper
  /// exactly as it was.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryErrExecOrderActionField obj) {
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

  ~CThostFtdcQryErrExecOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Finalization and explicit disposal may race, and the lock around the handle test and reset
  /// keeps them from both deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryErrExecOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each access is independent of BrokerID. The two members are set and read through separate
  /// native calls.
  /// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryErrExecOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryErrExecOrderActionField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with the same two string members as the previous class, but allocated and
/// freed through its own native entry points.
/// </summary>
public class CThostFtdcQryErrExecOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryErrExecOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryErrExecOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The returned HandleRef keeps this wrapper as its wrapper object even though the wrapper has
  /// been disposed.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryErrExecOrderField obj) {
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
  /// A finalizer exists only so that owned memory is not leaked when callers forget Dispose.
  /// </summary>
  ~CThostFtdcQryErrExecOrderField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryErrExecOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The value is marshalled on every set. Keeping the managed string afterwards does not keep the
  /// native copy in step with it.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrExecOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryErrExecOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryErrExecOrderField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with BrokerID and InvestorID, following the same lifetime rules as the
/// rest of the namespace.
/// </summary>
public class CThostFtdcQryErrOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryErrOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryErrOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: capture the pointer, clear ownership, then dispose. Reversing the first and
  /// last steps would return a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryErrOrderActionField obj) {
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

  ~CThostFtdcQryErrOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag and handle are both reset inside the lock, so another thread never sees an owned flag
  /// paired with a zeroed handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryErrOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrOrderActionField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrOrderActionField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A newly built instance owns its struct until swigRelease transfers it or Dispose frees it.
  /// </summary>
  public CThostFtdcQryErrOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryErrOrderActionField(), true) {
  }

}

}
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native struct with BrokerID and InvestorID, the last of the wrappers in this namespace.
/// </summary>
public class CThostFtdcQryErrOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Sharing an IntPtr between two owning wrappers would make both try to delete it, so only one
  /// should be constructed with cMemoryOwn true.
  /// </summary>
  internal CThostFtdcQryErrOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryErrOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryErrOrderField obj) {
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

  ~CThostFtdcQryErrOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Derived classes overriding this should call the base version so the native delete and handle
  /// reset still happen.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryErrOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrOrderField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrOrderField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other string members, this is read from native memory on demand rather than stored in
  /// the wrapper.
  /// </summary>
  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryErrOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryErrOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryErrOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryErrOrderField(), true) {
  }

}

}
