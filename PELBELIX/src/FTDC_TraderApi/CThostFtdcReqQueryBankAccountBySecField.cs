/*
 * Gives managed access to a native record with the same properties as
 * CThostFtdcReqQueryAccountField plus two more int fields, DRIdentityID and SecFutureSerial. The
 * object keeps only a handle to the native record and a flag saying whether it owns that memory.
 * Every property get or set is a direct call to the matching thosttraderapiPINVOKE accessor with
 * that handle. Ownership moves in one direction: the public constructor creates and owns the
 * record, and swigRelease can pass ownership out. Dispose or the finalizer deletes an owned
 * record, and the handle is zeroed afterwards either way.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Valid for property access from construction until Dispose or swigRelease sets the handle to
    /// zero.
    /// </summary>
    public class CThostFtdcReqQueryBankAccountBySecField : IDisposable {
        /// <summary>
        /// The native pointer, wrapped with this object as its owner reference. It becomes a zero
        /// handle on dispose or release, and that zero is the only signal Dispose uses to detect
        /// repeat calls.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Records whether delete_CThostFtdcReqQueryBankAccountBySecField must run for this
        /// pointer. Each path that gives up ownership clears it first, so the delete runs only
        /// once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Used inside the assembly to wrap a pointer that already exists. With cMemoryOwn false,
        /// the record is not deleted when this wrapper is disposed.
        /// </summary>
        internal CThostFtdcReqQueryBankAccountBySecField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // Binding the wrapper into the HandleRef stops the garbage collector from finalizing
            // it while a native accessor is still working with the pointer.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Reads the handle for passing into native calls; ownership and the flag are left as they
        /// are.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcReqQueryBankAccountBySecField obj) {
            // Null in, zero handle out: a missing wrapper becomes IntPtr.Zero for the native call
            // rather than a NullReferenceException here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out: the returned handle is the caller's to free, and this wrapper
        /// ends up holding a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcReqQueryBankAccountBySecField obj) {
            if (obj != null) {
                // Only an owning wrapper can give ownership away. A borrowed pointer throws
                // ApplicationException and the wrapper is left untouched.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                // The pointer is copied out before Dispose zeroes the field; otherwise the method
                // would return a zero handle.
                HandleRef ptr = obj.swigCPtr;
                // With the flag already false, Dispose skips the delete. Trace: an owned wrapper
                // around P returns P, the native record is not deleted, and this wrapper's handle
                // becomes zero.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                // Null is accepted and gives back a zero handle.
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Backstop for wrappers that are never disposed. Dispose(false) still deletes an owned
        /// record, as the argument is not consulted.
        /// </summary>
        ~CThostFtdcReqQueryBankAccountBySecField() {
            Dispose(false);
        }

        /// <summary>业务功能码</summary>
        public string TradeCode {
            set {
                // The value is not checked for null, length or content before it is handed to the
                // accessor with the current handle.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeCode_set(swigCPtr, value);
            } 
            get {
                // No managed copy exists; every read asks the accessor, so the result is whatever
                // the accessor returns at the time of the call.
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeCode_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行代码</summary>
        public string BankID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行分支机构代码</summary>
        public string BankBranchID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankBranchID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankBranchID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期商代码</summary>
        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期商分支机构代码</summary>
        public string BrokerBranchID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerBranchID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerBranchID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易日期</summary>
        public string TradeDate {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeDate_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeDate_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易时间</summary>
        public string TradeTime {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeTime_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradeTime_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行流水号</summary>
        public string BankSerial {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSerial_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易系统日期</summary>
        public string TradingDay {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradingDay_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TradingDay_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银期平台消息流水号</summary>
        public int PlateSerial {
            set {
                // An int serial is forwarded as is; the wrapper rejects neither negative values
                // nor zero.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_PlateSerial_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_PlateSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>最后分片标志</summary>
        public char LastFragment {
            set {
                // One char per flag. This layer accepts any char and interprets no code.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LastFragment_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LastFragment_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>会话号</summary>
        public int SessionID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SessionID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SessionID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>客户姓名</summary>
        public string CustomerName {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustomerName_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustomerName_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>证件类型</summary>
        public char IdCardType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdCardType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdCardType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>证件号码</summary>
        public string IdentifiedCardNo {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdentifiedCardNo_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_IdentifiedCardNo_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>客户类型</summary>
        public char CustType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CustType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行账号</summary>
        public string BankAccount {
            set {
                // BankAccount and BankSecuAcc further down are separate properties with separate
                // accessors; setting this one does not fill the other.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccount_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccount_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行密码</summary>
        public string BankPassWord {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPassWord_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPassWord_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>投资者账号</summary>
        public string AccountID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_AccountID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_AccountID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货密码</summary>
        public string Password {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Password_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Password_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货公司流水号</summary>
        public int FutureSerial {
            set {
                // FutureSerial and SecFutureSerial at the end of the list are distinct fields,
                // each with its own accessor.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_FutureSerial_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_FutureSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>安装编号</summary>
        public int InstallID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_InstallID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_InstallID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>用户标识</summary>
        public string UserID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_UserID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_UserID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>验证客户证件号码标志</summary>
        public char VerifyCertNoFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_VerifyCertNoFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_VerifyCertNoFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>币种代码</summary>
        public string CurrencyID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_CurrencyID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>摘要信息</summary>
        public string Digest {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Digest_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_Digest_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行帐号类型</summary>
        public char BankAccType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankAccType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>终端设备编号</summary>
        public string DeviceID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DeviceID_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DeviceID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行证券账户类型</summary>
        public char BankSecuAccType {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAccType_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAccType_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行代码所属期货公司代码</summary>
        public string BrokerIDByBank {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerIDByBank_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BrokerIDByBank_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行证券账户</summary>
        public string BankSecuAcc {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAcc_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankSecuAcc_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>银行密码标志</summary>
        public char BankPwdFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPwdFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_BankPwdFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货资金密码核对标志</summary>
        public char SecuPwdFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecuPwdFlag_set(swigCPtr, value);
            } 
            get {
                char ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecuPwdFlag_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>操作员</summary>
        public string OperNo {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_OperNo_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_OperNo_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>请求编号</summary>
        public int RequestID {
            set {
                // The wrapper never numbers requests itself; RequestID stays whatever the native
                // record holds until it is set here.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_RequestID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_RequestID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>交易ID</summary>
        public int TID {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_TID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>长客户姓名</summary>
        public string LongCustomerName {
            set {
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LongCustomerName_set(swigCPtr, value);
            } 
            get {
                string ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_LongCustomerName_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>出入金唯一标识</summary>
        public int DRIdentityID {
            set {
                // One of the two properties CThostFtdcReqQueryAccountField lacks, so code copying
                // values between the two record types has no counterpart for it there.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DRIdentityID_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_DRIdentityID_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>期货方流水号</summary>
        public int SecFutureSerial {
            set {
                // The other extra property; as with every int here, the wrapper sets no value of
                // its own beyond what the native record starts with.
                thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecFutureSerial_set(swigCPtr, value);
            } 
            get {
                int ret = thosttraderapiPINVOKE.CThostFtdcReqQueryBankAccountBySecField_SecFutureSerial_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Allocates a new native record and claims ownership, so this wrapper is the one that
        /// deletes it.
        /// </summary>
        public CThostFtdcReqQueryBankAccountBySecField() : this(thosttraderapiPINVOKE.new_CThostFtdcReqQueryBankAccountBySecField(), true) {
        }

        /// <summary>
        /// Releases an owned record deterministically; a repeat call finds a zero handle and does
        /// nothing.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // The finalizer would only repeat finished work, so it is suppressed once the record
            // is gone.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Serialises competing Dispose calls on this object so the check-then-delete sequence
            // runs as one step.
            lock(this) {
                // Skips everything for an already disposed or released wrapper, which keeps a
                // second Dispose from deleting twice.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing the flag ahead of the delete means no later pass through this
                        // method can free the same pointer again.
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcReqQueryBankAccountBySecField(swigCPtr);
                    }
                    // Zeroed whether or not the record was owned; a borrowed pointer is only
                    // dropped, never freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    }
}
