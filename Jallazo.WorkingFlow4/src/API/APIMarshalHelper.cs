/*
 * Moves structs between managed code and unmanaged memory for the native API. PackageAPIStruct
 * copies a struct into new HGlobal memory and hands the pointer to the caller, and
 * DePackageApiStruct reads a pointer back into a nullable struct. Each Explan method reads a
 * response-info struct of a different layout from a pointer. Each one treats a null pointer or
 * ErrorID 0 as success and otherwise copies ErrorMsg out.
 */
using Jallazo.Common.structs;
using System;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API
{
    class APIMarshalHelper
    {
        public static IntPtr PackageAPIStruct(ValueType fld)
        {
            // The size comes from the boxed value's runtime type, so the block holds exactly one
            // instance.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(fld));
            // fDeleteOld stays false: AllocHGlobal leaves that memory uninitialized, so nothing
            // at ptr may be freed.
            Marshal.StructureToPtr(fld, ptr, false);

            // Nothing here frees this block, so the caller owns it and must release it with
            // Marshal.FreeHGlobal.
            return ptr;
        }

        public static bool ExplanFutureRspInfo(IntPtr ptr,ref string errMsg)
        {
            if (ptr == IntPtr.Zero)
                return true;

            CThostFtdcRspInfoField spInfo = (CThostFtdcRspInfoField)Marshal.PtrToStructure(ptr, typeof(CThostFtdcRspInfoField));

            if (spInfo.ErrorID == 0)
                return true;

            // errMsg is a ref that is written only on failure, so on success the caller keeps
            // whatever it held before.
            errMsg = spInfo.ErrorMsg;

            return false;
        }

       /// <summary>
       /// This returns the raw code rather than a bool: a null pointer gives -1000, and otherwise
       /// ErrorID is returned whether it is zero or not.
       /// </summary>
       public static int ExplanStockRspCodeID(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return -1000;

            CTORATstpRspInfoField spInfo = (CTORATstpRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpRspInfoField));

            return spInfo.ErrorID;
        }

         public static bool ExplanStockRspInfo(IntPtr ptr, ref string errMsg)
        {
            if (ptr == IntPtr.Zero)
                return true;

            CTORATstpRspInfoField spInfo = (CTORATstpRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpRspInfoField));

            if (spInfo.ErrorID == 0)
                return true;

            errMsg = spInfo.ErrorMsg;

            return false;
        }

                  /// <summary>
                  /// This follows the same rule as the other Explan methods but reads the
                  /// CTORATstpSPRspInfoField layout.
                  /// </summary>
                  public static bool ExplanOptionRspInfo(IntPtr ptr, ref string errMsg)
        {
            if (ptr == IntPtr.Zero)
                return true;

            CTORATstpSPRspInfoField spInfo = (CTORATstpSPRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpSPRspInfoField));

            if (spInfo.ErrorID == 0)
                return true;

            errMsg = spInfo.ErrorMsg;

            return false;
        }

        public static APIStruct? DePackageApiStruct<APIStruct>(IntPtr ptr) where APIStruct : struct
        {
            APIStruct? returnData = null;

            try
            {
                if (ptr == IntPtr.Zero)
                    return returnData;

                returnData = (APIStruct)Marshal.PtrToStructure(ptr, typeof(APIStruct));
            }
            catch (OutOfMemoryException e)
            {
                 // An OutOfMemoryException during the copy is absorbed after a forced collection,
                 // and the method then returns null, just as for a zero pointer.
                 GC.Collect();
            }

            return returnData;
        }

    }


}
