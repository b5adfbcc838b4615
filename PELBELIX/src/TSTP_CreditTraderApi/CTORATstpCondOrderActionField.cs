/*
 * Gives managed code a view of one native record. swigCPtr holds its address, and each property
 * getter and setter calls the matching TSTPPINVOKE accessor directly. swigCMemOwn decides whether
 * this wrapper frees the record. The public constructor allocates a new record and owns it, while
 * the internal one wraps a pointer supplied elsewhere. Dispose, the finalizer and swigRelease
 * share the flag and the handle, so whichever runs first settles who frees the record, and later
 * calls find a zero handle and do nothing.
 */
namespace TSTP_CreditTraderApi {
	using System;
	using System.Runtime.InteropServices;

	public class CTORATstpCondOrderActionField : IDisposable {
		/// <summary>
		/// Pairs the native address with this wrapper so the wrapper stays reachable while a native
		/// call uses it. It becomes a zero handle once the wrapper is disposed or released.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True only while this wrapper must delete the native record. It is cleared before any
		/// delete or hand-off, so the record is freed at most once.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// Wraps an existing pointer without copying the record. With cMemoryOwn false, the wrapper
		/// only views memory that something else frees.
		/// </summary>
		internal CTORATstpCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null wrapper becomes a zero handle. Ownership stays with obj, so the caller must not
		/// free the record.
		/// </summary>
		internal static HandleRef getCPtr(CTORATstpCondOrderActionField obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Hands the record to the caller. For example, with owned=true, ptr is captured, the flag
		/// drops to false, Dispose only zeroes swigCPtr, and the captured non-zero ptr is returned.
		/// </summary>
		internal static HandleRef swigRelease(CTORATstpCondOrderActionField obj) {
			if (obj != null) {
				if (!obj.swigCMemOwn)
					throw new ApplicationException("Cannot release ownership as memory is not owned");
				HandleRef ptr = obj.swigCPtr;
				// Must come before Dispose, or Dispose would delete the record being returned.
				obj.swigCMemOwn = false;
				obj.Dispose();
				return ptr;
			} else {
				return new HandleRef(null, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Runs only when Dispose was never called, so an owned record is still freed on
		/// collection.
		/// </summary>
		~CTORATstpCondOrderActionField() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Both paths do the same work because disposing is not read. Called twice, the first call
		/// deletes an owned record and zeroes the handle, and the second call sees Zero and
		/// returns.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TSTPPINVOKE.delete_CTORATstpCondOrderActionField(swigCPtr);
					}
					// Also runs for borrowed records, so a disposed wrapper no longer points at
					// the memory.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Nothing is cached here. Each get reads the native field, and each set writes it at once.
		/// </summary>
		public char ExchangeID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ExchangeID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ExchangeID_get(swigCPtr);
			} 
		}

		public int FrontID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_FrontID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_FrontID_get(swigCPtr);
			} 
		}

		public int SessionID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_SessionID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_SessionID_get(swigCPtr);
			} 
		}

		public int CondOrderRef {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderRef_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderRef_get(swigCPtr);
			} 
		}

		public int CondOrderID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderID_get(swigCPtr);
			} 
		}

		public char ActionFlag {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionFlag_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionFlag_get(swigCPtr);
			} 
		}

		public char Operway {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_Operway_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_Operway_get(swigCPtr);
			} 
		}

		public int CondOrderActionRef {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderActionRef_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_CondOrderActionRef_get(swigCPtr);
			} 
		}

		public int CancelCondOrderID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_CancelCondOrderID_get(swigCPtr);
			} 
		}

		/// <summary>
		/// TSTPPINVOKE marshals string fields both ways. This wrapper checks neither length nor
		/// content.
		/// </summary>
		public string SInfo {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_SInfo_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_SInfo_get(swigCPtr);
			} 
		}

		public int IInfo {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_IInfo_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_IInfo_get(swigCPtr);
			} 
		}

		public int RequestID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_RequestID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_RequestID_get(swigCPtr);
			} 
		}

		/// <summary>
		/// These two are set independently of FrontID and SessionID, and nothing here links the
		/// pairs.
		/// </summary>
		public int ActionFrontID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionFrontID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionFrontID_get(swigCPtr);
			} 
		}

		public int ActionSessionID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionSessionID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionSessionID_get(swigCPtr);
			} 
		}

		public string DepartmentID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_DepartmentID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_DepartmentID_get(swigCPtr);
			} 
		}

		public string InvestorID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_InvestorID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_InvestorID_get(swigCPtr);
			} 
		}

		public string BusinessUnitID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_BusinessUnitID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_BusinessUnitID_get(swigCPtr);
			} 
		}

		public string ShareholderID {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ShareholderID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ShareholderID_get(swigCPtr);
			} 
		}

		public string ActionUser {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionUser_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionUser_get(swigCPtr);
			} 
		}

		public string ActionDate {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionDate_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionDate_get(swigCPtr);
			} 
		}

		public string ActionTime {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_ActionTime_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_ActionTime_get(swigCPtr);
			} 
		}

		public string IPAddress {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_IPAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_IPAddress_get(swigCPtr);
			} 
		}

		public string MacAddress {
			set {
				TSTPPINVOKE.CTORATstpCondOrderActionField_MacAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpCondOrderActionField_MacAddress_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Works on the native record in place, and properties read afterwards show the result.
		/// </summary>
		public void ZeroMemory() {
			TSTPPINVOKE.CTORATstpCondOrderActionField_ZeroMemory(swigCPtr);
		}

		/// <summary>
		/// Allocates a new native record and marks it owned, so Dispose or the finalizer deletes
		/// it.
		/// </summary>
		public CTORATstpCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpCondOrderActionField(), true) {
		}

	}
}
