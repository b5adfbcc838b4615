/*
 * Exposes a native record with a few dozen fields to managed code as a disposable wrapper around
 * an IntPtr. The pointer sits in a HandleRef next to a flag recording whether this wrapper must
 * delete it. Every property getter and setter forwards the handle and value straight to a matching
 * pelbelixPINVOKE accessor, with no caching, parsing, validation or arithmetic in the wrapper.
 * Ownership is decided at construction: the public constructor allocates and owns, the internal
 * one takes a pointer and flag from other code. Dispose, the finalizer and swigRelease share
 * Dispose(bool), which deletes an owned record once and then zeroes the handle so later accessors
 * receive a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX
{
    public class CQCVDOptionOrderField : IDisposable
    {
        /// <summary>
        /// Pointer to the native record wrapped in a HandleRef, which keeps this wrapper reachable
        /// for the duration of any pelbelixPINVOKE call it is passed to; replaced by a zero handle
        /// on disposal or release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose calls delete; it is cleared before any delete or release, so the
        /// record is never freed twice through this wrapper.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// A false cMemoryOwn makes this wrapper a borrower: disposing it only zeroes its handle
        /// and leaves the native record alive for its owner.
        /// </summary>
        internal CQCVDOptionOrderField(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the stored handle for passing to pelbelixPINVOKE without altering ownership; for
        /// a null argument it returns a zero handle, so callers can pass an absent record without a
        /// null check.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDOptionOrderField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out of the wrapper. With an owned wrapper holding H, the handle is
        /// copied, the flag cleared, and Dispose then zeroes swigCPtr without deleting, so the
        /// caller receives H and becomes responsible for it. A wrapper that does not own its
        /// pointer throws ApplicationException, and null returns a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDOptionOrderField obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else
            {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Only reached when Dispose was not called, since Dispose suppresses finalization; it
        /// still frees an owned record so it is not leaked.
        /// </summary>
        ~CQCVDOptionOrderField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true) so the finalizer does not run again for a record already
            // handled.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes a second Dispose do nothing. Inside it, the flag drops before
            // delete so no later call deletes again, and the handle is zeroed for borrowed
            // pointers too, leaving the wrapper detached either way.
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDOptionOrderField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Date and time fields here (TradingDay, InsertDate, InsertTime, AcceptTime, CancelTime)
        /// are plain strings; the wrapper neither parses nor checks their format, so any text is
        /// forwarded unchanged.
        /// </summary>
        public string TradingDay
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_TradingDay_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Single-character codes such as ExchangeID are carried as a C# char; no mapping from code
        /// to meaning or check of allowed values happens in this class.
        /// </summary>
        public char ExchangeID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ExchangeID_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_SecurityID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// FrontID, SessionID and OrderRef are separate ints, each set and read on its own; the
        /// wrapper does not combine them into any key.
        /// </summary>
        public int FrontID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_FrontID_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_FrontID_get(swigCPtr);
            return ret;
          } 
        }

        public int SessionID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_SessionID_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_SessionID_get(swigCPtr);
            return ret;
          } 
        }

        public int OrderRef
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderRef_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderRef_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// OrderSysID and OrderLocalID are strings independent of the int OrderRef; setting one
        /// leaves the others as they were.
        /// </summary>
        public string OrderSysID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderSysID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderSysID_get(swigCPtr);
            return ret;
          } 
        }

        public string PbuID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_PbuID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_PbuID_get(swigCPtr);
            return ret;
          } 
        }

        public string OrderLocalID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderLocalID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderLocalID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// OrderPriceType is forwarded as a char with no link to Price in this wrapper; a price
        /// type and price that disagree are not caught here.
        /// </summary>
        public char OrderPriceType
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderPriceType_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderPriceType_get(swigCPtr);
            return ret;
          } 
        }

        public char Direction
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_Direction_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_Direction_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Unlike Direction, CombOffsetFlag and CombHedgeFlag are strings, so they are read and
        /// written as a whole rather than one char at a time.
        /// </summary>
        public string CombOffsetFlag
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_CombOffsetFlag_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_CombOffsetFlag_get(swigCPtr);
            return ret;
          } 
        }

        public string CombHedgeFlag
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_CombHedgeFlag_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_CombHedgeFlag_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Price is a double forwarded as given, with no rounding, sign or tick-size check in the
        /// wrapper.
        /// </summary>
        public double Price
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_Price_set(swigCPtr, value);
          } 
          get
          {
            double ret = pelbelixPINVOKE.CQCVDOptionOrderField_Price_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// VolumeTotalOriginal, VolumeTraded and VolumeCanceled are stored separately and none is
        /// recomputed from the others here; setting VolumeTraded to 3 leaves VolumeCanceled at
        /// whatever value it last held.
        /// </summary>
        public int VolumeTotalOriginal
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_VolumeTotalOriginal_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_VolumeTotalOriginal_get(swigCPtr);
            return ret;
          } 
        }

        public char TimeCondition
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_TimeCondition_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_TimeCondition_get(swigCPtr);
            return ret;
          } 
        }

        public char VolumeCondition
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_VolumeCondition_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_VolumeCondition_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// MinVolume is not compared with VolumeTotalOriginal; a MinVolume of 50 with a
        /// VolumeTotalOriginal of 10 is forwarded as is.
        /// </summary>
        public int MinVolume
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_MinVolume_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_MinVolume_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// RequestID is an independent int; the wrapper does not generate or track request numbers
        /// itself.
        /// </summary>
        public int RequestID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_RequestID_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_RequestID_get(swigCPtr);
            return ret;
          } 
        }

        public char MarketID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_MarketID_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ShareholderID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// OrderOperateStatus and OrderStatus are two separate chars, and writing one never changes
        /// the other in this class.
        /// </summary>
        public char OrderOperateStatus
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderOperateStatus_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderOperateStatus_get(swigCPtr);
            return ret;
          } 
        }

        public char OrderStatus
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OrderStatus_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_OrderStatus_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// VolumeTraded is read fresh through pelbelixPINVOKE on every get, so two reads can differ
        /// if the native record changes between them.
        /// </summary>
        public int VolumeTraded
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_VolumeTraded_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_VolumeTraded_get(swigCPtr);
            return ret;
          } 
        }

        public string InsertDate
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InsertDate_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_InsertDate_get(swigCPtr);
            return ret;
          } 
        }

        public string InsertTime
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InsertTime_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_InsertTime_get(swigCPtr);
            return ret;
          } 
        }

        public string AcceptTime
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_AcceptTime_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_AcceptTime_get(swigCPtr);
            return ret;
          } 
        }

        public string CancelTime
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_CancelTime_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_CancelTime_get(swigCPtr);
            return ret;
          } 
        }

        public string InvestorID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InvestorID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// StatusMsg is a plain string with no link to ErrorID in this wrapper; setting one leaves
        /// the other unchanged.
        /// </summary>
        public string StatusMsg
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_StatusMsg_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_StatusMsg_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// UserForceClose is an int rather than a bool, so any integer, not only 0 or 1, is
        /// forwarded unchanged.
        /// </summary>
        public int UserForceClose
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_UserForceClose_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_UserForceClose_get(swigCPtr);
            return ret;
          } 
        }

        public string InsertUserID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InsertUserID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_InsertUserID_get(swigCPtr);
            return ret;
          } 
        }

        public string CancelUserID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_CancelUserID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_CancelUserID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_BusinessUnitID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        public string DepartmentID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_DepartmentID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_DepartmentID_get(swigCPtr);
            return ret;
          } 
        }

        public string AccountID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_AccountID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_AccountID_get(swigCPtr);
            return ret;
          } 
        }

        public char CurrencyID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_CurrencyID_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_CurrencyID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// InnerIPAddress, MacAddress and OuterIPAddress are plain strings with no address-format
        /// check here.
        /// </summary>
        public string InnerIPAddress
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InnerIPAddress_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_InnerIPAddress_get(swigCPtr);
            return ret;
          } 
        }

        public string MacAddress
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_MacAddress_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_MacAddress_get(swigCPtr);
            return ret;
          } 
        }

        public string BInfo
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_BInfo_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_BInfo_get(swigCPtr);
            return ret;
          } 
        }

        public string SInfo
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_SInfo_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_SInfo_get(swigCPtr);
            return ret;
          } 
        }

        public int IInfo
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_IInfo_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_IInfo_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// ForceCloseReason is a char stored independently of UserForceClose; the wrapper does not
        /// require one when the other is set.
        /// </summary>
        public char ForceCloseReason
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ForceCloseReason_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_ForceCloseReason_get(swigCPtr);
            return ret;
          } 
        }

        public string TerminalInfo
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_TerminalInfo_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_TerminalInfo_get(swigCPtr);
            return ret;
          } 
        }

        public char Operway
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_Operway_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_Operway_get(swigCPtr);
            return ret;
          } 
        }

        public string HDSerial
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_HDSerial_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_HDSerial_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// VolumeCanceled is not derived from VolumeTotalOriginal minus VolumeTraded; it holds only
        /// what was last written to it.
        /// </summary>
        public int VolumeCanceled
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_VolumeCanceled_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_VolumeCanceled_get(swigCPtr);
            return ret;
          } 
        }

        public string ExchangeCombID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ExchangeCombID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_ExchangeCombID_get(swigCPtr);
            return ret;
          } 
        }

        public string OuterIPAddress
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OuterIPAddress_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_OuterIPAddress_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// OuterPort is an unchecked int, so a value such as 70000 or -1 is forwarded without range
        /// validation.
        /// </summary>
        public int OuterPort
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_OuterPort_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_OuterPort_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// TradeAmount is not computed from Price and VolumeTraded here: setting Price to 2.5 and
        /// VolumeTraded to 10 leaves TradeAmount at its previous value, not 25.
        /// </summary>
        public double TradeAmount
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_TradeAmount_set(swigCPtr, value);
          } 
          get
          {
            double ret = pelbelixPINVOKE.CQCVDOptionOrderField_TradeAmount_get(swigCPtr);
            return ret;
          } 
        }

        public string Mobile
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_Mobile_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_Mobile_get(swigCPtr);
            return ret;
          } 
        }

        public string BranchID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_BranchID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_BranchID_get(swigCPtr);
            return ret;
          } 
        }

        public char ShareholderIDType
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ShareholderIDType_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_ShareholderIDType_get(swigCPtr);
            return ret;
          } 
        }

        public int MeasureIndex
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_MeasureIndex_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_MeasureIndex_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// A nonzero ErrorID raises no exception in the wrapper; callers must read it and react
        /// themselves.
        /// </summary>
        public int ErrorID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ErrorID_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_ErrorID_get(swigCPtr);
            return ret;
          } 
        }

        public char InvestorType
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InvestorType_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionOrderField_InvestorType_get(swigCPtr);
            return ret;
          } 
        }

        public int RecordNumber
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_RecordNumber_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_RecordNumber_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// InsertMillisec is an int kept apart from the string InsertTime; the wrapper never merges
        /// the two into one timestamp.
        /// </summary>
        public int InsertMillisec
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_InsertMillisec_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_InsertMillisec_get(swigCPtr);
            return ret;
          } 
        }

        public string ServerID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_ServerID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionOrderField_ServerID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// PageLocate, like the rest, goes straight to pelbelixPINVOKE with the current handle,
        /// which after Dispose is the zero handle.
        /// </summary>
        public int PageLocate
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionOrderField_PageLocate_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionOrderField_PageLocate_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Allocates a fresh native record through pelbelixPINVOKE and passes true, so this wrapper
        /// owns it and deletes it on Dispose or finalization unless swigRelease hands it off first.
        /// </summary>
        public CQCVDOptionOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionOrderField(), true) {
        }
    }
}
