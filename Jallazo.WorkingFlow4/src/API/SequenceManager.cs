/*
 * Hands out increasing request ids and order references for several trading channels from one
 * process-wide instance, each counter advanced under one shared lock. Prepare restores the
 * counters from an encrypted sequence file that Dispose writes, so numbering carries on across
 * restarts on the same day and starts over on a later day. Alongside the counters it keeps a dated
 * per-account JSON list of CTP session ids, lists of request ids registered for later membership
 * checks, and a map from CTP order reference to basket id.
 */
using Jallazo.Common;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Jallazo.WorkingFlow4.API
{
    public class SequenceManager : IDisposable
    {
        /// <summary>
        /// Request-id counters start at 0, so with no resumed file the first Next call returns 1.
        /// </summary>
        private int skSequenceId, mCreditRequestId, toraRequestId, toraCQCRequestId, ctpRequestId, stockOptionRequestID;
        /// <summary>
        /// Set to 1 in the constructor, so the first Next call returns 2 unless ResumeSequence
        /// changes them.
        /// </summary>
        private int ctpOrderRef, toraOrderRef, mCreditOrderRef, stockOptionOrderRef;
        /// <summary>
        /// Starts at 1 and is not written by DumpSequence, so it restarts at the same value every
        /// run.
        /// </summary>
        private int InnerMarkId;
        /// <summary>
        /// Only grows: the shown code adds ids but never removes them.
        /// </summary>
        private List<int> BuoDuanRequestIdList = new List<int>();
        private List<int> creditBuoDuanRequestIdList = new List<int>();
        /// <summary>
        /// Like InnerMarkId, starts at 1 in every run because it is not persisted.
        /// </summary>
        private long apexOrderId;//apex接口的orderid
        private SequenceManager()
        {
            // Read by ResumeSequence and fully rewritten by DumpSequence, under the application's
            // base directory.
            SequenceLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\sequence.flow");
            ctpOrderRef = 1;
            toraOrderRef = 1;
            mCreditOrderRef = 1;
            stockOptionOrderRef = 1;
            InnerMarkId = 1;
            apexOrderId = 1;
        }

        /// <summary>
        /// One lock for every counter, so increments on different channels also wait for each
        /// other.
        /// </summary>
        private static object mlocker = new object();
        /// <summary>
        /// The only instance, since the constructor is private; counters are process-wide.
        /// </summary>
        public static readonly SequenceManager Instance = new SequenceManager();
        /// <summary>
        /// 内标识
        /// </summary>
        public int NextInnerMarkIdRef
        {
            get
            {
                lock (mlocker)
                {
                    // Pre-increment inside the lock gives each caller a distinct value; the first
                    // call after construction returns 2.
                    return ++InnerMarkId;
                }
            }
        }

        public int NextOptionOrderRef
        {
            get
            {
                lock (mlocker)
                {
                    return ++stockOptionOrderRef;
                }
            }
        }

        public int NextCtpOrderRef
        {
            get
            {
                lock (mlocker)
                {
                    return ++ctpOrderRef;
                }
            }
        }

        public int NextToraOrderRef
        {
            get
            {
                lock (mlocker)
                {
                    return ++toraOrderRef;
                }
            }
        }

        public int NextSkId
        {
            get
            {
                lock (mlocker)
                {
                    return ++skSequenceId;
                }
            }
        }
        /// <summary>
        /// Writes toraRequestId directly: after SetSkid(100), NextToraRequestId returns 101.
        /// </summary>
        public void SetSkid(int id)
        {
            toraRequestId = id;
        }
        public int NextStockOptionRequestId
        {
            get
            {
                lock (mlocker)
                {
                    return ++stockOptionRequestID;
                }
            }
        }

        public int NextToraRequestId
        {
            get
            {
                lock (mlocker)
                {
                    return ++toraRequestId;
                }
            }
        }
        public int NextToraCQCRequestId
        {
            get
            {
                lock (mlocker)
                {
                    return ++toraCQCRequestId;
                }
            }
        }

        public int NextCreditRequestId
        {
            get
            {
                lock (mlocker)
                {
                    return ++mCreditRequestId;
                }
            }
        }

        public int NextCreditOrderRef
        {
            get
            {
                lock (mlocker)
                {
                    return ++mCreditOrderRef;
                }
            }
        }

        public int NextCTPRequestId
        {
            get
            {
                lock (mlocker)
                {
                    return ++ctpRequestId;
                }
            }
        }
        /// <summary>
        /// Replaced as a whole by DoAppendCTPSessionId and read by IsLocalSesstionOrder.
        /// </summary>
        private Jallazo.Common.MetaData.CTPLocalSesstionData LoacalSessionId = new Jallazo.Common.MetaData.CTPLocalSesstionData();//本端当日提交请求的sesionid

        public void DoAppendCTPSessionId(string accountID,string id)
        {          
            // Starts as null so that a missing file and a stale date both end up with a fresh empty
            // list below.
            Jallazo.Common.MetaData.CTPLocalSesstionData session = null;
            // One file per account, named after accountID.
            var filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\LocalSession_" + accountID + ".json");
            var ret = JsonConfigHelper.ReadConfig<Jallazo.Common.MetaData.CTPLocalSesstionData>(filepath);
            if (ret != null)
            {
                // A file stamped with any other day is discarded, so session ids from earlier days
                // are dropped.
                if (ret.TradeDate == DateTime.Now.ToString("yyyyMMdd"))
                {
                    session = ret;
                }                 
            }          
            if (session == null)
            {
                session = new Jallazo.Common.MetaData.CTPLocalSesstionData();
                session.localSessionId = new List<string>();
            }
            // No duplicate check: appending the same id twice stores it twice.
            session.localSessionId.Add(id);
                       
            String date = DateTime.Now.ToString("yyyyMMdd");
            session.TradeDate = date;
            // The cache now holds only this account's session, so IsLocalSesstionOrder answers for
            // the last account appended.
            LoacalSessionId = session;
            // The file is rewritten on every call with today's date and the whole list.
            JsonConfigHelper.WriteConfig<Jallazo.Common.MetaData.CTPLocalSesstionData>(session, filepath);
        }

        public void AppendBoduanRequestID(int requestID)
        {
            lock (mlocker)
            {
                BuoDuanRequestIdList.Add(requestID);
            }
        }

        public void AppendCreditBoduanRequestID(int requestID)
        {
            lock (mlocker)
            {
                creditBuoDuanRequestIdList.Add(requestID);
            }
        }

        public bool IsExistsBuoDuanRequestID(int requestID)
        {
            // Linear search over every id registered so far.
            if (BuoDuanRequestIdList.Contains(requestID))
            { 
                return true;
            }
            return false;            
        }

        public bool IsExistsCreditBuoDuanRequestID(int requestID)
        {
            if (creditBuoDuanRequestIdList.Contains(requestID))
            {
                return true;
            }
            return false;
        }

        Dictionary<string, string> CTPBasketOrderRef = new Dictionary<string, string>();
        public void DoAppendCTPBasketRecordOrderRef(string basketId,string orderRef)
        {
            // Keyed by orderRef; the first basket recorded for an order reference wins and later
            // ones are ignored.
            if (!CTPBasketOrderRef.ContainsKey(orderRef))
            {
                CTPBasketOrderRef.Add(orderRef, basketId);
            }            
        }

        public void ClearCTPBasketRecordOrderRef()
        {
            CTPBasketOrderRef.Clear();
        }

        public string GetCTPBasketRecorIDByOrderRef(string orderRef)
        {
            if (CTPBasketOrderRef.ContainsKey(orderRef))
            {
                return CTPBasketOrderRef[orderRef];
            }
            // An unknown order reference yields an empty string rather than null.
            return "";
        }

        public bool IsLocalSesstionOrder(string secId)
        {
            // Checks only the session last set by DoAppendCTPSessionId, not every account's file.
            if (LoacalSessionId.localSessionId.Contains(secId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the current value without incrementing, so it equals the last id handed out by
        /// NextSkId.
        /// </summary>
        public int LatestSkId { get { return skSequenceId; } }
        public int LatestToraRequestId;
        public int LatestCTPRequestId;
        public int LatestCreditRequestId ;
        public int LatestOptionRequestID ;
        private string SequenceLocalPath;
        #region apex接口orderID,全局
        public long NextapexOrderId
        {
            get
            {
                lock (mlocker)
                {
                    return ++apexOrderId;
                }
            }
        }
        #endregion

        /// <summary>
        /// Call before handing out ids so numbering continues from the saved file; exceptions from
        /// opening the file reach the caller.
        /// </summary>
        public void Prepare()
        {
            ResumeSequence();
        }

        private void ResumeSequence()
        {
            // FileMode.Open throws when the file is absent, and this is outside the try below, so
            // that case is not turned into a counter reset.
            using (FileStream fs = new FileStream(SequenceLocalPath, FileMode.Open))
            {
                Encoding encoding = EncodingHelper.DetectEncodingByUDE(fs);
                using (StreamReader sr = new StreamReader(fs, encoding))
                {
                    string rline = sr.ReadLine();
                    if (string.IsNullOrEmpty(rline) == false)
                    {
                        // Every line is encrypted on its own, so each is decrypted before
                        // splitting.
                        rline = AESCoder.decrypt(rline);//还原
                        try
                        {
                            // Takes the text after the first '='; a line without '=' or a bad date
                            // throws and lands in the catch, which leads to the reset below.
                            DateTime dt = DateTime.ParseExact(rline.Split('=')[1], "yyyyMMdd", CultureInfo.CurrentCulture);
                            // Today's date or a later one restores; an earlier date skips to the
                            // reset.
                            if (dt >= DateTime.Today)
                            {
                                string readline = null;
                                string val = null;
                                int cline = 1;
                                while ((readline = sr.ReadLine()) != null)
                                {
                                    readline = AESCoder.decrypt(readline);//还原

                                    // A line with no '=' throws here; counters already set by
                                    // earlier lines keep their restored values before the reset
                                    // runs.
                                    val = readline.Split('=')[1];
                                    switch (cline)
                                    {
                                        case 1:
                                            // An empty value sets the counter to 0, so the next id
                                            // handed out is 1.
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                skSequenceId = 0;
                                            }
                                            else
                                            {
                                                int id;
                                                // A value that fails to parse leaves id at 0, so the
                                                // counter becomes 1.
                                                int.TryParse(val, out id);
                                                // Stored value plus one, so a saved 41 gives 42 here
                                                // and NextSkId then returns 43; ids from the
                                                // previous run are not reused.
                                                skSequenceId = id + 1;
                                            }
                                            break;
                                        case 2:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                toraRequestId = 0;
                                            }
                                            else
                                            {
                                                int tid;
                                                int.TryParse(val, out tid);
                                                toraRequestId = tid + 1;
                                            }
                                            break;
                                        case 3:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                ctpRequestId = 0;
                                            }
                                            else
                                            {
                                                int cid;
                                                int.TryParse(val, out cid);
                                                ctpRequestId = cid + 1;
                                            }
                                            break;
                                        case 4:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                ctpOrderRef = 0;
                                            }
                                            else
                                            {
                                                int cid;
                                                int.TryParse(val, out cid);
                                                ctpOrderRef = cid + 1;
                                            }
                                            break;
                                        case 5:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                toraOrderRef = 0;
                                            }
                                            else
                                            {
                                                int toraoid;
                                                int.TryParse(val, out toraoid);
                                                toraOrderRef = toraoid + 1;
                                            }
                                            break;
                                        case 6:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                mCreditRequestId = 0;
                                            }
                                            else
                                            {
                                                int creditreqid;
                                                int.TryParse(val, out creditreqid);
                                                mCreditRequestId = creditreqid + 1;
                                            }
                                            break;
                                        case 7:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                mCreditOrderRef = 0;
                                            }
                                            else
                                            {
                                                int creditord;
                                                int.TryParse(val, out creditord);
                                                mCreditOrderRef = creditord + 1;
                                            }
                                            break;
                                        case 8:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                stockOptionRequestID = 0;
                                            }
                                            else
                                            {
                                                int creditreqid;
                                                int.TryParse(val, out creditreqid);
                                                stockOptionRequestID = creditreqid + 1;
                                            }
                                            break;
                                        case 9:
                                            if (string.IsNullOrEmpty(val))
                                            {
                                                stockOptionOrderRef = 0;
                                            }
                                            else
                                            {
                                                int creditord;
                                                int.TryParse(val, out creditord);
                                                stockOptionOrderRef = creditord + 1;
                                            }
                                            break;
                                        // More than nine value lines stop the restore, keeping
                                        // what was read so far.
                                        default: return;
                                    }
                                    cline++;                             
                                }
                                // A successful restore returns here and skips the reset below.
                                return;
                            }
                        }
                        catch (Exception e)
                        {
                            TraceHelper.Default.Error(e.Message);
                            TraceHelper.Default.Error(e.StackTrace);
                        }
                    }
                    // Reached on an empty first line, an earlier date, or a caught exception; only
                    // these six counters reset, while the credit counters and the option request
                    // id keep their current values.
                    skSequenceId = 0;
                    toraRequestId = 0;
                    ctpRequestId = 0;
                    // Order references go back to 1, as in the constructor, so the next one handed
                    // out is 2.
                    ctpOrderRef = 1;
                    toraOrderRef = 1;
                    stockOptionOrderRef = 1;
                }
            }
        }

        private void DumpSequence()
        {
            // false overwrites the whole file rather than appending.
            using (StreamWriter writer = new StreamWriter(SequenceLocalPath, false, AppConstantString.SystemEncoding))
            {
                // The date line comes first, then the nine counters in the order ResumeSequence's
                // cases 1 to 9 expect; changing one order without the other shifts every value
                // onto the wrong counter.
                string dt = AESCoder.encrypt("date=" + DateTime.Today.ToString("yyyyMMdd"));
                string skseq = AESCoder.encrypt(string.Format("skywaySeqId={0}", skSequenceId));
                string torareq = AESCoder.encrypt(string.Format("toraReqId={0}", toraRequestId));
                string ctpreq = AESCoder.encrypt(string.Format("ctpReqId={0}", ctpRequestId));
                string ctpordref = AESCoder.encrypt(string.Format("ctpOrderRef={0}", ctpOrderRef));
                string toraordref = AESCoder.encrypt(string.Format("toraOrderRef={0}", toraOrderRef));
                string creditreqid = AESCoder.encrypt(string.Format("creditReqId={0}", mCreditRequestId));
                string creditordref = AESCoder.encrypt(string.Format("creditOrderRef={0}", mCreditOrderRef));
                string optionreqid = AESCoder.encrypt(string.Format("optionReqID={0}", stockOptionRequestID));
                string optionordref = AESCoder.encrypt(string.Format("optionOrderRef={0}", stockOptionOrderRef));

                writer.WriteLine(dt);
                writer.WriteLine(skseq);
                writer.WriteLine(torareq);
                writer.WriteLine(ctpreq);
                writer.WriteLine(ctpordref);
                writer.WriteLine(toraordref);
                writer.WriteLine(creditreqid);
                writer.WriteLine(creditordref);
                writer.WriteLine(optionreqid);
                writer.WriteLine(optionordref);
            }
        }

        public void Dispose()
        {
            // The only shown caller of DumpSequence, so counters reach disk only when the instance
            // is disposed.
            DumpSequence();
        }
    }
}
