/*
 * Wraps a native query struct that holds a single-character exchange code and two security
 * identifiers, so managed callers can fill it in through properties that read and write native
 * memory directly. The object either owns the native struct, when built with the public
 * constructor, or only points at one owned elsewhere. The ownership flag decides whether disposal
 * frees the struct. Dispose, the finalizer and swigRelease all go through Dispose(bool), which
 * zeroes the handle so that later disposal does nothing.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryETFFileField : IDisposable
    {
        /// <summary>
        /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper from being
        /// collected while a platform call that uses it is still running.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryETFFileField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryETFFileField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryETFFileField obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                // Save the handle before Dispose zeroes it. The flag is already false, so Dispose
                // skips the native delete and the caller gets back a live pointer that it must now
                // free.
                var ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }

        ~CQCVDQryETFFileField()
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
                        pelbelixPINVOKE.delete_CQCVDQryETFFileField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryETFFileField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryETFFileField_ExchangeID_get(this.swigCPtr); }
        }

        public string ETFSecurityID
        {
            set { pelbelixPINVOKE.CQCVDQryETFFileField_ETFSecurityID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryETFFileField_ETFSecurityID_get(this.swigCPtr); }
        }

        public string ETFCreRedSecurityID
        {
            set { pelbelixPINVOKE.CQCVDQryETFFileField_ETFCreRedSecurityID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryETFFileField_ETFCreRedSecurityID_get(this.swigCPtr); }
        }

        public CQCVDQryETFFileField() : this(pelbelixPINVOKE.new_CQCVDQryETFFileField(), true) {}
    }
}
