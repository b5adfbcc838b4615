/*
 * Wraps one native record of connection values, with each property reading or writing that record
 * through TSTPPINVOKE and nothing cached. The ownership flag decides whether Dispose or the
 * finalizer deletes the record. After the first disposal the handle is zero, and any later Dispose
 * does nothing.
 */
namespace TSTP_CreditTraderApi {
	using System;
	using System.Runtime.InteropServices;

	public class CTORATstpConnectionInfoField : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		/// <summary>
		/// Wraps a supplied pointer without copying it. With cMemoryOwn false, disposal leaves the
		/// memory alone.
		/// </summary>
		internal CTORATstpConnectionInfoField(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(CTORATstpConnectionInfoField obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Throws when the record is borrowed. Otherwise it clears ownership before Dispose and
		/// returns the captured pointer for the caller to free.
		/// </summary>
		internal static HandleRef swigRelease(CTORATstpConnectionInfoField obj) {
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

		~CTORATstpConnectionInfoField() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The lock and the zero check make repeat calls return without a second delete, and the
		/// handle is zeroed whether or not the record was owned.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TSTPPINVOKE.delete_CTORATstpConnectionInfoField(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public int UserRequestID {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_UserRequestID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_UserRequestID_get(swigCPtr);
			} 
		}

		public string InnerIPAddress {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_InnerIPAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_InnerIPAddress_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Ports are plain ints with no range check here.
		/// </summary>
		public int InnerPort {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_InnerPort_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_InnerPort_get(swigCPtr);
			} 
		}

		public string OuterIPAddress {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_OuterIPAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_OuterIPAddress_get(swigCPtr);
			} 
		}

		public int OuterPort {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_OuterPort_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_OuterPort_get(swigCPtr);
			} 
		}

		public string MacAddress {
			set {
				TSTPPINVOKE.CTORATstpConnectionInfoField_MacAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConnectionInfoField_MacAddress_get(swigCPtr);
			} 
		}

		public void ZeroMemory() {
			TSTPPINVOKE.CTORATstpConnectionInfoField_ZeroMemory(swigCPtr);
		}

		/// <summary>
		/// Allocates a new record owned by this wrapper.
		/// </summary>
		public CTORATstpConnectionInfoField() : this(TSTPPINVOKE.new_CTORATstpConnectionInfoField(), true) {
		}

	}
}
