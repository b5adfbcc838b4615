/*
 * Wraps one native structure so C# code can fill it in and read it back through a handle instead
 * of a managed copy. Every property getter and setter passes the handle to a matching function on
 * thosttraderapiPINVOKE, so values live only in native memory. The public constructor allocates a
 * new native object that this wrapper owns. The internal constructor wraps an existing pointer
 * with ownership chosen by the caller. Dispose and the finalizer delete the native object only
 * while it is owned, and swigRelease hands ownership to the caller. After disposal the handle is
 * zero, and the accessors are given that zero handle.
 */
namespace FTDC_TraderApi {
  public class CThostFtdcReqQueryTradeResultBySerialField : global::System.IDisposable {
    /// <summary>
    /// Pairs the native pointer with this wrapper, so the garbage collector keeps the wrapper alive
    /// while a P/Invoke call that takes the HandleRef is running. It is reset to a zero handle on
    /// disposal.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// When true, disposing this wrapper deletes the native object. It is false when the pointer is
    /// borrowed, and it is cleared after a release or a delete.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer without allocating anything. For example, the public
    /// constructor passes true, so that object's Dispose later deletes the memory; a caller passing
    /// false keeps deletion elsewhere.
    /// </summary>
    internal CThostFtdcReqQueryTradeResultBySerialField(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    /// managed code throwing NullReferenceException.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CThostFtdcReqQueryTradeResultBySerialField obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership of the native memory to the caller and returns its pointer, leaving this
    /// wrapper empty. Only an owning wrapper can be released; a borrowed one throws. A null
    /// argument returns a zero handle.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CThostFtdcReqQueryTradeResultBySerialField obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        // The pointer is captured first because Dispose below replaces swigCPtr with a zero
        // handle.
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Clearing ownership before Dispose makes Dispose only drop the handle without deleting
        // the memory that is being handed out.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization. The native
    /// object is still deleted if this wrapper owns it.
    /// </summary>
    ~CThostFtdcReqQueryTradeResultBySerialField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native object is already freed or released at this point, so the finalizer has nothing
      // left to do.
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locking on the instance stops two threads disposing the same wrapper at once from both
    /// seeing ownership and deleting twice. The disposing flag does not change what this body does.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the wrapper is already disposed or released, which makes repeated
        // calls a no-op.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call, so a later Dispose cannot reach the
            // delete again even if the handle were not yet reset.
            swigCMemOwn = false;
            thosttraderapiPINVOKE.delete_CThostFtdcReqQueryTradeResultBySerialField(swigCPtr);
          }
          // The handle is reset even when the memory was borrowed, so this wrapper stops pointing
          // at memory it does not control.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each string property is a pass-through. The setter hands the value to the native setter and
    /// the getter builds a new string from native memory on every read. No managed field caches the
    /// value, so a read shows whatever the native object currently holds.
    /// </summary>
    public string TradeCode {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeCode_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeCode_get(swigCPtr);
      } 
    }

    public string BankID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankID_get(swigCPtr);
      } 
    }

    public string BankBranchID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankBranchID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankBranchID_get(swigCPtr);
      } 
    }

    public string BrokerID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BrokerID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BrokerID_get(swigCPtr);
      } 
    }

    public string BrokerBranchID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BrokerBranchID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BrokerBranchID_get(swigCPtr);
      } 
    }

    public string TradeDate {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeDate_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeDate_get(swigCPtr);
      } 
    }

    public string TradeTime {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeTime_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeTime_get(swigCPtr);
      } 
    }

    public string BankSerial {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankSerial_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankSerial_get(swigCPtr);
      } 
    }

    public string TradingDay {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradingDay_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradingDay_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Integer properties are passed to and from the native accessors as int with no range checks
    /// on the managed side.
    /// </summary>
    public int PlateSerial {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_PlateSerial_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_PlateSerial_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Single-character properties pass one C# char to the native accessor. Any valid values are
    /// defined outside this class.
    /// </summary>
    public char LastFragment {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_LastFragment_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_LastFragment_get(swigCPtr);
      } 
    }

    public int SessionID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_SessionID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_SessionID_get(swigCPtr);
      } 
    }

    public int Reference {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Reference_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Reference_get(swigCPtr);
      } 
    }

    public char RefrenceIssureType {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_RefrenceIssureType_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_RefrenceIssureType_get(swigCPtr);
      } 
    }

    public string RefrenceIssure {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_RefrenceIssure_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_RefrenceIssure_get(swigCPtr);
      } 
    }

    public string CustomerName {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CustomerName_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CustomerName_get(swigCPtr);
      } 
    }

    public char IdCardType { 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_IdCardType_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_IdCardType_get(swigCPtr);
      } 
    }

    public string IdentifiedCardNo { 
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_IdentifiedCardNo_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_IdentifiedCardNo_get(swigCPtr);
      } 
    }

    public char CustType {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CustType_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CustType_get(swigCPtr);
      } 
    }

    public string BankAccount {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankAccount_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankAccount_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Like the other string properties, this one is not stored in managed memory; the value exists
    /// only in the native object until it is disposed.
    /// </summary>
    public string BankPassWord {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankPassWord_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_BankPassWord_get(swigCPtr);
      } 
    }

    public string AccountID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_AccountID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_AccountID_get(swigCPtr);
      } 
    }

    public string Password {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Password_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Password_get(swigCPtr);
      } 
    }

    public string CurrencyID {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CurrencyID_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_CurrencyID_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The amount travels as a double in both directions, with no rounding or validation in this
    /// wrapper.
    /// </summary>
    public double TradeAmount {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeAmount_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_TradeAmount_get(swigCPtr);
      } 
    }

    public string Digest {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Digest_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_Digest_get(swigCPtr);
      } 
    }
    
    public string LongCustomerName {
      set {
        thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_LongCustomerName_set(swigCPtr, value);
      } 
      get {
        return thosttraderapiPINVOKE.CThostFtdcReqQueryTradeResultBySerialField_LongCustomerName_get(swigCPtr);
      } 
    }
    
  	/// <summary>
  	/// Allocates a fresh native object and passes true, so this wrapper owns it and Dispose or the
  	/// finalizer deletes it unless swigRelease hands it off first.
  	/// </summary>
  	public CThostFtdcReqQueryTradeResultBySerialField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqQueryTradeResultBySerialField(), true) {
    }
  }
}
