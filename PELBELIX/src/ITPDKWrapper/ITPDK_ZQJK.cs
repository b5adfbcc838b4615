/*
 * Wraps one native object through a pointer with the same ownership rules as the other wrapper.
 * The public constructor creates and owns the object, and Dispose or the finalizer deletes it
 * through delete_ITPDK_ZQJK only while swigCMemOwn is set. Every property forwards to an
 * itpdkPINVOKE call with swigCPtr, with nothing cached in this class.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_ZQJK : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, Dispose only zeroes the handle and leaves
  /// the native object alone.
  /// </summary>
  internal ITPDK_ZQJK(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ZQJK obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own the object. Otherwise it clears ownership, disposes without
  /// deleting, and returns the live pointer to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZQJK obj) {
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

  ~ITPDK_ZQJK() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check let Dispose be called any number of times while deleting at most
  /// once. Non-owned pointers are dropped without the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZQJK(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string, int and double property below is a plain pass-through. A read after Dispose
  /// passes a zero handle.
  /// </summary>
  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJK_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJK_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJK_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJK_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJK_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public int LuckyQty {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_LuckyQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJK_LuckyQty_get(swigCPtr);
      return ret;
    } 
  }

  public double IssuePrice {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_IssuePrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQJK_IssuePrice_get(swigCPtr);
      return ret;
    } 
  }

  public int PaymentQty {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_PaymentQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJK_PaymentQty_get(swigCPtr);
      return ret;
    } 
  }

  public int PaymentQtyAvl {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_PaymentQtyAvl_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJK_PaymentQtyAvl_get(swigCPtr);
      return ret;
    } 
  }

  public int T3_PaymentQty {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_T3_PaymentQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJK_T3_PaymentQty_get(swigCPtr);
      return ret;
    } 
  }

  public int T3_CancelQty {
    set {
      itpdkPINVOKE.ITPDK_ZQJK_T3_CancelQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJK_T3_CancelQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates through new_ITPDK_ZQJK and owns the result, so it must be disposed or left to the
  /// finalizer to free it.
  /// </summary>
  public ITPDK_ZQJK() : this(itpdkPINVOKE.new_ITPDK_ZQJK(), true) {
  }

}

}
