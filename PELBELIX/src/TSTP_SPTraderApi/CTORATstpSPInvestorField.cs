/*
 * Wraps a native investor record whose many text, single-character, integer and double fields are
 * exposed as properties. The handle and ownership flag work as in the other wrappers: the public
 * constructor allocates and owns a new record, while the internal constructor adopts a pointer
 * with ownership chosen by its caller. Each accessor calls one TSTPPINVOKE function with the
 * handle, so reading a property twice makes two native calls and caches nothing. Dispose, or the
 * finalizer if Dispose is skipped, enters a locked routine that deletes an owned record once and
 * then zeroes the handle, after which further disposal does nothing.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInvestorField : IDisposable {
        /// <summary>
        /// The native pointer, wrapped so that the garbage collector keeps this wrapper alive until
        /// a native call that uses it has returned.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Marks whether disposal frees the record. Wrappers around records owned elsewhere have it
        /// false from the start.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts cPtr without copying; cMemoryOwn decides whether this wrapper later deletes it.
        /// </summary>
        internal CTORATstpSPInvestorField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInvestorField obj) {
            // Maps null to a zero handle so a missing investor record can be passed to native code
            // as a null pointer.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInvestorField() {
            // Frees an owned record if the caller never disposed the wrapper.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Stops the finalizer from running on an already released wrapper.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock keeps Dispose and the finalizer from overlapping, so the delete below
            // cannot run twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Ownership is checked here because non-owned records must stay alive for
                    // their real owner.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Runs after the flag is cleared. For example, if two threads call
                        // Dispose, the first one deletes the record and the second one finds a
                        // zero handle.
                        TSTPPINVOKE.delete_CTORATstpSPInvestorField(swigCPtr);
                    }
                    // The handle is zeroed for owned and non-owned records alike, marking the
                    // wrapper as disposed.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_InvestorID_get(swigCPtr);
            } 
        }

        
        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_DepartmentID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Single-character codes such as this one are forwarded unchanged and are not validated
        /// here.
        /// </summary>
        public char InvestorType {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_InvestorType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_InvestorType_get(swigCPtr);
            } 
        }

        
        public string InvestorName {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_InvestorName_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_InvestorName_get(swigCPtr);
            } 
        }

        
        public char IdCardType {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_IdCardType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_IdCardType_get(swigCPtr);
            } 
        }

        
        public string IdCardNo {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_IdCardNo_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_IdCardNo_get(swigCPtr);
            } 
        }

        
        public string ContractNo {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_ContractNo_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_ContractNo_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Open and close dates travel as strings, so no date parsing or ordering check happens on
        /// this side.
        /// </summary>
        public string OpenDate {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_OpenDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_OpenDate_get(swigCPtr);
            } 
        }

        
        public string CloseDate {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_CloseDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_CloseDate_get(swigCPtr);
            } 
        }

        
        public char TradeStatus {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_TradeStatus_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_TradeStatus_get(swigCPtr);
            } 
        }

        
        public string Reserve1 {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Reserve1_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Reserve1_get(swigCPtr);
            } 
        }

        
        public char InvestorLevel {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_InvestorLevel_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_InvestorLevel_get(swigCPtr);
            } 
        }

        
        public string Mobile {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Mobile_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Mobile_get(swigCPtr);
            } 
        }

        
        public string Telephone {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Telephone_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Telephone_get(swigCPtr);
            } 
        }

        
        public string Email {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Email_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Email_get(swigCPtr);
            } 
        }

        
        public string Fax {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Fax_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Fax_get(swigCPtr);
            } 
        }

        
        public string Address {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Address_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Address_get(swigCPtr);
            } 
        }

        
        public string ZipCode {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_ZipCode_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_ZipCode_get(swigCPtr);
            } 
        }

        
        public string Reserve2 {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Reserve2_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Reserve2_get(swigCPtr);
            } 
        }

        
        public string Operways {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_Operways_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_Operways_get(swigCPtr);
            } 
        }

        
        public char ActiveStatus {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_ActiveStatus_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_ActiveStatus_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// Forwarded as an int with no bounds check on this side.
        /// </summary>
        public int LoginLimit {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_LoginLimit_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_LoginLimit_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// The ratio is a double passed through unchanged; no range is checked here.
        /// </summary>
        public double MarginFetchRatio {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorField_MarginFetchRatio_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorField_MarginFetchRatio_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a new investor record and takes ownership of it.
        /// </summary>
        public CTORATstpSPInvestorField() : this(TSTPPINVOKE.new_CTORATstpSPInvestorField(), true) {
        }
    }
}
