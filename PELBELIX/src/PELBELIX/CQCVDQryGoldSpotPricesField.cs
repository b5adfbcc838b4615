/*
 * Carries, in native memory, a price query: a date range, a single-character exchange code,
 * exchange and trade code strings, an order-type code and two paging integers. The managed object
 * holds only a handle and an ownership flag, and every property call goes to native code. The
 * public constructor makes this wrapper the owner. Dispose, the finalizer or swigRelease ends its
 * use of the pointer, and only a path taken while the wrapper owns the struct frees it.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryGoldSpotPricesField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryGoldSpotPricesField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Interop code calls this to get the pointer for a native call; the returned HandleRef
        /// keeps the wrapper alive for the length of that call.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDQryGoldSpotPricesField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryGoldSpotPricesField obj)
        {
            // A null argument is not an error: like getCPtr, it yields a zero handle.
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                var ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }

        ~CQCVDQryGoldSpotPricesField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryGoldSpotPricesField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public string BegDate
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_BegDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_BegDate_get(this.swigCPtr); }
        }

        public string EndDate
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_EndDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_EndDate_get(this.swigCPtr); }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_ExchangeID_get(this.swigCPtr); }
        }

        /// <summary>
        /// ExchangeCode is a string while ExchangeID is a single char. They are set independently,
        /// and nothing here keeps them consistent.
        /// </summary>
        public string ExchangeCode
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_ExchangeCode_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_ExchangeCode_get(this.swigCPtr); }
        }

        public string TradeCode
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_TradeCode_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_TradeCode_get(this.swigCPtr); }
        }

        public char OrderType
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_OrderType_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_OrderType_get(this.swigCPtr); }
        }

        /// <summary>
        /// Paging values are read back from native memory on each get, so a value written here is
        /// seen again only if the native setter stored it.
        /// </summary>
        public int PageCount
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_PageCount_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_PageCount_get(this.swigCPtr); }
        }

        public int PageLocate
        {
            set { pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_PageLocate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGoldSpotPricesField_PageLocate_get(this.swigCPtr); }
        }

        /// <summary>
        /// Passing true makes this wrapper the owner; if Dispose is never called, the finalizer
        /// frees the struct instead.
        /// </summary>
        public CQCVDQryGoldSpotPricesField() : this(pelbelixPINVOKE.new_CQCVDQryGoldSpotPricesField(), true) {}
    }
}
