/*
 * Wraps a native struct of real-time credit and funding figures for one investor, exposing each
 * field as a property that reads or writes native memory through TSTPPINVOKE. The wrapper keeps
 * only a HandleRef and an ownership flag. The public constructor allocates and owns a new struct,
 * while the internal one adopts a pointer with the ownership it is given. Dispose and the
 * finalizer share one locked cleanup routine that deletes the struct only if it is owned, then
 * zeroes the handle. swigRelease hands an owned handle to a caller by clearing the flag before
 * disposing. No property caches, validates or derives a value; each get and set is one call keyed
 * by the same handle.
 */
namespace TSTP_CreditTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 投资者实时资金信息
    /// </summary>
    public class CTORATstpInvestorRealTimeCreditInfoField : IDisposable
    {
        /// <summary>
        /// Points at the native credit-info struct. Every property, ZeroMemory and the delete
        /// routine receive this same value, and HandleRef keeps the wrapper alive for the duration
        /// of each such call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set from the constructor argument. While true, disposal deletes the struct; once cleared
        /// by Dispose or swigRelease, the struct is left alone.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer. With cMemoryOwn false the supplier keeps
        /// responsibility for the memory, and Dispose will only forget the pointer.
        /// </summary>
        internal CTORATstpInvestorRealTimeCreditInfoField(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpInvestorRealTimeCreditInfoField obj)
        {
            // A null wrapper yields a zero handle, so a native routine taking this struct can be
            // passed nothing without a separate null check by the caller.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CTORATstpInvestorRealTimeCreditInfoField obj)
        {
            if (obj != null)
            {
                // Releasing memory this wrapper never owned would leave two parties that each
                // believe they may delete it, so that case throws before any state changes.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // With ownership cleared, the Dispose call that follows zeroes this wrapper's
                // handle and skips deletion. The returned handle is then the caller's only route
                // to the struct.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else
            {
                // A null wrapper has nothing to release and maps to a zero handle instead of
                // throwing.
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CTORATstpInvestorRealTimeCreditInfoField()
		{
			// Reached only when the object was never disposed explicitly. It runs the same cleanup
			// as Dispose.
			Dispose(false);
		}

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			// After explicit cleanup there is nothing left for the finalizer to do, so it is
			// suppressed for this object.
			GC.SuppressFinalize(this);
		}

        protected virtual void Dispose(bool disposing)
	{
            // Serializes cleanup between the finalizer thread and user calls. For example, if
            // Dispose and the finalizer race, the second to enter finds a zero handle and does
            // nothing.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The ownership flag is dropped before deletion, so a repeated Dispose
                        // cannot call the delete routine a second time, even if this call throws.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpInvestorRealTimeCreditInfoField(swigCPtr);
                    }
                    // Zeroing the handle, owned or not, marks the wrapper as spent. Later
                    // accessors pass a zero handle to TSTPPINVOKE.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID
        {
            set
            {
                // Each get is a separate native call that builds the string from the struct's
                // current contents. Holding the returned string does not keep the struct alive.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_InvestorID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_InvestorID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 席位编号
        /// </summary>
        public string DepartmentID
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_DepartmentID_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_DepartmentID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 初始折算率
        /// </summary>
        public double CollateralRatio
        {
            set
            {
                // The value is passed by value through TSTPPINVOKE. The setter stores into the
                // native struct and the getter reads it back, with no managed copy in between.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CollateralRatio_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CollateralRatio_get(swigCPtr);
            }
        }

        /// <summary>
        /// 可用融资额度
        /// </summary>
        public double UsefulMargin
        {
            set
            {
                // Setting this changes only the one native field. Nothing in this class recomputes
                // related figures such as UsefulMoney or the margin properties.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UsefulMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UsefulMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 期初保证金
        /// </summary>
        public double PreDeposit
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_PreDeposit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_PreDeposit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 可用资金
        /// </summary>
        public double UsefulMoney
        {
            set
            {
                // Like the other money figures, this is read from native memory on each access.
                // Reading it twice makes two native calls.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UsefulMoney_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UsefulMoney_get(swigCPtr);
            }
        }

        /// <summary>
        /// 当日资金流入
        /// </summary>
        public double Deposit
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_Deposit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_Deposit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 当日资金流出
        /// </summary>
        public double Withdraw
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_Withdraw_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_Withdraw_get(swigCPtr);
            }
        }

        /// <summary>
        /// 股票市值
        /// </summary>
        public double StockMarketValue
        {
            set
            {
                // Reading several figures, such as this one and CollateralValue, takes one native
                // call per property, and no snapshot spans the calls.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_StockMarketValue_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_StockMarketValue_get(swigCPtr);
            }
        }

        /// <summary>
        /// 折算市值
        /// </summary>
        public double CollateralValue
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CollateralValue_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CollateralValue_get(swigCPtr);
            }
        }

        /// <summary>
        /// 两融初始负债
        /// </summary>
        public double CreditBuyDebt
        {
            set
            {
                // The buy-side properties from here have sell-side counterparts further down. Each
                // has its own pair of TSTPPINVOKE functions, so setting one side never writes the
                // other.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyDebt_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyDebt_get(swigCPtr);
            }
        }

        /// <summary>
        /// 当期净买负债
        /// </summary>
        public double CreditBuyUntradeDebt
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyUntradeDebt_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyUntradeDebt_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资冻结保证金
        /// </summary>
        public double CreditBuyFrozenMargin
        {
            set
            {
                // Frozen amounts are plain stored values here. This class does not add them to or
                // subtract them from any other property.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyFrozenMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyFrozenMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资持仓损益
        /// </summary>
        public double CreditBuyProfit
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyProfit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyProfit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券初始贷方金额
        /// </summary>
        public double CreditSellMoney
        {
            set
            {
                // The setter writes whatever double it is given. Negative, NaN or infinite values
                // pass through without any check in this class.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellMoney_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellMoney_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券初始/剩余负债
        /// </summary>
        public double CreditSellDebt
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellDebt_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellDebt_get(swigCPtr);
            }
        }

        /// <summary>
        /// 当期净卖负债
        /// </summary>
        public double CreditSellUntradeDebt
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellUntradeDebt_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellUntradeDebt_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券冻结保证金
        /// </summary>
        public double CreditSellFrozenMargin
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellFrozenMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellFrozenMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券持仓损益
        /// </summary>
        public double CreditSellProfit
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellProfit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellProfit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 当期两融负债利息
        /// </summary>
        public double InterestFee
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_InterestFee_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_InterestFee_get(swigCPtr);
            }
        }

        /// <summary>
        /// 总资产
        /// </summary>
        public double TotalAsset
        {
            set
            {
                // TotalAsset, TotalDebt and NetAsset are each fetched by their own call. This
                // class does not derive one from the others, so any relation between them depends
                // on whatever filled the struct.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalAsset_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalAsset_get(swigCPtr);
            }
        }

        /// <summary>
        /// 总负债
        /// </summary>
        public double TotalDebt
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalDebt_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalDebt_get(swigCPtr);
            }
        }

        /// <summary>
        /// 净资产
        /// </summary>
        public double NetAsset
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_NetAsset_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_NetAsset_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资保证金
        /// </summary>
        public double CreditBuyMargin
        {
            set
            {
                // The margin figures below are independent accessors like the rest. Changing
                // CreditBuyMargin does not touch CreditBuyCirculateMargin or the frozen margins.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券保证金
        /// </summary>
        public double CreditSellMargin
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资买入折算后持仓损益
        /// </summary>
        public double CreditConvertBuyProfit
        {
            set
            {
                // The name suggests a value computed from other fields, but this accessor only
                // reads or writes one stored field.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditConvertBuyProfit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditConvertBuyProfit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券卖出折算后持仓损益
        /// </summary>
        public double CreditConvertSellProfit
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditConvertSellProfit_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditConvertSellProfit_get(swigCPtr);
            }
        }

        /// <summary>
        /// 预测盈亏后折算率
        /// </summary>
        public double PredictCollateralRatio
        {
            set
            {
                // This property reads or writes a stored value. Setting it does not change
                // CollateralRatio.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_PredictCollateralRatio_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_PredictCollateralRatio_get(swigCPtr);
            }
        }

        /// <summary>
        /// 总流通担保品资产
        /// </summary>
        public double TotalCirculateAsset
        {
            set
            {
                // This field and the remaining-asset field are separate native fields. Reading
                // both takes two calls, with no snapshot spanning them.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalCirculateAsset_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_TotalCirculateAsset_get(swigCPtr);
            }
        }

        /// <summary>
        /// 剩余流通担保品资产
        /// </summary>
        public double RemainCirculateAsset
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_RemainCirculateAsset_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_RemainCirculateAsset_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资流通保证金
        /// </summary>
        public double CreditBuyCirculateMargin
        {
            set
            {
                // This circulating-margin accessor follows the same pattern as the others: one
                // native get or set per access, keyed by swigCPtr.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyCirculateMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyCirculateMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融资流通冻结保证金
        /// </summary>
        public double CreditBuyFrozenCirculateMargin
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券流通保证金
        /// </summary>
        public double CreditSellCirculateMargin
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellCirculateMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellCirculateMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 融券流通冻结保证金
        /// </summary>
        public double CreditSellFrozenCirculateMargin
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_CreditSellFrozenCirculateMargin_get(swigCPtr);
            }
        }

        /// <summary>
        /// 时间戳
        /// 格式:yyyyMMddHHmmssms
        /// </summary>
        public string UpdateTime
        {
            set
            {
                // The timestamp is stored as a raw string. Nothing here parses it or checks it
                // against the documented format.
                TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UpdateTime_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_UpdateTime_get(swigCPtr);
            }
        }
        /// <summary>
        /// 内存初始化

        /// </summary>
        public void ZeroMemory()
        {
            // Works on the struct in place through the current handle. Ownership and the handle
            // itself are unchanged, so the same wrapper can be refilled afterwards.
            TSTPPINVOKE.CTORATstpInvestorRealTimeCreditInfoField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Allocates a fresh native struct and passes true, making this wrapper responsible for
        /// deleting it through Dispose, the finalizer or a later transfer by swigRelease.
        /// </summary>
        public CTORATstpInvestorRealTimeCreditInfoField() : this(TSTPPINVOKE.new_CTORATstpInvestorRealTimeCreditInfoField(), true)
        {
        }
    }
}
