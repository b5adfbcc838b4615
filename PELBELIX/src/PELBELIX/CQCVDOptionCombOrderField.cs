/*
 * Wraps a native combination-order record so managed code can read and write its fields, and
 * manages when that native memory is freed. The object keeps only a handle and an ownership flag,
 * so every property get or set calls into pelbelixPINVOKE with that handle and nothing is cached
 * on the managed side. The public constructor allocates a new native record and owns it. The
 * internal constructor wraps an existing pointer, owned or borrowed. Dispose, the finalizer and
 * swigRelease all end with the handle set to zero. The native delete runs only while the ownership
 * flag is still set, and at most once.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDOptionCombOrderField : IDisposable {
        /// <summary>
        /// Pointer to the native record, held in a HandleRef so this wrapper stays reachable for
        /// the whole length of each interop call. Without it, the finalizer could free the record
        /// while a property call is still running. It becomes a zero handle after Dispose or
        /// swigRelease.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper is responsible for deleting the native record. Dispose and
        /// swigRelease clear it before giving up the pointer, so the record is never deleted twice.
        /// It is protected, so derived classes can read and change it.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Wraps a pointer obtained elsewhere. Pass cMemoryOwn as false for a record whose lifetime
        /// belongs to other code. Disposing such a wrapper then only zeroes its handle and leaves
        /// the native record alone.
        /// </summary>
        internal CQCVDOptionCombOrderField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives interop calls the raw handle without changing ownership. A null wrapper maps to a
        /// zero handle instead of throwing NullReferenceException. The caller must keep obj alive
        /// and undisposed while the handle is in use.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDOptionCombOrderField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Moves ownership of the native record out of this wrapper and returns its pointer. The
        /// caller then becomes responsible for deleting it. After the call the wrapper holds a zero
        /// handle, so its properties no longer reach the record. A null argument returns a zero
        /// handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDOptionCombOrderField obj) {
            if ((obj != null)) {
                // Releasing a borrowed pointer would let two parties believe they own it, so the
                // method refuses with ApplicationException.
                if (!obj.swigCMemOwn) {
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                }
                // Copies the handle before Dispose overwrites the field with a zero handle.
                // Otherwise the method would return nothing usable.
                HandleRef ptr = obj.swigCPtr;
                // Clearing ownership first makes the following Dispose skip the native delete. The
                // record stays allocated for the new owner, and only the managed handle is
                // dropped.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Safety net for an owned wrapper that was never disposed. It frees the native record when
        /// the garbage collector finalizes the object, at a time the program does not control.
        /// </summary>
        ~CQCVDOptionCombOrderField() {
            Dispose(false);
        }
        
        /// <summary>
        /// Deterministic release. Call this once an owned wrapper is finished with, rather than
        /// relying on finalization.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            // The native record is already handled, so finalization would only repeat a no-op.
            // Suppressing it avoids that cost.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Handles both Dispose and finalization the same way; the disposing flag is not consulted
        /// because the only resource is the native record. The method is idempotent. For example, a
        /// second Dispose finds a zero handle and does nothing. A call on a non-owning wrapper
        /// skips the delete but still zeroes the handle.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // Serialises concurrent disposal on the same instance, so two threads cannot both pass
            // the ownership check and delete the record twice.
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call. If delete throws, a later
                        // Dispose still sees ownership as false and will not try the delete again.
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDOptionCombOrderField(swigCPtr);
                    }
                    // Reached whether or not the record was owned. Any later property access on
                    // this wrapper passes a zero handle to the native side.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        /// <summary>
        /// Every property below follows this pattern. The setter writes straight into the native
        /// record, and the getter reads it back with a new call each time. Reading the same
        /// property twice makes two interop calls and returns a fresh string each time. The wrapper
        /// does no formatting, trimming or length checks of its own.
        /// </summary>
        public string TradingDay {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_TradingDay_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Char properties hold a single-character code. The wrapper passes any char through
        /// unchecked, so whether a value is valid is decided only by the code that reads the
        /// record.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ExchangeID_get(swigCPtr);
            } 
        }
        
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_SecurityID_get(swigCPtr);
            } 
        }
        
        public char CombinationStrategy {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombinationStrategy_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombinationStrategy_get(swigCPtr);
            } 
        }
        
        public char CombDirection {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombDirection_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombDirection_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// FrontID, SessionID and CombOrderRef are independent ints. This wrapper does not relate
        /// them to one another or check their ranges.
        /// </summary>
        public int FrontID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_FrontID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_FrontID_get(swigCPtr);
            } 
        }
        
        public int SessionID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_SessionID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_SessionID_get(swigCPtr);
            } 
        }
        
        public int CombOrderRef {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderRef_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderRef_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// CombOrderSysID and CombOrderLocalID are separate string fields. Setting one never
        /// changes the other in this wrapper.
        /// </summary>
        public string CombOrderSysID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderSysID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderSysID_get(swigCPtr);
            } 
        }
        
        public string PbuID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_PbuID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_PbuID_get(swigCPtr);
            } 
        }
        
        public string CombOrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderLocalID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderLocalID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Volume and VolumeCanceled are stored separately. Nothing here enforces, for example,
        /// that 3 canceled out of 10 stays at or below Volume, so callers must keep such relations
        /// themselves.
        /// </summary>
        public int Volume {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_Volume_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_Volume_get(swigCPtr);
            } 
        }
        
        public int VolumeCanceled {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_VolumeCanceled_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_VolumeCanceled_get(swigCPtr);
            } 
        }
        
        public int RequestID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_RequestID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_RequestID_get(swigCPtr);
            } 
        }
        
        public char MarketID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_MarketID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_MarketID_get(swigCPtr);
            } 
        }
        
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ShareholderID_get(swigCPtr);
            } 
        }
        
        public char ShareholderIDType {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ShareholderIDType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ShareholderIDType_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// CombOrderStatus and CombOrderOperateStatus are two separate char fields. Each read
        /// fetches the current native value, so a record updated elsewhere is seen at the next get.
        /// </summary>
        public char CombOrderStatus {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderStatus_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderStatus_get(swigCPtr);
            } 
        }
        
        public char CombOrderOperateStatus {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderOperateStatus_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CombOrderOperateStatus_get(swigCPtr);
            } 
        }
        
        public string DepartmentID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_DepartmentID_get(swigCPtr);
            } 
        }
        
        public string AccountID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_AccountID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_AccountID_get(swigCPtr);
            } 
        }
        
        public char CurrencyID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CurrencyID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CurrencyID_get(swigCPtr);
            } 
        }
        
        public string ExchangeCombID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ExchangeCombID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ExchangeCombID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// InsertDate and InsertTime are strings kept exactly as the native record holds them. No
        /// DateTime parsing takes place, so callers must do any conversion.
        /// </summary>
        public string InsertDate {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertDate_get(swigCPtr);
            } 
        }
        
        public string InsertTime {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertTime_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertTime_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// The millisecond part is a separate int. Callers combining it with InsertTime must do so
        /// themselves; for example, a time string plus 250 here needs explicit joining.
        /// </summary>
        public int InsertMillisec {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertMillisec_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertMillisec_get(swigCPtr);
            } 
        }
        
        public string AcceptTime {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_AcceptTime_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_AcceptTime_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// AcceptTime and CancelTime follow the same string pattern as InsertTime, with no ordering
        /// between them enforced in this wrapper.
        /// </summary>
        public string CancelTime {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CancelTime_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CancelTime_get(swigCPtr);
            } 
        }
        
        public string BranchID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_BranchID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_BranchID_get(swigCPtr);
            } 
        }
        
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InvestorID_get(swigCPtr);
            } 
        }
        
        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_BusinessUnitID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// ErrorID and StatusMsg are plain fields. Reading them reports what the record holds and
        /// never throws on a nonzero code, so callers must check the value explicitly.
        /// </summary>
        public int ErrorID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ErrorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ErrorID_get(swigCPtr);
            } 
        }
        
        public string StatusMsg {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_StatusMsg_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_StatusMsg_get(swigCPtr);
            } 
        }
        
        public string InsertUserID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertUserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InsertUserID_get(swigCPtr);
            } 
        }
        
        public string CancelUserID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_CancelUserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_CancelUserID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// InnerIPAddress, MacAddress and TerminalInfo are stored as given. The wrapper does not
        /// validate address syntax.
        /// </summary>
        public string InnerIPAddress {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_InnerIPAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_InnerIPAddress_get(swigCPtr);
            } 
        }
        
        public string MacAddress {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_MacAddress_get(swigCPtr);
            } 
        }
        
        public string TerminalInfo {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_TerminalInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_TerminalInfo_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// RecordNumber is an ordinary int field with no link to how many records exist elsewhere.
        /// </summary>
        public int RecordNumber {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_RecordNumber_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_RecordNumber_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// BInfo, SInfo and IInfo are used by their names as they stand: two strings and an int
        /// with no relation enforced between them.
        /// </summary>
        public string BInfo {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_BInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_BInfo_get(swigCPtr);
            } 
        }
        
        public string SInfo {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_SInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_SInfo_get(swigCPtr);
            } 
        }
        
        public int IInfo {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_IInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_IInfo_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Operway follows the same single-char pattern as the other code fields.
        /// </summary>
        public char Operway {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_Operway_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_Operway_get(swigCPtr);
            } 
        }
        
        public string HDSerial {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_HDSerial_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_HDSerial_get(swigCPtr);
            } 
        }
        
        public string Mobile {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_Mobile_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_Mobile_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// OuterIPAddress and OuterPort are separate fields. The port int is not range-checked
        /// here, so a value such as 70000 is passed through unchanged.
        /// </summary>
        public string OuterIPAddress {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_OuterIPAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_OuterIPAddress_get(swigCPtr);
            } 
        }
        
        public int OuterPort {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_OuterPort_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_OuterPort_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// ServerID is the last field accessor and behaves like the other string properties.
        /// </summary>
        public string ServerID {
            set {
                pelbelixPINVOKE.CQCVDOptionCombOrderField_ServerID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDOptionCombOrderField_ServerID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Allocates a fresh native record through new_CQCVDOptionCombOrderField and takes
        /// ownership of it (true). Each instance created this way should be disposed, or it will be
        /// freed only when finalized. Initial field values are whatever the native constructor
        /// sets.
        /// </summary>
        public CQCVDOptionCombOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionCombOrderField(), true) {
        }
    }
}
