/*
 * Wraps a native investor margin-rate struct in a managed object that holds only a handle to it.
 * The public constructor asks TSTPPINVOKE for a new struct and marks it as owned. The internal
 * constructor adopts an existing pointer with whatever ownership flag the caller passes. Every
 * property get or set is a TSTPPINVOKE call on that handle, so no field values are kept on the
 * managed side. Dispose, the finalizer and swigRelease share the handle and the ownership flag,
 * and the struct reaches the delete routine only while that flag is set.
 */
namespace TSTP_CreditTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 投资者保证金比例对象
    /// </summary>
    public class CTORATstpInvestorCreditMarginRateField : IDisposable
    {
        /// <summary>
        /// Handle to the native struct. HandleRef keeps this wrapper reachable for the length of
        /// each interop call that receives it, so the finalizer cannot run in the middle of a
        /// property access. It is reset to a zero handle after dispose or release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for deleting the native struct. Dispose clears it
        /// before deleting, and swigRelease clears it when handing the struct to a caller.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpInvestorCreditMarginRateField(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpInvestorCreditMarginRateField obj)
        {
            // A null wrapper maps to a zero handle instead of throwing, so a native call can be
            // given an absent struct.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CTORATstpInvestorCreditMarginRateField obj)
        {
            if (obj != null)
            {
                // Only an owning wrapper can give its struct away. A wrapper around a borrowed
                // pointer throws here and is left unchanged.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Clearing the flag first makes the Dispose call below zero the handle without
                // deleting anything. For example, an owned wrapper returns its old handle, becomes
                // an empty shell, and the caller now holds the only live reference.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else
            {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CTORATstpInvestorCreditMarginRateField()
		{
			// Runs only when Dispose was never called, because Dispose suppresses finalization.
			Dispose(false);
		}

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

        protected virtual void Dispose(bool disposing)
	{
            // Locking serializes an explicit Dispose against the finalizer or a repeated call, so
            // the check and delete below run at most once per object.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete call, so a later Dispose will not
                        // try to delete again even if this call throws.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpInvestorCreditMarginRateField(swigCPtr);
                    }
                    // Borrowed handles are dropped here without being deleted. From this point on,
                    // the properties pass a zero handle.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// 席位编号(保留字段)
        /// </summary>
        public string DepartmentID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_DepartmentID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_DepartmentID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_InvestorID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_InvestorID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 交易所ID
        /// </summary>
        public char ExchangeID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_ExchangeID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_ExchangeID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 产品ID  如果标的没有对应产品，填空
        /// </summary>
        public char ProductID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_ProductID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_ProductID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 证券类型
        /// </summary>
        public char SecurityType
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_SecurityType_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_SecurityType_get(swigCPtr);
            }
        }

        /// <summary>
        /// 证券ID
        /// </summary>
        public string SecurityID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_SecurityID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_SecurityID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资保证金比例
        /// </summary>
        public double CreditBuyRate
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_CreditBuyRate_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_CreditBuyRate_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券保证金比例
        /// </summary>
        public double CreditSellRate
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_CreditSellRate_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_CreditSellRate_get(swigCPtr);
            }
        }
        /// <summary>
        /// 内存初始化

        /// </summary>
        public void ZeroMemory()
        {
            // Acts on the native struct in place. The handle and the ownership flag are left as
            // they are, so the wrapper stays usable afterwards.
            TSTPPINVOKE.CTORATstpInvestorCreditMarginRateField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Passes true so this wrapper owns the new struct, and Dispose or the finalizer will later
        /// hand it to the delete routine.
        /// </summary>
        public CTORATstpInvestorCreditMarginRateField() : this(TSTPPINVOKE.new_CTORATstpInvestorCreditMarginRateField(), true)
        {
        }
    }
}
