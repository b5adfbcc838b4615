/*
 * Turns imported CSV or Excel rows into order parameter objects: grid basket rows for credit
 * accounts, and combined condition orders. It also provides price helpers built on previous close,
 * tick size and cached position cost. LoadCreditBelsaRioBasketData_v3 reads the file and hands the
 * lines to LoadBelsaRioBasketData_credit_nm, which parses each row. LoadCombCondData reads its
 * file and calls ParseCombCondData per row, which validates conditions with VerifyCondParams and
 * VerifyCondLogic. Bad rows are recorded as ErrorLoadFileLog entries with a 1-based row number and
 * skipped. Instrument data comes from PresenterHelper lookups and indicator settings from
 * PrivateSettingConfigManager.
 */
namespace Jallazo.BizAdapter.Mvp
{
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Utility;
    using Jallazo.Common4;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;



	public partial class UserGMarketManage
	{
		/// <summary>
		/// 解析融资融券网格交易篮子数据
		/// </summary>
		/// <param name="readDataList"></param>
		/// <param name="mLkSecuritySrc"></param>
		/// <param name="erroMsg"></param>
		/// <param name="errorLogs"></param>
		/// <returns></returns>
		#region ==>8/18
		private List<BelsaRioParmData> LoadBelsaRioBasketData_credit_nm(List<string> readDataList, List<AppCreditSecurityData> mLkSecuritySrc, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
		{
			// Each rejected row gets an entry in errorLogs with its 1-based row number (i + 1) and
			// is skipped with continue, so one bad row does not stop the rest; only an exception
			// aborts the whole load.
			erroMsg = "";
			errorLogs = new List<ErrorLoadFileLog>();
			List<BelsaRioParmData> mListTrade = new List<BelsaRioParmData>();
			try
			{
				for (int i = 0; i < readDataList.Count; i++)
				{
					string strData = readDataList[i];
					// 空行直接过
					if (string.IsNullOrEmpty(strData.Trim()))
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
						continue;
					}
					// Removing every comma catches rows made only of separators, such as ",,,,";
					// these are logged as empty, like blank lines.
					string str = strData.Replace(",", "").Trim();
					if (string.IsNullOrEmpty(str))
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "空行"));
						continue;
					}
					// 字段19个
					string[] items = strData.Split(',');
					BelsaRioParmData parmData = new BelsaRioParmData();

					// Every parsed row gets this same grid type, whatever its content.
					parmData.BelsaRioType = BelsaRioType.GT_Btach_buy;

