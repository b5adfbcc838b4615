/*
 * Wraps one native record through a handle and ownership flag, and every property forwards to a
 * TSTPPINVOKE getter or setter on that record without caching. The public constructor allocates
 * and owns a new record. The internal constructor wraps a supplied pointer and is told whether to
 * free it. getCPtr lends the handle to native calls, and swigRelease gives ownership away. Dispose
 * and the finalizer delete an owned record once and then leave a zero handle, so any later Dispose
 * does nothing. Fields follow the record's layout: char codes, ints, doubles and strings, all
 * passed through unchecked.
 */
namespace TSTP_CreditTraderApi {
	using System;
	using System.Runtime.InteropServices;

	public class CTORATstpConditionOrderField : IDisposable {
		/// <summary>
		/// Ties the native address to this wrapper so the wrapper stays reachable during native
		/// calls. It is reset to a zero handle after disposal.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Set only while this wrapper is responsible for deleting the record. It is always cleared
		/// before a delete or hand-off, which prevents a second free.
		/// </summary>
		protected bool swigCMemOwn;

		/// <summary>
		/// No copy is made. When cMemoryOwn is false, disposal forgets the pointer but leaves the
		/// memory alone.
		/// </summary>
		internal CTORATstpConditionOrderField(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Lends the handle without changing ownership. A null wrapper yields a zero handle for the
		/// native side.
		/// </summary>
		internal static HandleRef getCPtr(CTORATstpConditionOrderField obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Moves ownership to the caller. The caller must then free the record, because this
		/// wrapper never will.
		/// </summary>
		internal static HandleRef swigRelease(CTORATstpConditionOrderField obj) {
			if (obj != null) {
				// A borrowed record cannot be handed on, so the call throws rather than returning
				// memory this wrapper does not control.
				if (!obj.swigCMemOwn)
					throw new ApplicationException("Cannot release ownership as memory is not owned");
				HandleRef ptr = obj.swigCPtr;
				// Cleared first, so the Dispose call that follows only zeroes swigCPtr. The ptr
				// copy captured just above still holds the live address.
				obj.swigCMemOwn = false;
				obj.Dispose();
				return ptr;
			} else {
				return new HandleRef(null, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Frees an owned record that was never disposed explicitly.
		/// </summary>
		~CTORATstpConditionOrderField() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			// The record has already been handled, so finalization would only repeat a no-op.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// disposing is ignored, so explicit and finalizer disposal behave the same. The lock
		/// serialises Dispose on one object, and the zero-handle check makes repeat calls return
		/// without deleting.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Dropped before the delete so no later path on this wrapper can delete
						// the record a second time.
						swigCMemOwn = false;
						TSTPPINVOKE.delete_CTORATstpConditionOrderField(swigCPtr);
					}
					// Runs even when the record was borrowed, so the wrapper stops referring to
					// memory it does not manage.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		/// <summary>
		/// Each get and set calls into TSTPPINVOKE, so a read always shows the current native
		/// value.
		/// </summary>
		public char ExchangeID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ExchangeID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ExchangeID_get(swigCPtr);
			} 
		}

		public string InvestorID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_InvestorID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_InvestorID_get(swigCPtr);
			} 
		}

