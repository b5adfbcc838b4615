/*
 * Gives managed access to a native record of bank, broker, customer and account fields. The object
 * holds a handle to that record and a flag saying whether it owns the memory. Each public property
 * forwards its get or set straight to a matching thosttraderapiPINVOKE accessor, passing that
 * handle, and keeps no managed copy of any field. The public constructor creates the native record
 * and owns it, while the internal constructor can wrap a pointer with or without ownership.
 * Dispose, the finalizer and swigRelease all go through the ownership flag, so this wrapper
 * deletes the native record at most once.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Use properties only between construction and Dispose or swigRelease, since both leave the
    /// handle zeroed.
    /// </summary>
    public class CThostFtdcReqQueryAccountField : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper. It becomes a zero handle once the wrapper is
        /// disposed or released, which is how Dispose recognises a second call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native record. It is cleared before the delete in
        /// Dispose and before Dispose in swigRelease, so ownership is given up only once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer. Pass cMemoryOwn false to borrow memory that is freed
        /// elsewhere; Dispose on this wrapper will then only forget the pointer and will not delete
        /// it.
        /// </summary>
        internal CThostFtdcReqQueryAccountField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // HandleRef keeps this wrapper reachable for the length of each native call that
            // receives the handle, so the finalizer cannot delete the record while a property call
            // is still using it.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives other code in the assembly the raw handle for a native call without touching
        /// ownership; if this wrapper owns the record, it still deletes it later.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcReqQueryAccountField obj) {
            // A null wrapper maps to a zero handle, so callers can pass null for an absent record
            // instead of getting an exception here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands native ownership to the caller. For an owned wrapper it returns the pointer, then
        /// disposes the wrapper without deleting, which leaves the caller responsible for freeing
        /// the record.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcReqQueryAccountField obj) {
            if (obj != null) {
                // Refuses to release a borrowed pointer, because the caller would then treat as
                // its own memory that this wrapper never owned.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Clearing the flag first makes the following Dispose skip the delete and only
                // zero the handle; in the reverse order the returned pointer would already be
                // freed. Example: an owned wrapper holding pointer P returns P, and afterwards
                // this wrapper holds a zero handle.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                // A null wrapper yields a zero handle and nothing is released.
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization. It frees
        /// an owned record the same way, because the disposing argument does not change the steps
        /// in Dispose(bool).
        /// </summary>
        ~CThostFtdcReqQueryAccountField() {
            Dispose(false);
        }

        /// <summary>业务功能码</summary>
        public string TradeCode {
            set {
                // No null or length check is made here; the string goes unchanged to the accessor
                // along with the current handle.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeCode_set(swigCPtr, value);
            } 
            get {
                // Each read calls the accessor again and nothing is cached in managed fields, so
                // every read returns whatever the accessor reports at that moment.
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeCode_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行代码</summary>
        public string BankID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行分支机构代码</summary>
        public string BankBranchID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankBranchID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankBranchID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期商代码</summary>
        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期商分支机构代码</summary>
        public string BrokerBranchID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerBranchID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerBranchID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易日期</summary>
        public string TradeDate {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeDate_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeDate_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易时间</summary>
        public string TradeTime {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeTime_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradeTime_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行流水号</summary>
        public string BankSerial {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSerial_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易系统日期</summary>
        public string TradingDay {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银期平台消息流水号</summary>
        public int PlateSerial {
            set {
                // Any Int32, zero or negative included, is forwarded unchanged; the wrapper
                // applies no range rule to serial numbers.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_PlateSerial_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_PlateSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>最后分片标志</summary>
        public char LastFragment {
            set {
                // Flag fields travel as a single char. No set of allowed codes is enforced here,
                // so any char reaches the accessor.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_LastFragment_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_LastFragment_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>会话号</summary>
        public int SessionID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_SessionID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_SessionID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>客户姓名</summary>
        public string CustomerName {
            set {
                // CustomerName and LongCustomerName further down use separate accessors, so
                // setting one through this wrapper does not call the other's setter.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CustomerName_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CustomerName_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>证件类型</summary>
        public char IdCardType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_IdCardType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_IdCardType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>证件号码</summary>
        public string IdentifiedCardNo {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_IdentifiedCardNo_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_IdentifiedCardNo_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>客户类型</summary>
        public char CustType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CustType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CustType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行账号</summary>
        public string BankAccount {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankAccount_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankAccount_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行密码</summary>
        public string BankPassWord {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankPassWord_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankPassWord_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>投资者账号</summary>
        public string AccountID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_AccountID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_AccountID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货密码</summary>
        public string Password {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_Password_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_Password_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货公司流水号</summary>
        public int FutureSerial {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_FutureSerial_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_FutureSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>安装编号</summary>
        public int InstallID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_InstallID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_InstallID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>用户标识</summary>
        public string UserID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_UserID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_UserID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>验证客户证件号码标志</summary>
        public char VerifyCertNoFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_VerifyCertNoFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_VerifyCertNoFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>币种代码</summary>
        public string CurrencyID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_CurrencyID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>摘要信息</summary>
        public string Digest {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_Digest_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_Digest_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行帐号类型</summary>
        public char BankAccType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankAccType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankAccType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>终端设备编号</summary>
        public string DeviceID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_DeviceID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_DeviceID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行证券账户类型</summary>
        public char BankSecuAccType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSecuAccType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSecuAccType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行代码所属期货公司代码</summary>
        public string BrokerIDByBank {
            set {
                // Goes through its own accessor, independent of BrokerID above; the wrapper never
                // copies one value into the other.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerIDByBank_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BrokerIDByBank_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行证券账户</summary>
        public string BankSecuAcc {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSecuAcc_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankSecuAcc_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行密码标志</summary>
        public char BankPwdFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankPwdFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_BankPwdFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货资金密码核对标志</summary>
        public char SecuPwdFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_SecuPwdFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_SecuPwdFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>操作员</summary>
        public string OperNo {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_OperNo_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_OperNo_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>请求编号</summary>
        public int RequestID {
            set {
                // The wrapper assigns no request number itself; RequestID holds whatever the
                // native record holds until a caller sets it.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_RequestID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_RequestID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易ID</summary>
        public int TID {
            set {
                // TID and RequestID are distinct ints with separate accessors, so setting one
                // leaves the other as it was.
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_TID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>长客户姓名</summary>
        public string LongCustomerName {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_LongCustomerName_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryAccountField_LongCustomerName_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Creates a fresh native record and takes ownership of it, so this wrapper's Dispose or
        /// finalizer is what deletes it.
        /// </summary>
        public CThostFtdcReqQueryAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqQueryAccountField(), true) {
        }

        /// <summary>
        /// Frees an owned record at once instead of waiting for the finalizer. Calling it again
        /// does nothing, because the zero-handle check skips all work.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // Once the record is freed the finalizer has nothing left to do, so it is taken off
            // the finalization queue.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serialises concurrent Dispose calls, so the ownership check and the delete
            // cannot both run twice for the same pointer.
            lock(this) {
                // A zero handle means the wrapper was already disposed or released, so a repeat
                // call returns without work.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete so that no later pass through this
                        // method can delete the same pointer again.
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcReqQueryAccountField(swigCPtr);
                    }
                    // The handle is zeroed for both owned and borrowed pointers; a borrowed one is
                    // simply forgotten, not freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    }
}