					// === 1 股票代码
					string auto_SecurityID = "";
					char auto_ExchangeID = '\0';
					if (items.Length >= 1)
					{
						string securityId = items[0];
						if (string.IsNullOrEmpty(securityId))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, "股票代码不能为空"));
							continue;
						}

						// 转换 SecurityId EchangeID 告警失败
						string[] splitParams = securityId.Split(new char[] { '.' });
						if (splitParams.Length != 2)
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "格式有误"));
							continue;
						}

						// SecuriryId 
						auto_SecurityID = splitParams[0];
						///交易所代码 
						///1-SSE
						///2-SZSE
						///4-BSE

						auto_ExchangeID = '\0';
						// An unrecognised exchange suffix is logged and the row skipped, as the
						// combined-order parser does.
						switch (splitParams[1].ToUpper())
						{
							case "SH":
							case "上海":
								auto_ExchangeID = '1';//'1-SSE';
								break;
							case "SZ":
							case "深圳":
								auto_ExchangeID = '2';//'2-SZSE';
								break;
							case "BJ":
							case "北京":
								auto_ExchangeID = '4';// '4-BSE';
								break;
							default:
								errorLogs.Add(new ErrorLoadFileLog(i + 1, securityId + "格式有误"));
								continue;
						}
						parmData.szSecurityID = auto_SecurityID;
						parmData.cExchangeID = auto_ExchangeID;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，股票代码不存在"));
						continue;
					}

					// The lookup uses parmData.PrmKey, read after the code and exchange are
					// assigned. With no instrument found, PriceTick is 0, which disables tick
					// scaling of the thresholds and skips the price-bound defaults below.
					AppInstrumentData sltSecurity = PresenterHelper.FindSecurity(parmData.PrmKey);
					if (sltSecurity != null)
					{
						// 最小价位
						parmData.PriceTick = (double)sltSecurity.PriceTick;
					}
					else
					{
						parmData.PriceTick = 0.0;
					}

					// === 2 单笔数量
					int orderVol = 0;

					if (items.Length >= 2)
					{
						string strValVol2 = items[1];
						if (string.IsNullOrEmpty(strValVol2))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, "单笔数量不能为空"));
							continue;
						}

						// Non-numeric text leaves orderVol at 0, so a parse failure is rejected by
						// the same check as zero or a negative number.
						int.TryParse(strValVol2, out orderVol);
						if (orderVol <= 0)
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "，单笔数量应为正整数"));
							continue;
						}
						parmData.iVolume = orderVol;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，单笔数量不存在"));
						continue;
					}

					// === 3 启动价格
					double Price3 = 0d;
					// An empty start price is allowed and stores 0; only text that is present but
					// not a number is rejected.
					if (items.Length >= 3)
					{
						string strValPrice3 = items[2];
						if (!string.IsNullOrEmpty(strValPrice3))
						{
							if (!double.TryParse(strValPrice3, out Price3))
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, strValPrice3 + "启动价格有误"));
								continue;
							}
						}
						parmData.dBasePrice = Price3;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，启动价格不存在"));
						continue;
					}

					// === 4 价格类型
					char auto_PriceType4 = '\0';
					if (items.Length >= 4)
					{
						string strValPriceType4 = items[3].Trim();
						// Only the two exact labels are accepted after trimming; 比例 maps to 'a'
						// and 浮动 to 'b', and this choice decides below whether the thresholds are
						// scaled by the tick.
						if ("比例" == strValPriceType4)
						{
							auto_PriceType4 = 'a';
						}
						else if ("浮动" == strValPriceType4)
						{
							auto_PriceType4 = 'b';
						}
						else
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strValPriceType4 + ",价格类型有误"));
							continue;
						}
						parmData.cPriceType = auto_PriceType4;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，价格类型不存在"));
						continue;
					}

					// === 5 跌买
					double thresholdDecreaseBuy5 = 0d;
					if (items.Length >= 5)
					{
						string strVal5 = items[4];
						if (string.IsNullOrEmpty(strVal5))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal5 + ",跌买不能为空"));
							continue;
						}
						if (!double.TryParse(strVal5, out thresholdDecreaseBuy5))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal5 + ",跌买有误"));
							continue;
						}

						// The buy threshold must be strictly negative; zero is rejected too.
						if (thresholdDecreaseBuy5 >= 0)
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal5 + ",跌买应为负数"));
							continue;
						}
						// For type 'b' the entered number counts ticks, so -3 with a 0.01 tick
						// becomes -0.03. For type 'a', or when no tick is known, the value is
						// stored as entered.
						if (parmData.cPriceType == 'b' && parmData.PriceTick != 0.0)
						{
							thresholdDecreaseBuy5 *= parmData.PriceTick;
						}
						parmData.dLowerRange = thresholdDecreaseBuy5;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，跌买不存在"));
						continue;
					}


					// === 6 涨卖
					double thresholdIncreaseSell6 = 0d;
					if (items.Length >= 6)
					{
						string strVal6 = items[5];
						if (string.IsNullOrEmpty(strVal6))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal6 + ",涨卖不能为空"));
							continue;
						}
						if (!double.TryParse(strVal6, out thresholdIncreaseSell6))
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal6 + ",涨卖有误"));
							continue;
						}
						// Mirrors the buy threshold: the sell threshold must be strictly positive,
						// and 5 with a 0.01 tick under type 'b' is stored as 0.05.
						if (thresholdIncreaseSell6 <= 0)
						{
							errorLogs.Add(new ErrorLoadFileLog(i + 1, auto_SecurityID + "," + strVal6 + ",涨卖应为正数"));
							continue;
						}
						if (parmData.cPriceType == 'b' && parmData.PriceTick != 0.0)
						{
							thresholdIncreaseSell6 *= parmData.PriceTick;
						}
						parmData.dUpperRange = thresholdIncreaseSell6;
					}
					else
					{
						errorLogs.Add(new ErrorLoadFileLog(i + 1, "格式有误，涨卖不存在"));
						continue;
					}

					// Both bounds stay 0 when the instrument was not found, because the whole
					// block below is skipped, including the upper-above-lower check.
					double priceMax7 = 0;
					double priceMin8 = 0;
					// === 7 价格上限
					if (sltSecurity != null)
					{
						if (items.Length >= 7)
						{
							string strVal7 = items[6];
							double.TryParse(strVal7, out priceMax7);
						}
						// A missing, unparsable or non-positive upper bound falls back to the
						// limit-up price when the instrument has price limits, otherwise to 10%
						// above previous close, so a close of 10.00 gives 11.00.
						if (priceMax7 <= 0)
						{
							if (sltSecurity.bPriceLimit)
							{
								priceMax7 = sltSecurity.UpperLimitPrice;
							}
							else
							{
								priceMax7 = sltSecurity.PreClosePrice * (1 + 10.0 / 100);
							}
						}
						// === 8 价格下限
						if (items.Length >= 8)
						{
							string strVal8 = items[7];
							double.TryParse(strVal8, out priceMin8);
						}
						// The lower bound uses the same fallback: the limit-down price, or 10%
						// below previous close, so 10.00 gives 9.00.
						if (priceMin8 <= 0)
						{
							if (sltSecurity.bPriceLimit)
							{
								priceMin8 = sltSecurity.LowerLimitPrice;
							}
							else
							{
								priceMin8 = sltSecurity.PreClosePrice * (1 - 10.0 / 100);
							}
						}
						// 价格上限》价格下限
						if (priceMax7 <= priceMin8)
						{
							// Equal bounds are rejected as well. The check runs after defaults are
							// applied, so an entered upper bound below the default lower bound
							// also fails.
							errorLogs.Add(new ErrorLoadFileLog(i + 1, $"{auto_SecurityID},价格上限[{priceMax7}]应高于价格下限[{priceMin8}]"));
							continue;
						}
					}
					parmData.dPriceMax = priceMax7;
					parmData.dPriceMin = priceMin8;

					// === 9 触发类型
					char triggerType9 = 'a';
					if (items.Length >= 9)
					{
						string str9 = items[8].Trim();
						if ("成交" == str9)
						{
							triggerType9 = 'a';
						}
                        else if ("到价" == str9)
                        {
                            triggerType9 = 'b';
                        }
                    }
					parmData.cTriggerType = triggerType9;
					parmData.cTriggerTypeStrUser = parmData.cTriggerTypeStr;

					// === 11 起始日期
					DateTime startTime = DateTime.Today;
					if (items.Length >= 10)
					{
						string str10 = items[9];
						if (!string.IsNullOrEmpty(str10))
						{
							if (!DateTime.TryParseExact(str10, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out startTime))
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
								continue;
							}
						}
					}

					// === 12 终止时间
					DateTime EndTime = DateTime.Today;
					if (items.Length >= 11)
					{
						string str11 = items[10];
						if (!string.IsNullOrEmpty(str11))
						{
							if (!DateTime.TryParseExact(str11, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out EndTime))
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, "有效期应符合\"YYYYMMDD\"格式"));
								continue;
							}
						}
					}
					// Both dates are written back in yyyyMMdd form, whether they came from the
					// file or from the default.
					parmData.szStartDate = startTime.ToString("yyyyMMdd");
					parmData.szEndDate = EndTime.ToString("yyyyMMdd");

					// === 13 累计最大净买数量
					int dvol = orderVol * 20;
					int dvol2 = orderVol * 20;
					if (items.Length >= 12)
					{
						string strVol13 = items[11];
						if (!string.IsNullOrEmpty(strVol13))
						{
							// Non-numeric text leaves dvol at 0, so it is rejected like zero or a
							// negative value; the net sell column below follows the same rule.
							int.TryParse(strVol13, out dvol);
							if (dvol <= 0)
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净买应为正整数或置空"));
								continue;
							}
						}
					}
					parmData.iMaxNetBuyVolume = dvol;

					// === 14 累计最大净卖数量
					if (items.Length >= 13)
					{
						string strVol14 = items[12];
						if (!string.IsNullOrEmpty(strVol14))
						{
							int.TryParse(strVol14, out dvol2);
							if (dvol2 <= 0)
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, "累计最大净卖应为正整数或置空"));
								continue;
							}
						}
					}
					parmData.iMaxNetSellVolume = dvol2;

					// === 15 限制轮次
					int maxRound15 = 0;
					if (items.Length >= 14)
					{
						string str15 = items[13];
						if (!string.IsNullOrEmpty(str15))
						{
							// Unlike the volume caps, zero is accepted here. Non-numeric text
							// parses to 0 and is also accepted; only a negative number is
							// rejected.
							int.TryParse(str15, out maxRound15);
							if (maxRound15 < 0)
							{
								errorLogs.Add(new ErrorLoadFileLog(i + 1, "轮次限制参数应为正整数或置空"));
								continue;
							}
						}
					}
					parmData.iMaxRound = maxRound15;

					//== 17 担保品买入
					string act1 = "Y";
					//== 18 买券还券
					string act2 = "N";
					//== 19 直接还款
					string act3 = "N";
					// Matching is exact and case-sensitive. Column 15 can only switch collateral
					// buy off, with "N", and columns 16 and 17 can only switch their options on,
					// with "Y"; anything else keeps the default.
					if (items.Length >= 15)
					{
						string strDB_BUY = items[14];
						if ("N" == strDB_BUY)
						{
							act1 = strDB_BUY;
						}
					}

					if (items.Length >= 16)
					{
						string strMR_REPAY = items[15];
						if ("Y" == strMR_REPAY)
						{
							act2 = strMR_REPAY;
						}
					}
					if (items.Length >= 17)
					{
						string strZJHK = items[16];
						if ("Y" == strZJHK)
						{
							act3 = strZJHK;
						}
					}

					// 理论定制组合共8种[eg:111]
					parmData.cCreditType = calcCreditType(act1, act2, act3);

					string investorID = "";
					string shareholderID = "";
					// Investor and shareholder IDs are optional trailing columns and default to
					// empty strings.
					if (items.Length >= 18)
					{
						investorID = items[17];
					}
					if (items.Length >= 19)
					{
						shareholderID = items[18];
					}

					parmData.szInvestorID = investorID;
					parmData.szShareholderID = shareholderID;

					mListTrade.Add(parmData);
				}
			}
			catch (Exception ex)
			{
				// On an exception the method returns null and drops the rows parsed so far, while
				// errorLogs keeps the entries already added.
				erroMsg = "读文件出错:" + ex.Message;
				return null;
			}
			return mListTrade;
		}
		#endregion


		/// <summary>
		/// 组装 创新扩展方式
		/// </summary>
		/// <param name="act1"></param>
		/// <param name="act2"></param>
		/// <param name="act3"></param>
		/// <returns></returns>
		private char calcCreditType(string act1, string act2, string act3)
		{
			// A flag counts as set only when it equals "Y"; the bits are joined in the order act1,
			// act2, act3.
			string s1 = act1 == "Y" ? "1" : "0";
			string s2 = act2 == "Y" ? "1" : "0";
			string s3 = act3 == "Y" ? "1" : "0";

			// The table has all eight three-bit keys. The defaults Y, N, N give "100" and 'b',
			// while Y, N, Y gives "101" and 'f'.
			Dictionary<string, char> dic_oper = new Dictionary<string, char>()
			{
				{"100",'b'},
				{"110",'e'},
				{"101",'f'},
				{"111",'h'},
				{"000",'a'},
				{"010",'c'},
				{"001",'d'},
				{"011",'g'},
			};
			char val;
			if (!dic_oper.TryGetValue(s1 + s2 + s3, out val))
			{
				val = 'a';
			}
			return val;
		}


		/// <summary>
		///  加载创新定制组合
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="name"></param>
		/// <param name="mLkSecuritySrc"></param>
		/// <returns></returns>
		public List<BelsaRioParmData> LoadCreditBelsaRioBasketData_v3(string fileName, string name, List<AppCreditSecurityData> mLkSecuritySrc
			, out string erroMsg, out List<ErrorLoadFileLog> errorLogs)
		{
			errorLogs = new List<ErrorLoadFileLog>();
			List<BelsaRioParmData> mListTrade = new List<BelsaRioParmData>();
			IFormatProvider provider = new CultureInfo("zh-CN", true);
			erroMsg = "";
			List<string> readDataList = null;

			// Path.GetExtension includes the dot and the match is case-sensitive, so only a
			// lowercase ".csv" goes to the text reader; every other extension goes to the Excel
			// reader.
			string extStr = Path.GetExtension(fileName);
			switch (extStr)
			{
				case ".csv":
					readDataList = SwBaseDataHelper.ReadFileAllLines(fileName);
					break;
				default:
					string errMsg = "";
					readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName, out errMsg);
					break;
			}

			// A null result or zero lines is reported with a single message and a null return,
			// before any row is parsed.
			if (readDataList == null || !(readDataList.Count > 0))
			{
				erroMsg = "文件已经被打开或数据为空.";
				return null;
			}

			// erroMsg and errorLogs are replaced by the parser's own outputs.
			return LoadBelsaRioBasketData_credit_nm(readDataList, mLkSecuritySrc, out erroMsg, out errorLogs);
		}

		/// <summary>
		/// 将字符串形式的涨幅 转换为数值形式
		/// </summary>
		/// <param name="pencentStr">例如:5.0%，返回值为5.0</param>
		/// <returns></returns>
		public double GetPencentByString(string pencentStr)
		{
			double count;
			// The last character is dropped without being checked, so "5.0%" gives 5.0; text that
			// does not parse gives 0.
			double.TryParse(pencentStr.Substring(0, pencentStr.Length - 1), out count);
			return count;
		}

		public double GetPriceByPencent(AppInstrumentData sltSecurity, double pencent)
		{
			// Returns -1 when no instrument is given. Otherwise it shifts the previous close by
			// the percentage and rounds to the tick's decimal count, so a close of 10.00 at 5%
			// with a 0.01 tick gives 10.5.
			double price = -1;
			if (sltSecurity == null)
			{
				return -1;
			}
			price = sltSecurity.PreClosePrice * (1 + pencent / 100);
			price = Math.Round(price, GetPriceTick(sltSecurity.PriceTick));
			return price;
		}

		public double GetPriceByPencent(AppCreditSecurityData sltSecurity, double pencent)
		{
			double price = -1;
			if (sltSecurity == null)
			{
				return -1;
			}

			price = sltSecurity.PreClosePrice * (1 + pencent / 100);
			// The credit tick is converted to decimal so GetPriceTick counts its decimals the same
			// way as for the stock overload.
			price = Math.Round(price, GetPriceTick((decimal)sltSecurity.PriceTick));
			return price;
		}

		/// <summary>
		/// 点击涨幅的价格将进行舍入
		/// </summary>
		/// <param name="PriceTick"></param>
		/// <returns></returns>
		public int GetPriceTick(decimal PriceTick)
		{
			// The result is the number of characters after the point in the decimal's text, and
			// decimal keeps trailing zeros: 0.01m gives 2, 0.010m gives 3, and 1m gives 0.
			var pricStr = PriceTick.ToString();
			var parms = pricStr.Split(new char[] { '.' });
			if (parms.Length == 2)
			{
				return parms[1].Length;
			}
			return 0;
		}

		#region ==>组合条件单
		/// <summary>
		/// 载入组合条件单
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="condParamsCount"></param>
		/// <param name="errMsg"></param>
		/// <param name="isCredit"></param>
		/// <returns></returns>
		public List<AppCombCondOrderData> LoadCombCondData(string fileName, Dictionary<string, int> condParamsCount, out string errMsg, out List<ErrorLoadFileLog> errorLog, bool isCredit = false)
		{
			// Unlike the grid basket loader, failures here return an empty list rather than null,
			// with errMsg set for file-level problems.
			errMsg = string.Empty;
			var combCondData = new List<AppCombCondOrderData>();
			errorLog = new List<ErrorLoadFileLog>();
			List<string> readDataList = null;

			var readFileExt = Path.GetExtension(fileName);
			switch (readFileExt)
			{
				case ".csv":
					// A non-empty error from the CSV reader ends the load before any row is
					// examined.
					readDataList = SwBaseDataHelper.ReadFileAllLines(fileName, out string errMsg1);
					if (!string.IsNullOrEmpty(errMsg1))
					{
						errMsg = errMsg1;
						return combCondData;
					}
					break;
				default:
					readDataList = SwBaseDataHelper.ReadFileLinesForExcel(fileName); break;
			}

			if (readDataList == null)
			{
				errMsg = "无效的文件";
				return combCondData;
			}

			for (int i = 0; i < readDataList.Count; i++)
			{
				// 空行直接过
				if (string.IsNullOrEmpty(readDataList[i].Trim()))
				{
					errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
					continue;
				}
				string str = readDataList[i].Replace(",", "").Trim();
				if (string.IsNullOrEmpty(str))
				{
					errorLog.Add(new ErrorLoadFileLog(i + 1, "空行"));
					continue;
				}

				// 字段数量至少7个
				var combCondParams = readDataList[i].Split(new char[] { ',' });
				// Seven columns is the minimum because ParseCombCondData reads indexes 0 to 6
				// without length checks; columns 7 to 9 are optional.
				if (combCondParams.Length < 7)
				{
					errorLog.Add(new ErrorLoadFileLog(i + 1, "组合条件单格式有误"));
					continue;
				}
				// The object is kept only when errMsg comes back empty; otherwise the message goes
				// into that row's log entry and the partly filled object is dropped.
				var combCondData1 = ParseCombCondData(combCondParams, condParamsCount, out string errMsg1, isCredit);
				if (string.IsNullOrEmpty(errMsg1))
				{
					combCondData.Add(combCondData1);
				}
				else
				{
					errorLog.Add(new ErrorLoadFileLog(i + 1, errMsg1));
				}
			}
			return combCondData;
		}

		/// <summary>
		/// Columns are checked in order, and the first failure returns at once with errMsg set.
		/// Callers must test errMsg, because the returned object is never null.
		/// </summary>
		public AppCombCondOrderData ParseCombCondData(string[] combCondParams, Dictionary<string, int> condParamsCount, out string errMsg, bool isCredit = false)
		{
			errMsg = string.Empty;
			var combCondData = new AppCombCondOrderData();
			try
			{
				#region SecurityId 和 ExchangeId
				// Exchange suffixes are compared as written, with no upper-casing: "SH", "SZ",
				// "BJ" or the Chinese city names.
				var parms1 = combCondParams[0].Split(new char[] { '.' });
				if (parms1.Length == 2)
				{
					combCondData.SecurityID = parms1[0];
					if (parms1[1] == "SH" || parms1[1] == "上海")
						combCondData.ExchangeID = '1'; //'1-SSE';
					else if (parms1[1] == "SZ" || parms1[1] == "深圳")
						combCondData.ExchangeID = '2'; //'2-SZSE';
					else if (parms1[1] == "BJ" || parms1[1] == "北京")
						combCondData.ExchangeID = '4';  // '4-BSE';
					else
					{
						errMsg = "证券代码有误";
						return combCondData;
					}
				}
				else
				{
					errMsg = "证券代码有误";
					return combCondData;
				}
				#endregion

				#region 条件参数
				var condParam = combCondParams[1];
				// VerifyCondParams sets errMsg itself, so a failed check returns early and leaves
				// its message for the caller.
				if (!VerifyCondParams(condParam, condParamsCount, out errMsg)) return combCondData;
				combCondData.CondParam = condParam;
				#endregion

				#region 条件逻辑
				// Full-width parentheses become ASCII ones before validation, so both input styles
				// pass the same bracket checks; the normalized text is what gets stored.
				var condLogic = combCondParams[2].Replace('（', '(').Replace('）', ')');
				if (!VerifyCondLogic(condLogic, condParam, condParamsCount.Keys.ToList(), out errMsg)) return combCondData;
				combCondData.CondLogic = condLogic;
				#endregion

				#region 限价/价格类型/时间类型/成交量类型
				var priceCondition = combCondParams[3];
				// GetContingOrderPriceType reports failure only through errMsg, which is tested on
				// the next line.
				GetContingOrderPriceType(combCondData.SecurityID, combCondData.ExchangeID, priceCondition, isCredit, out char OADM_OT_ForTest,
					out char TimeCondition, out char VolumeCondition, out char TriggerOrderPriceType, out errMsg);
				if (!string.IsNullOrEmpty(errMsg)) return combCondData;
				combCondData.OrderPriceType = OADM_OT_ForTest;
				combCondData.TimeCondition = TimeCondition;
				combCondData.VolumeCondition = VolumeCondition;
				combCondData.TriggerOrderPriceType = TriggerOrderPriceType;
				#endregion

				#region 买卖方向
				combCondData.Direction = GetContingOrderDirection(combCondParams[6], out errMsg, isCredit);
				if (!string.IsNullOrEmpty(errMsg)) return combCondData;
				#endregion

				AppCreditSecurityData credit = null;
				AppInstrumentData stock = null;
				if (isCredit)
				{
					// The lookup key is the code, a dot and the exchange enum's description text.
					// A security that is not found leaves the tick at 0.01 and the product ID at
					// '\0'.
					credit = PresenterHelper.FindCreditSecurity(combCondData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)combCondData.ExchangeID));

					combCondData.PriceTick = credit?.PriceTick ?? 0.01;
					combCondData.ProductId = credit?.ProductID ?? '\0';
				}
				else
				{
					stock = PresenterHelper.FindSecurity(combCondData.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)combCondData.ExchangeID));
					combCondData.PriceTick = stock != null ? (double)stock.PriceTick : 0.01;
					combCondData.ProductId = stock != null ? stock.ProductId : '\0';
				}

				// 价格
				double parmPrice = 0;
				double.TryParse(combCondParams[4], out parmPrice);
				// A missing or non-positive price is an error only for order price type '2' with
				// trigger price type '1'. Otherwise it becomes the upper limit price for direction
				// '0' (or 'i' on credit) and the lower limit price for any other direction, and
				// stays 0 if the security was not found.
				if (parmPrice <= 0)
				{
					if ((OADM_OT_ForTest == '2') && (TriggerOrderPriceType == '1'))
					{
						errMsg = "价格有误";
						return combCondData;
					}
					else
					{
						if (isCredit)
						{
							if (credit != null)
								parmPrice = (combCondData.Direction == '0' || combCondData.Direction == 'i') ? credit.UpperLimitPrice : credit.LowerLimitPrice;
						}
						else
						{
							if (stock != null)
								parmPrice = combCondData.Direction == '0' ? stock.UpperLimitPrice : stock.LowerLimitPrice;
						}
					}
				}
				combCondData.LimitPrice = parmPrice;
				// 数量
				int parmVolume = 0;
				// The volume must parse to a positive integer; text that fails to parse becomes 0
				// and is rejected.
				int.TryParse(combCondParams[5], out parmVolume);
				if (parmVolume <= 0)
				{
					errMsg = "数量有误";
					return combCondData;
				}
				combCondData.VolumeTotalOriginal = parmVolume;

				// MACD / KDJ
				if (isCredit)
				{
					// MACD and KDJ parameters come from the credit or stock section of the private
					// settings and are joined as "p1,p2,p3".
					combCondData.MACDParam = $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam1},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam2},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.MACDParam3}";
					combCondData.KDJParam = $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam1},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam2},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.CreditConfig.KDJParam3}";
				}
				else
				{
					combCondData.MACDParam = $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam1},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam2},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.MACDParam3}";
					combCondData.KDJParam = $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam1},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam2},"
						+ $"{PrivateSettingConfigManager.PrivateSetting.StockConfig.KDJParam3}";
				}

				// 价格档位
				if (TriggerOrderPriceType != '\0')
				{
					// The tick offset in column 7 is read only when a trigger price type was
					// produced; a non-numeric value gives 0 ticks.
					if (combCondParams.Length > 7)
					{
						int.TryParse(combCondParams[7], out int ticks);
						combCondData.PriceTicks = ticks;
					}
				}
				else
				{
					// Without a trigger price type, '1' is stored and column 7 is ignored.
					combCondData.TriggerOrderPriceType = '1';
				}

				// 投资者
				if (combCondParams.Length >= 9)
				{
					// The investor ID is column 8 and the shareholder ID is column 9; both are
					// optional.
					combCondData.InvestorID = combCondParams[8];
				}
				// 股东
				if (combCondParams.Length >= 10)
				{
					combCondData.ShareholderID = combCondParams[9];
				}
			}
			catch (Exception)
			{
				// Any exception becomes one generic parameter message, and the partly filled
				// object is returned.
				errMsg = "组合条件单参数有误";
				return combCondData;
			}

			return combCondData;
		}
		#endregion

		#region ==>条件验证
		/// <summary>
		/// 条件表验证参数数量是否正确
		/// </summary>
		/// <param name="condParam"></param>
		/// <param name="condParamsCount"></param>
		/// <param name="errMsg"></param>
		/// <returns></returns>
		private bool VerifyCondParams(string condParam, Dictionary<string, int> condParamsCount, out string errMsg)
		{
			// With a count of 3 for ID "1", "1#5#10" passes because the ID itself counts as one
			// piece, while "1#5" fails. Empty entries from repeated or trailing ';' are dropped.
			errMsg = string.Empty;
			if (string.IsNullOrWhiteSpace(condParam))
			{
				errMsg = "无效的条件参数.";
				return false;
			}
			var array = condParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			for (var i = 0; i < array.Length; i++)
			{
				var ps = array[i].Split(new char[] { '#' });
				// The first '#' piece of each entry is the condition ID and must be a key of
				// condParamsCount.
				if (!condParamsCount.Keys.Contains(ps[0]))
				{
					errMsg = "条件序号有误.";
					return false;
				}
				if (ps.Length != condParamsCount[ps[0]])
				{
					errMsg = "条件参数有误.";
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 条件逻辑验证是否正确
		/// </summary>
		/// <param name="condLogic"></param>
		/// <param name="condParam"></param>
		/// <param name="allCondIds"></param>
		/// <param name="errMsg"></param>
		/// <returns></returns>
		private bool VerifyCondLogic(string condLogic, string condParam, List<string> allCondIds, out string errMsg)
		{
			errMsg = string.Empty;
			// Only the text is checked here: no leading or trailing 且/或, no two operators in a
			// row, no "()" or ")(", and equal counts of '(' and ')'. The counts are compared, not
			// the order of the brackets.
			if (string.IsNullOrWhiteSpace(condLogic) || condLogic.StartsWith("且") || condLogic.StartsWith("或") || condLogic.EndsWith("且")
				|| condLogic.EndsWith("或") || condLogic.Contains("或且") || condLogic.Contains("且或") || condLogic.Contains("且且")
				|| condLogic.Contains("或或") || condLogic.Contains("()") || condLogic.Contains(")(")
				|| condLogic.Count(x => x == '(') != condLogic.Count(x => x == ')'))
			{
				errMsg = "无效的条件逻辑.";
				return false;
			}
			else
			{
				// Splitting on the operators and brackets leaves the condition IDs, so "1且(2或3)"
				// yields "1", "2" and "3". Each must be a known ID and must appear as the first
				// '#' piece of some entry in condParam.
				var ds = condLogic.Split(new char[] { '且', '或', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				foreach (var item in ds)
				{
					var ip = allCondIds.Find(t => t == item);
					if (ip == null)
					{
						errMsg = "条件逻辑包含无效字符：" + item;
						return false;
					}
					else if (!condParam.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Any(p => p.Split(new char[] { '#' })[0] == item))
					{
						errMsg = "没配置条件" + item + "的参数";
						return false;
					}
				}
			}
			return true;
		}
        #endregion
        /// <summary>
		/// 计算条件价格
		/// </summary>
		/// <returns></returns>
		public double CalcCondPrice(string securityId, string exchangeId, bool isPositionCost, double floatRate, bool isCredit)
        {
            // Returns 0 when no cached position exists for the security.
            double CondPrice = 0;
            double avgPrice = 0;

            if (isCredit)
            {
                var creditSecurity = PresenterHelper.FindCreditSecurity(securityId + "." + exchangeId);
                var creditPosition = PresenterHelper.FindCreditCachePosition(securityId, exchangeId);
                if (creditPosition != null)
                {
                    // Without a security record, prices are rounded to 2 decimals.
                    var digits = creditSecurity?.Digits ?? 2;
                    if (isPositionCost)
                        avgPrice = Math.Round(creditPosition.PositionHoldingCostPrice, digits);
                    else
                        avgPrice = Math.Round(creditPosition.PositionCostPrice, digits);

                    // The cost is rounded first, then shifted by floatRate percent and rounded
                    // again: a cost of 10.00 gives 10.5 at floatRate 5 and 9.5 at -5.
                    CondPrice = Math.Round(avgPrice + avgPrice * floatRate / 100, digits);
                }
            }
            else
            {
                var stockSecurity = PresenterHelper.FindSecurity(securityId + "." + exchangeId);
                var stockPosition = PresenterHelper.FindStockCachePosition(securityId, exchangeId);

                if (stockPosition != null)
                {
                    var digits = stockSecurity?.Digits ?? 2;
                    // isPositionCost selects PositionHoldingCostPrice; otherwise PositionCostPrice
                    // is used, matching the credit branch.
                    if (isPositionCost)
                        avgPrice = Math.Round(stockPosition.PositionHoldingCostPrice, digits);
                    else
                        avgPrice = Math.Round(stockPosition.PositionCostPrice, digits);

                    CondPrice = Math.Round(avgPrice + avgPrice * floatRate / 100, digits);
                }
            }

            return CondPrice;
        }


        }
	}
