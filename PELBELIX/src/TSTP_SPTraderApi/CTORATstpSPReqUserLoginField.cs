/*
 * Wraps the native login request record, which carries account, password and one-time password,
 * client and gateway network details, device and certificate identifiers and authorization mode.
 * No managed state exists beyond a HandleRef and an ownership flag. Every property is a direct
 * call to a TSTPPINVOKE getter or setter, so values go straight into the native block. The public
 * constructor allocates and owns that block, and the internal constructor wraps an existing
 * pointer under the ownership the caller states. Fill the fields before handing the object,
 * through getCPtr, to the interop call that sends it. Dispose or the finalizer then frees an owned
 * block exactly once.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPReqUserLoginField : IDisposable {
        /// <summary>
        /// Native address wrapped in a HandleRef, which keeps this object alive during every
        /// interop call so the record cannot be freed while in use.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, disposal deletes the native record; when false the record is left for
        /// whatever code owns it.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpSPReqUserLoginField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // The pointer is stored as given; no memory is allocated or copied at this point.
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpSPReqUserLoginField obj) {
            // A null login object is passed to interop as a zero handle rather than causing an
            // exception here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqUserLoginField() {
            // Fallback release for instances never disposed explicitly, going through the same
            // code as Dispose.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Skips finalization because the release has already run.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Holding the instance lock makes the handle check, flag reset and delete run as one
            // step against another thread disposing at the same time.
            lock(this) {
                // Already disposed, or wrapping nothing: with a zero handle there is nothing to
                // release.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing ownership first ensures the delete below can happen only once
                        // for this block.
                        swigCMemOwn = false;
                        // Frees the native record; any field values set through the properties go
                        // with it.
                        TSTPPINVOKE.delete_CTORATstpSPReqUserLoginField(swigCPtr);
                    }
                    // From here on the properties forward a zero handle, so the login object
                    // should not be reused after disposal.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 登录账户
        /// </summary>
        public string LogInAccount { 
            set {
                // Each setter writes straight into native memory, so values set before the request
                // is sent are the ones it carries.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_LogInAccount_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_LogInAccount_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 登录账户类型
        /// </summary>
        public char LogInAccountType {
            set {
                // Account type is a one-character code, stored unchanged in the native field.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_LogInAccountType_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_LogInAccountType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { 
            set {
                // The password string goes directly into the native record and is not kept in a
                // managed field of this wrapper.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_Password_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_Password_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 应用软件产品信息
        /// </summary>
        public string UserProductInfo { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_UserProductInfo_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_UserProductInfo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接口协议信息
        /// </summary>
        public string ProtocolInfo { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_ProtocolInfo_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_ProtocolInfo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string MacAddress { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_MacAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_MacAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 动态密码
        /// </summary>
        public string OneTimePassword { 
            set {
                // The one-time password is a separate native string field, sent alongside the
                // static password.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_OneTimePassword_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_OneTimePassword_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 终端IP地址
        /// </summary>
        public string InnerIPAddress { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_InnerIPAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_InnerIPAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 语言类型
        /// </summary>
        public char Lang {
            set {
                // Language is a single char in the native record, passed through without
                // validation.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_Lang_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_Lang_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 授权编码
        /// </summary>
        public string TerminalInfo { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_TerminalInfo_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_TerminalInfo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接入系统(网关)的MAC地址
        /// </summary>
        public string GWMacAddress { 
            set {
                // The gateway MAC, inner IP and outer IP are three independent string fields,
                // separate from the client's own MacAddress and InnerIPAddress.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWMacAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWMacAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接入系统(网关)的内网IP地址
        /// </summary>
        public string GWInnerIPAddress { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWInnerIPAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWInnerIPAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接入系统(网关)的外网IP地址
        /// </summary>
        public string GWOuterIPAddress { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWOuterIPAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_GWOuterIPAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 制单部门标识
        /// </summary>
        public string DepartmentID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_DepartmentID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_DepartmentID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string HDSerial { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_HDSerial_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_HDSerial_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 授权方式
        /// </summary>
        public char AuthMode {
            set {
                // Authorization mode is a one-character code written directly to the native field.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_AuthMode_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_AuthMode_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 设备直接访问接口标识
        /// </summary>
        public string DeviceID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_DeviceID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_DeviceID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 证书唯一性编码
        /// </summary>
        public string CertSerial { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_CertSerial_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_CertSerial_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 移动终端标识
        /// </summary>
        public string Mobile { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_Mobile_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_Mobile_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接入地址外网IP
        /// </summary>
        public string OuterIPAddress { 
            set {
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_OuterIPAddress_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_OuterIPAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 接入地址外网端口
        /// </summary>
        public int OuterPort { 
            set {
                // The port is a 32-bit int, and nothing here restricts it to the 0 to 65535 range
                // of a network port.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_OuterPort_set(swigCPtr, value);
            } 
              get {
                // Reading returns the value currently in the native record, not a managed copy.
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_OuterPort_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        public char DeviceType {
            set {
                // Device type is another single-char code passed to native code as is.
                TSTPPINVOKE.CTORATstpSPReqUserLoginField_DeviceType_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqUserLoginField_DeviceType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqUserLoginField"/> class.
        /// </summary>
        public CTORATstpSPReqUserLoginField() : this(TSTPPINVOKE.new_CTORATstpSPReqUserLoginField(), true) {
        }

    }

}
