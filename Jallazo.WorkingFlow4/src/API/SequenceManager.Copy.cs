/*
 * Hands out sequence numbers for several trading channels from counters guarded by one static
 * lock, and carries most of them across restarts on the same day. Prepare must run before the
 * counters are used: it reads sequence.flow, where each line is encrypted with AESCoder, and
 * restores the counters. Dispose writes them back in the same line order. Side lists and a
 * dictionary record request ids and basket order refs for later lookups, and a per-account JSON
 * file keeps today's local session ids.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API
{
	public class SequenceManager : IDisposable
	{
		/// <summary>
		/// One lock shared by every counter and both request-id lists, so all increments are
		/// serialized together rather than per counter.
		/// </summary>
		private static object mlocker = new object();

		public static readonly SequenceManager Instance = new SequenceManager();

		private int skSequenceId;

		private int mCreditRequestId;

		private int toraRequestId;

		private int toraCQCRequestId;

		private int ctpRequestId;

		private int stockOptionRequestID;

		private int ctpOrderRef;

		private int toraOrderRef;

		private int mCreditOrderRef;

		private int stockOptionOrderRef;

		private int InnerMarkId;

		private long apexOrderId;

		private string SequenceLocalPath;

		public int LatestToraRequestId;

		public int LatestCTPRequestId;

		public int LatestCreditRequestId;

		public int LatestOptionRequestID;

		/// <summary>
		/// Request ids added through AppendBoduanRequestID; duplicates are kept, and lookups scan
		/// the whole list.
		/// </summary>
		private List<int> BuoDuanRequestIdList = new List<int>();

		private List<int> creditBuoDuanRequestIdList = new List<int>();

		/// <summary>
		/// Keyed by order ref with the basket id as value, the reverse of the argument order of
		/// DoAppendCTPBasketRecordOrderRef.
		/// </summary>
		private Dictionary<string, string> CTPBasketOrderRef = new Dictionary<string, string>();

		private CTPLocalSesstionData LoacalSessionId = new CTPLocalSesstionData();

		/// <summary>
		/// Each Next property increments and reads the field under the lock, so concurrent callers
		/// each get a distinct value.
		/// </summary>
		public int NextInnerMarkIdRef
		{
			get
			{
				lock (mlocker)
				{
					// The constructor starts this counter at 1, so the first call returns 2.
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
					// Starts at 0 unless a value was restored, so the first id of a fresh day is
					// 1.
					return ++toraRequestId;
				}
			}
		}

		/// <summary>
		/// This counter is not written by DumpSequence, so it starts at 0 on every launch.
		/// </summary>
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
		/// Not saved to sequence.flow, so it restarts from 1 on each launch and the first call
		/// returns 2.
		/// </summary>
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

		/// <summary>
		/// Reloads the account's LocalSession JSON and keeps its session-id list only if TradeDate
		/// equals today's yyyyMMdd; otherwise it starts an empty list. It then appends id, stamps
		/// today's date and writes the file back, so each call costs one read and one write.
		/// </summary>
		public void DoAppendCTPSessionId(string accountID, string id)
		{
			LoacalSessionId = null;
			string text = "nativ\\LocalSession_" + accountID + ".json";
			CTPLocalSesstionData cTPLocalSesstionData = JsonConfigHelper.ReadConfig<CTPLocalSesstionData>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, text));
			if (cTPLocalSesstionData != null && cTPLocalSesstionData.TradeDate == DateTime.Now.ToString("yyyyMMdd"))
			{
				LoacalSessionId = cTPLocalSesstionData;
			}
			else
			{
				LoacalSessionId = new CTPLocalSesstionData();
				LoacalSessionId.localSessionId = new List<string>();
			}
			LoacalSessionId.localSessionId.Add(id);
			string tradeDate = DateTime.Now.ToString("yyyyMMdd");
			LoacalSessionId.TradeDate = tradeDate;
			JsonConfigHelper.WriteConfig(LoacalSessionId, text);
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

		/// <summary>
		/// The first basket recorded for an order ref wins; a later call with the same order ref is
		/// ignored.
		/// </summary>
		public void DoAppendCTPBasketRecordOrderRef(string basketId, string orderRef)
		{
			if (!CTPBasketOrderRef.ContainsKey(orderRef))
			{
				CTPBasketOrderRef.Add(orderRef, basketId);
			}
		}

		public void ClearCTPBasketRecordOrderRef()
		{
			CTPBasketOrderRef.Clear();
		}

		/// <summary>
		/// Returns an empty string, not null, for an order ref that was never recorded.
		/// </summary>
		public string GetCTPBasketRecorIDByOrderRef(string orderRef)
		{
			if (CTPBasketOrderRef.ContainsKey(orderRef))
			{
				return CTPBasketOrderRef[orderRef];
			}
			return "";
		}

		/// <summary>
		/// True only if secId is among the session ids last set by DoAppendCTPSessionId.
		/// </summary>
		public bool IsLocalSesstionOrder(string secId)
		{
			if (LoacalSessionId.localSessionId.Contains(secId))
			{
				return true;
			}
			return false;
		}

		public int LatestSkId => skSequenceId;

		/// <summary>
		/// Order refs and InnerMarkId start at 1 and request ids at the default 0, so a first Next
		/// call yields 2 or 1 respectively; ResumeSequence may replace these.
		/// </summary>
		private SequenceManager()
		{
			SequenceLocalPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nativ\\sequence.flow");
			ctpOrderRef = 1;
			toraOrderRef = 1;
			mCreditOrderRef = 1;
			stockOptionOrderRef = 1;
			InnerMarkId = 1;
			apexOrderId = 1L;
		}

		/// <summary>
		/// Call once before any numbers are handed out, so restored counters are not overtaken by
		/// values already issued.
		/// </summary>
		public void Prepare()
		{
			ResumeSequence();
		}

		/// <summary>
		/// The first line must decrypt to date=yyyyMMdd. If that date is today or later, each
		/// following line is decrypted and the text after its '=' goes into a counter chosen by
		/// position (DumpSequence order), plus one, so the next number never repeats one issued
		/// before the save.
		/// </summary>
		private void ResumeSequence()
		{
			// A missing sequence.flow on a first run leaves the counters at their initial values.
			if (!File.Exists(SequenceLocalPath))
			{
				return;
			}
			using (FileStream fileStream = new FileStream(SequenceLocalPath, FileMode.Open))
			{
				var fileEncode = EncodingHelper.DetectEncodingByUDE(fileStream);
				using (StreamReader streamReader = new StreamReader(fileStream, fileEncode))
				{
					string text = streamReader.ReadLine();
					if (!string.IsNullOrEmpty(text))
					{
						text = AESCoder.decrypt(text);
						try
						{
							// Only element 1 of the split is used, so key names are ignored; a
							// line without '=' throws, and the exception is logged.
							if (DateTime.ParseExact(text.Split('=')[1], "yyyyMMdd", CultureInfo.CurrentCulture) >= DateTime.Today)
							{
								string text2 = null;
								string text3 = null;
								int num = 1;
								// num is the 1-based position of the counter line; a tenth line
								// ends the read through the default case.
								while ((text2 = streamReader.ReadLine()) != null)
								{
									text2 = AESCoder.decrypt(text2);
									text3 = text2.Split('=')[1];
									switch (num)
									{
									case 1:
										if (string.IsNullOrEmpty(text3))
										{
											skSequenceId = 0;
											break;
										}
										int.TryParse(text3, out var result3);
										// Example: skywaySeqId=41 restores 42, so NextSkId next
										// returns 43; an unparsable value gives 0 and thus 1.
										skSequenceId = result3 + 1;
										break;
									case 2:
										if (string.IsNullOrEmpty(text3))
										{
											toraRequestId = 0;
											break;
										}
										int.TryParse(text3, out var result2);
										toraRequestId = result2 + 1;
										break;
									case 3:
										if (string.IsNullOrEmpty(text3))
										{
											ctpRequestId = 0;
											break;
										}
										int.TryParse(text3, out var result4);
										ctpRequestId = result4 + 1;
										break;
									case 4:
										if (string.IsNullOrEmpty(text3))
										{
											ctpOrderRef = 0;
											break;
										}
										int.TryParse(text3, out var result7);
										ctpOrderRef = result7 + 1;
										break;
									case 5:
										if (string.IsNullOrEmpty(text3))
										{
											toraOrderRef = 0;
											break;
										}
										int.TryParse(text3, out var result5);
										toraOrderRef = result5 + 1;
										break;
									case 6:
										if (string.IsNullOrEmpty(text3))
										{
											mCreditRequestId = 0;
											break;
										}
										int.TryParse(text3, out var result);
										mCreditRequestId = result + 1;
										break;
									case 7:
										if (string.IsNullOrEmpty(text3))
										{
											mCreditOrderRef = 0;
											break;
										}
										int.TryParse(text3, out var result6);
										mCreditOrderRef = result6 + 1;
										break;
									case 8:
										if (string.IsNullOrEmpty(text3))
										{
											stockOptionRequestID = 0;
											break;
										}
										int.TryParse(text3, out var result8);
										stockOptionRequestID = result8 + 1;
										break;
									case 9:
										if (string.IsNullOrEmpty(text3))
										{
											stockOptionOrderRef = 0;
											break;
										}
										int.TryParse(text3, out var result9);
										stockOptionOrderRef = result9 + 1;
										break;
									default:
										return;
									}
									num++;
								}
								// Returning here skips the reset below, so a same-day file keeps
								// its restored values.
								return;
							}
						}
						catch (Exception ex)
						{
							TraceHelper.Default.Error(ex.Message);
							TraceHelper.Default.Error(ex.StackTrace);
						}
					}
					// Reached for an older date, an empty first line or a caught exception. The
					// credit counters and the option request id keep whatever values they already
					// hold.
					skSequenceId = 0;
					toraRequestId = 0;
					ctpRequestId = 0;
					ctpOrderRef = 1;
					toraOrderRef = 1;
					stockOptionOrderRef = 1;
				}
			}
		}

		/// <summary>
		/// Overwrites the file with the date line and then the nine counters, in exactly the order
		/// ResumeSequence's switch expects; reordering either side shifts values into the wrong
		/// counters.
		/// </summary>
		private void DumpSequence()
		{
			using (StreamWriter streamWriter = new StreamWriter(SequenceLocalPath, append: false, AppConstantString.SystemEncoding))
			{
				string value = AESCoder.encrypt("date=" + DateTime.Today.ToString("yyyyMMdd"));
				string value2 = AESCoder.encrypt($"skywaySeqId={skSequenceId}");
				string value3 = AESCoder.encrypt($"toraReqId={toraRequestId}");
				string value4 = AESCoder.encrypt($"ctpReqId={ctpRequestId}");
				string value5 = AESCoder.encrypt($"ctpOrderRef={ctpOrderRef}");
				string value6 = AESCoder.encrypt($"toraOrderRef={toraOrderRef}");
				string value7 = AESCoder.encrypt($"creditReqId={mCreditRequestId}");
				string value8 = AESCoder.encrypt($"creditOrderRef={mCreditOrderRef}");
				string value9 = AESCoder.encrypt($"optionReqID={stockOptionRequestID}");
				string value10 = AESCoder.encrypt($"optionOrderRef={stockOptionOrderRef}");
				streamWriter.WriteLine(value);
				streamWriter.WriteLine(value2);
				streamWriter.WriteLine(value3);
				streamWriter.WriteLine(value4);
				streamWriter.WriteLine(value5);
				streamWriter.WriteLine(value6);
				streamWriter.WriteLine(value7);
				streamWriter.WriteLine(value8);
				streamWriter.WriteLine(value9);
				streamWriter.WriteLine(value10);
			}
		}

		/// <summary>
		/// DumpSequence is called only from here, so skipping Dispose loses the counters issued
		/// since Prepare.
		/// </summary>
		public void Dispose()
		{
			DumpSequence();
		}
	}
}
