/*
 * Wraps the native login request record in a managed IDisposable object; the record carries the
 * login account, credentials, client and gateway network details, and device data. Every property
 * is a direct get or set on that record through TSTPPINVOKE, so the record holds the only copy of
 * the data. The public constructor allocates and owns the record, and the internal constructor
 * wraps a pointer with whatever ownership its caller gives. Dispose, the finalizer and swigRelease
 * all end with a zero handle, after which the wrapper no longer refers to any record.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

    public class CTORATstpReqUserLoginField : IDisposable {
        /// <summary>
        /// The only link to the native record. A zero handle marks a disposed or released wrapper.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal deletes the record. It starts as the constructor argument and
        /// after that only ever goes from true to false.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer as is. With cMemoryOwn false, disposal only forgets the
        /// pointer and the record stays with its allocator.
        /// </summary>
        internal CTORATstpReqUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, which lets a missing login record be passed to native code
        /// as a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpReqUserLoginField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Moves responsibility for the record to the caller, who must then delete it, and leaves
        /// this wrapper empty.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpReqUserLoginField obj) {
          if (obj != null) {
            // Without ownership there is nothing to hand over, so the call throws rather than
            // return a pointer that the real owner will delete.
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            // Set to false before Dispose so the record survives: Dispose then only zeroes the
            // handle, and the pointer saved above is returned intact.
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Reached only when Dispose was not called; it deletes an owned record during
        /// finalization.
        /// </summary>
        ~CTORATstpReqUserLoginField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after cleanup avoids an extra Dispose(false) on a wrapper
            // that is already empty.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking on the instance makes the check, the delete and the reset a single step for
            // concurrent callers.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared ahead of the delete so that no path can delete the same record
                        // twice.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpReqUserLoginField(swigCPtr);
                    }
                    // Reset for borrowed records too, so the wrapper no longer refers to memory it
                    // does not control.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each accessor goes to the native field on every call. For example, setting UserRequestID
        /// to 7 and reading it back makes two native calls, and the 7 lives only in native memory.
        /// </summary>
        public int UserRequestID {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_UserRequestID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_UserRequestID_get(swigCPtr);
            } 
        }

        public string LogInAccount {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccount_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Char-typed fields such as LogInAccountType, AuthMode, Lang and DeviceType hold
        /// single-character values that this wrapper passes through unchecked.
        /// </summary>
        public char LogInAccountType {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_LogInAccountType_get(swigCPtr);
            } 
        }

        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_DepartmentID_get(swigCPtr);
            } 
        }

        public char AuthMode {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_AuthMode_get(swigCPtr);
            } 
        }

        /// <summary>
        /// String fields such as Password are marshalled to and from the native record on each
        /// access, and the managed side keeps no copy.
        /// </summary>
        public string Password {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_Password_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_Password_get(swigCPtr);
            } 
        }

        public string UserProductInfo {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_UserProductInfo_get(swigCPtr);
            } 
        }

        public string InterfaceProductInfo {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_InterfaceProductInfo_get(swigCPtr);
            } 
        }

        public string TerminalInfo {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_TerminalInfo_get(swigCPtr);
            } 
        }

        public string InnerIPAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_InnerIPAddress_get(swigCPtr);
            } 
        }

        public string OuterIPAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_OuterIPAddress_get(swigCPtr);
            } 
        }

        public string MacAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_MacAddress_get(swigCPtr);
            } 
        }

        public char Lang {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_Lang_get(swigCPtr);
            } 
        }

        public string DynamicPassword {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_DynamicPassword_get(swigCPtr);
            } 
        }

        public string DeviceID {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceID_get(swigCPtr);
            } 
        }

        public string CertSerial {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_CertSerial_get(swigCPtr);
            } 
        }

        public char DeviceType {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_DeviceType_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Each gateway field is stored in its own native field, separate from InnerIPAddress,
        /// OuterIPAddress and MacAddress above, and each is set independently.
        /// </summary>
        public string GwInnerIPAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_GwInnerIPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_GwInnerIPAddress_get(swigCPtr);
            } 
        }

        public string GwOuterIPAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_GwOuterIPAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_GwOuterIPAddress_get(swigCPtr);
            } 
        }

        public string GwMacAddress {
            set {
                TSTPPINVOKE.CTORATstpReqUserLoginField_GwMacAddress_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpReqUserLoginField_GwMacAddress_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Works on the native record in place. Since nothing is cached here, later reads reflect
        /// the change without any further step.
        /// </summary>
        public void ZeroMemory() {
            TSTPPINVOKE.CTORATstpReqUserLoginField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Allocates a new native login record owned by this wrapper; dispose the wrapper to free
        /// the record promptly.
        /// </summary>
        public CTORATstpReqUserLoginField() : this(TSTPPINVOKE.new_CTORATstpReqUserLoginField(), true) {
        }

    }

}
