/*
 * Moves data between managed structs and native pointers for the trading API callbacks.
 * PackageAPIStruct copies a struct into newly allocated unmanaged memory. DePackageApiStruct reads
 * a pointer back into a nullable struct. Each Explan method reads the response-info struct for one
 * market and reports success, filling in the error message when the call failed.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    class APIMarshalHelper
    {
        /// <summary>
        /// 结构体内存封装
        /// </summary>
        public static IntPtr PackageAPIStruct(ValueType fld)
        {
            // The allocation size is the struct's marshalled size, which can differ from its
            // managed size.
            int length = Marshal.SizeOf(fld);
            // The memory comes from the unmanaged heap and is not collected by the GC, so the
            // caller owns the pointer and has to release it with Marshal.FreeHGlobal.
            IntPtr intPtr = Marshal.AllocHGlobal(length);
            // false is passed because the block is newly allocated and holds no earlier struct
            // whose contents would need freeing.
            Marshal.StructureToPtr(fld, intPtr, false);
            return intPtr;
        }

        /// <summary>
        /// 期货API响应处理
        /// </summary>
        public static bool ExplanFutureRspInfo(IntPtr ptr, ref string errMsg)
        {
            // A zero pointer means no response info was sent, so it counts as success.
            if (ptr == IntPtr.Zero) return true;
            CThostFtdcRspInfoField rspInfo = (CThostFtdcRspInfoField)Marshal.PtrToStructure(ptr, typeof(CThostFtdcRspInfoField));
            if (rspInfo.ErrorID == 0) return true;
            // errMsg is only written when the call failed; on success the caller's value is left
            // as it was.
            errMsg = rspInfo.ErrorMsg;
            return false;

        }


        /// <summary>
        /// 现货API响应解释
        /// </summary>
        public static int ExplanStockRspCodeID(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return -1000;
            CTORATstpRspInfoField rspInfo = (CTORATstpRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpRspInfoField));            
            return rspInfo.ErrorID;
        }


        /// <summary>
        /// 现货API响应解释
        /// </summary>
        public static bool ExplanStockRspInfo(IntPtr ptr, ref string errMsg)
        {
            if (ptr == IntPtr.Zero) return true;
            CTORATstpRspInfoField rspInfo = (CTORATstpRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpRspInfoField));
            if (rspInfo.ErrorID == 0) return true;
            errMsg = rspInfo.ErrorMsg;
            return false;
        }

        /// <summary>
        /// 信用API响应解释
        /// </summary>
        public static bool ExplanCreditRspInfo(IntPtr ptr, ref string pErrMsg)
        {
            if (ptr == IntPtr.Zero) return true;
            CTORATstpCreditRspInfoField rspInfo = (CTORATstpCreditRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpCreditRspInfoField));
            if (rspInfo.ErrorID == 0) return true;
            pErrMsg = rspInfo.ErrorMsg;
            return false;
        }


        /// <summary>
        /// 期权API响应解释
        /// </summary>
        public static bool ExplanOptionRspInfo(IntPtr ptr, ref string errMsg)
        {
            if (ptr == IntPtr.Zero) return true;
            CTORATstpSPRspInfoField rspInfo = (CTORATstpSPRspInfoField)Marshal.PtrToStructure(ptr, typeof(CTORATstpSPRspInfoField));
            if (rspInfo.ErrorID == 0) return true;
            errMsg = rspInfo.ErrorMsg;
            return false;
        }


        /// <summary>
        /// 指针数据 ==> API对应结构体
        /// </summary>
        public static APIStruct? DePackageApiStruct<APIStruct>(IntPtr ptr) where APIStruct : struct
        {
            APIStruct? entity = default(APIStruct?);
            try
            {
                if (ptr == IntPtr.Zero) return entity;
                // PtrToStructure copies the native data into a new managed struct, so the result
                // stays valid after the native memory changes.
                entity = (APIStruct?)Marshal.PtrToStructure(ptr, typeof(APIStruct));
            }
            catch (OutOfMemoryException)
            {
                // After the collection, entity still holds its default, so the caller gets null.
                GC.Collect();
            }
            return entity;
        }
    }
}