		public string BusinessUnitID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_BusinessUnitID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_BusinessUnitID_get(swigCPtr);
			} 
		}

		public string ShareholderID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ShareholderID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ShareholderID_get(swigCPtr);
			} 
		}

		public string SecurityID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_SecurityID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_SecurityID_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Direction and the three codes after it are single chars, written as given with no check
		/// against allowed values.
		/// </summary>
		public char Direction {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_Direction_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_Direction_get(swigCPtr);
			} 
		}

		public char OrderPriceType {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_OrderPriceType_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_OrderPriceType_get(swigCPtr);
			} 
		}

		public char TimeCondition {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_TimeCondition_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_TimeCondition_get(swigCPtr);
			} 
		}

		public char VolumeCondition {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_VolumeCondition_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeCondition_get(swigCPtr);
			} 
		}

		/// <summary>
		/// The double is stored as given, and no rounding to any price step happens on this side.
		/// </summary>
		public double LimitPrice {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_LimitPrice_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_LimitPrice_get(swigCPtr);
			} 
		}

		/// <summary>
		/// A plain 32-bit int that is not range-checked before it reaches the native field.
		/// </summary>
		public int VolumeTotalOriginal {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_VolumeTotalOriginal_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeTotalOriginal_get(swigCPtr);
			} 
		}

		public char Operway {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_Operway_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_Operway_get(swigCPtr);
			} 
		}

		public char LotType {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_LotType_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_LotType_get(swigCPtr);
			} 
		}

		public char CondCheck {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CondCheck_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CondCheck_get(swigCPtr);
			} 
		}

		/// <summary>
		/// The date is a plain string, with no parsing or format check here.
		/// </summary>
		public string GTDate {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_GTDate_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_GTDate_get(swigCPtr);
			} 
		}

		public char ForceCloseReason {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ForceCloseReason_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ForceCloseReason_get(swigCPtr);
			} 
		}

		public string CreditDebtID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CreditDebtID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CreditDebtID_get(swigCPtr);
			} 
		}

		public char CreditQuotaType {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CreditQuotaType_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CreditQuotaType_get(swigCPtr);
			} 
		}

		public int DiscountCouponID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_DiscountCouponID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_DiscountCouponID_get(swigCPtr);
			} 
		}

		/// <summary>
		/// CondOrderRef and CondOrderID are separate fields, and setting one leaves the other
		/// untouched.
		/// </summary>
		public int CondOrderRef {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderRef_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderRef_get(swigCPtr);
			} 
		}

		public int CondOrderID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderID_get(swigCPtr);
			} 
		}

		public string SInfo {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_SInfo_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_SInfo_get(swigCPtr);
			} 
		}

		public int IInfo {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_IInfo_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_IInfo_get(swigCPtr);
			} 
		}

		/// <summary>
		/// The trigger codes are chars stored independently of Direction and OrderPriceType, and
		/// nothing here keeps them consistent.
		/// </summary>
		public char TriggerOrderVolumeType {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderVolumeType_get(swigCPtr);
			} 
		}

		public char TriggerOrderPriceType {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderPriceType_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_TriggerOrderPriceType_get(swigCPtr);
			} 
		}

		public char ContingentCondition {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ContingentCondition_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ContingentCondition_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Stored as a raw double alongside ContingentCondition, and the wrapper does not relate
		/// the two.
		/// </summary>
		public double ConditionPrice {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ConditionPrice_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ConditionPrice_get(swigCPtr);
			} 
		}

		/// <summary>
		/// PriceTicks and VolumeMultiple are bare ints. Any arithmetic combining them with prices
		/// or volumes happens outside this class.
		/// </summary>
		public int PriceTicks {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_PriceTicks_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_PriceTicks_get(swigCPtr);
			} 
		}

		public int VolumeMultiple {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_VolumeMultiple_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_VolumeMultiple_get(swigCPtr);
			} 
		}

		public int RelativeFrontID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_RelativeFrontID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeFrontID_get(swigCPtr);
			} 
		}

		public int RelativeSessionID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_RelativeSessionID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeSessionID_get(swigCPtr);
			} 
		}

		public string RelativeParam {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_RelativeParam_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_RelativeParam_get(swigCPtr);
			} 
		}

		/// <summary>
		/// The Append fields mirror ContingentCondition, ConditionPrice, RelativeFrontID,
		/// RelativeSessionID and RelativeParam type for type, so code filling one group can fill
		/// the other the same way.
		/// </summary>
		public char AppendContingentCondition {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_AppendContingentCondition_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_AppendContingentCondition_get(swigCPtr);
			} 
		}

		public double AppendConditionPrice {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_AppendConditionPrice_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_AppendConditionPrice_get(swigCPtr);
			} 
		}

		public int AppendRelativeFrontID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeFrontID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeFrontID_get(swigCPtr);
			} 
		}

		public int AppendRelativeSessionID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeSessionID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeSessionID_get(swigCPtr);
			} 
		}

		public string AppendRelativeParam {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeParam_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_AppendRelativeParam_get(swigCPtr);
			} 
		}

		public int RequestID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_RequestID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_RequestID_get(swigCPtr);
			} 
		}

		/// <summary>
		/// TradingDay and the insert, active and cancel dates and times are strings passed through
		/// without parsing.
		/// </summary>
		public string TradingDay {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_TradingDay_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_TradingDay_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Status fields have setters like every other field, so nothing on the managed side stops
		/// them being overwritten.
		/// </summary>
		public char CondOrderStatus {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderStatus_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CondOrderStatus_get(swigCPtr);
			} 
		}

		public string StatusMsg {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_StatusMsg_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_StatusMsg_get(swigCPtr);
			} 
		}

		public string InsertUser {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_InsertUser_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_InsertUser_get(swigCPtr);
			} 
		}

		public string InsertDate {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_InsertDate_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_InsertDate_get(swigCPtr);
			} 
		}

		public string InsertTime {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_InsertTime_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_InsertTime_get(swigCPtr);
			} 
		}

		public string ActiveDate {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ActiveDate_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ActiveDate_get(swigCPtr);
			} 
		}

		public string ActiveTime {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_ActiveTime_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_ActiveTime_get(swigCPtr);
			} 
		}

		public string CancelUser {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CancelUser_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CancelUser_get(swigCPtr);
			} 
		}

		public string CancelTime {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_CancelTime_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_CancelTime_get(swigCPtr);
			} 
		}

		/// <summary>
		/// FrontID and SessionID are independent of RelativeFrontID and RelativeSessionID, and each
		/// pair is written separately.
		/// </summary>
		public int FrontID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_FrontID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_FrontID_get(swigCPtr);
			} 
		}

		public int SessionID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_SessionID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_SessionID_get(swigCPtr);
			} 
		}

		public string DepartmentID {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_DepartmentID_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_DepartmentID_get(swigCPtr);
			} 
		}

		public string UserProductInfo {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_UserProductInfo_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_UserProductInfo_get(swigCPtr);
			} 
		}

		public string IPAddress {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_IPAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_IPAddress_get(swigCPtr);
			} 
		}

		public string MacAddress {
			set {
				TSTPPINVOKE.CTORATstpConditionOrderField_MacAddress_set(swigCPtr, value);
			} 
			get {
				return TSTPPINVOKE.CTORATstpConditionOrderField_MacAddress_get(swigCPtr);
			} 
		}

		/// <summary>
		/// Acts on the native record in place, and later property reads show the result.
		/// </summary>
		public void ZeroMemory() {
			TSTPPINVOKE.CTORATstpConditionOrderField_ZeroMemory(swigCPtr);
		}

		/// <summary>
		/// Allocates a new record and takes ownership, so disposal or finalization deletes it.
		/// </summary>
		public CTORATstpConditionOrderField() : this(TSTPPINVOKE.new_CTORATstpConditionOrderField(), true) {
		}

	}
}
