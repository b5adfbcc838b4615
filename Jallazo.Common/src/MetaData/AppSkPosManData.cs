/*
 * Turns one position-management order record into a row of display strings: an S11PosManData for
 * the stock account or an S12PosManData for the credit account. Each constructor records the asset
 * type and keeps the source object. AssignValues then flattens its fields, splits szInfo into a
 * parent name and an insert time, and derives fill-status text. Direction-signed ratio and tick
 * are set last. The Allow* and OutOfTime checks, GetPosManData and AssignPrice branch on the
 * stored asset type and read the kept object. AssignPrice later overwrites Price from live quotes,
 * following the order's price type and direction.
 */
using System;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Built only through the two constructors below, with no parameterless one, so the asset type
    /// and source object are fixed once the row exists.
    /// </summary>
    public class AppSkPosManData
    {
        /// <summary>
        /// Every new row starts selected; nothing in this class changes the value.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// Copied from the source record's PrmKey; also used as ParentName when szInfo gives no
        /// parent part.
        /// </summary>
        public string PrmKey { get; set; }

        /// <summary>
        /// Server-qualified identity of the row, e.g. ServerId "S1" and PrmKey "42" give "S1_42".
        /// </summary>
        public string NodeKey
        {
            get
            {
                return this.ServerId + "_" + this.PrmKey;
            }
        }
        /// <summary>
        /// Security identity independent of server and parent, e.g. SecurityID "000001" and
        /// ExchangeID "E" give "000001_E".
        /// </summary>
        public string StockKey
        {
            get
            {
                return this.SecurityID + "_" + this.ExchangeID;
            }
        }

        /// <summary>
        /// The "/" default is replaced in AssignValues by the source record's ServerId, which both
        /// constructors call.
        /// </summary>
        public string ServerId { get; set; } = "/";
        public string ParentName { get; set; }
        public string InvestorID { get; set; }
        public string ShareholderID { get; set; }
        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeID { get; set; }
        public string Direction { get; set; }
        /// <summary>
        /// Text of iVolumeTotalOriginal from the source record.
        /// </summary>
        public string Volume { get; set; }
        
        public string PriceType { get; set; }
        /// <summary>
        /// Set in AssignValues from the limit price ("/" when it is zero or negative, else three
        /// decimals). AssignPrice may later replace it with a quote.
        /// </summary>
        public string Price { get; set; }

        /// <summary>
        /// Raw ratio as text; DispRatio below holds the direction-signed offset from 1.
        /// </summary>
        public string PriceRatio { get; set; }
        /// <summary>
        /// These "/" defaults never survive construction: both constructors overwrite DispRatio and
        /// DispTick after AssignValues.
        /// </summary>
        public string DispRatio { get; set; } = "/";
        public string DispTick { get; set; } = "/";
        public string SmallType { get; set; }
        public string OrderPlaceTime { get; set; }
        public string OrderCancelTime { get; set; }
        public string OrderRePlaceTime { get; set; }

        /// <summary>
        /// Hides the re-place time when the order has zero phase-2 rounds. For Normal orders
        /// Phase2MaxRound is "/", so the time is shown as stored.
        /// </summary>
        public string OrderRePlaceTimeTx
        {
            get
            {
                return "0".Equals(this.Phase2MaxRound) ? "/" : this.OrderRePlaceTime;
            }
        }

        public string OrderFinishTime { get; set; }
        /// <summary>
        /// FirstRounTradeVol is trade1. ThirdRoundTradeVol adds trade3 and tradeFromLocal.
        /// TotalTradeVol adds all three.
        /// </summary>
        public string FirstRounTradeVol { get; set; }
        public string ThirdRoundTradeVol { get; set; }
        /// <summary>
        /// Filled by assignFillStatusText, together with PosManOrderFillStatus.
        /// </summary>
        public string PosManOrderStatus { get; set; }
        public string TotalTradeVol { get; set; }
        public string PosManOrderFillStatus { get; set; }


        /// <summary>
        /// Text after the first underscore in szInfo, the whole szInfo when it has no underscore,
        /// or "" when szInfo is empty.
        /// </summary>
        public string InsertTime { get; set; }

        /// <summary>
        /// Groups rows by parent, insert time and security, e.g. ParentName "Batch_093000",
        /// InsertTime "09:30:00" and StockKey "000001_E" give "Batch_093000_09:30:00_000001_E".
        /// </summary>
        public string ParentKey
        {
            get
            {
                return this.ParentName + "_" + InsertTime + "_" + this.StockKey;
            }


        }

        /// <summary>
        /// Status enum kept from construction. It is read by assignFillStatusText and
        /// GetPosManStatus, while PosManOrderStatus holds only its text.
        /// </summary>
        private SKPosManOrder_Status posManStatus;
        public string ErroMsg { get; set; }

        public PosManType PosManType { get; set; }

        /// <summary>
        /// Text form of PosManType from GetEnumFieldDescription.
        /// </summary>
        public string PosManTypeTx
        {
            get
            {
                return this.PosManType.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// Tick and the phase fields stay "/" for Normal orders; for every other PosManType,
        /// AssignValues fills them from the source record.
        /// </summary>
        public string Tick { get; set; } = "/";

        /// <summary>
        /// Written as "lower-upper" with default number formatting, e.g. 9.5 and 10.2 give
        /// "9.5-10.2".
        /// </summary>
        public string Phase1PriceRange { get; set; } = "/";

        public string Phase2PriceRange { get; set; } = "/";

        /// <summary>
        /// Shows "/" instead of the range when Phase2MaxRound is "0", so a configured phase 2 with
        /// zero rounds displays nothing for it.
        /// </summary>
        public string Phase2PriceRangeTx
        {
            get
            {
                return "0".Equals(this.Phase2MaxRound) ? "/" : this.Phase2PriceRange;
            }
        }
        public string Phase2InterTime { get; set; }="/";
        /// <summary>
        /// Same "0"-round rule as Phase2PriceRangeTx, applied to the interval text.
        /// </summary>
        public string Phase2InterTimeTx
        {
            get
            {
                return "0".Equals(this.Phase2MaxRound) ? "/" : this.Phase2InterTime;
            }
        }

        /// <summary>
        /// "/" for Normal orders, otherwise the round count as text; the three Tx properties
        /// compare it against the literal "0".
        /// </summary>
        public string Phase2MaxRound { get; set; } = "/";

        /// <summary>
        /// Selects which of stockPosMan or creditPosMan every dispatching method reads. Both
        /// constructors set Stock or Credit, so AssetType_None is only the initial value.
        /// </summary>
        private AppAssetType assetType = AppAssetType.AssetType_None;

        /// <summary>
        /// Non-null only for rows built from S11PosManData; credit rows leave it null.
        /// </summary>
        private S11PosManData stockPosMan = null;

        /// <summary>
        /// Builds a stock-account row.
        /// </summary>
        public AppSkPosManData(S11PosManData posManData)
        {
            // assetType and stockPosMan must be set before AssignValues, because
            // assignFillStatusText calls AllowReplace, which dispatches on them. Otherwise the
            // fill text would see false from AllowReplace.
            assetType = AppAssetType.AssetType_Stock;

            this.stockPosMan = posManData;

            // The direction is passed as its description text, while sChnExchangeID supplies the
            // ExchangeID shown in StockKey.
            AssignValues(this.stockPosMan.PrmKey, this.stockPosMan.szInfo, this.stockPosMan.szInvestorID, this.stockPosMan.szShareholderID, this.stockPosMan.szSecurityID, this.stockPosMan.szSecurityName, this.stockPosMan.iVolumeTotalOriginal, this.stockPosMan.dLimitPrice, this.stockPosMan.dRatio, this.stockPosMan.szTime1, this.stockPosMan.szTime2, this.stockPosMan.szTime3, this.stockPosMan.szEndTime, this.stockPosMan.iTrade1, this.stockPosMan.iTrade3, this.stockPosMan.iTradeFromLocal, this.stockPosMan.cDirection.GetEnumFieldDescription(), this.stockPosMan.sChnExchangeID, this.stockPosMan.cPriceType, this.stockPosMan.cSmallType, this.stockPosMan.cStatus, this.stockPosMan.ServerId, this.stockPosMan.iTick, this.stockPosMan.dPhase1Upper, this.stockPosMan.dPhase1Lower, this.stockPosMan.dPhase2Upper, this.stockPosMan.dPhase2Lower, this.stockPosMan.iPhase2InterTime, this.stockPosMan.iPhase2MaxRound, this.stockPosMan.posManType);

            // DispRatio and DispTick express the ratio and tick as signed offsets relative to the
            // order side. Any direction other than atdt_Buy takes the sell branch.
            if (posManData.cDirection == ApiToraDirectionType.atdt_Buy)
            {
                // Going through decimal keeps the display short: dRatio 1.02 gives "0.02", whereas
                // the same subtraction in double would print a long binary tail.
                DispRatio = ((decimal)posManData.dRatio - decimal.One).ToString();
                DispTick = posManData.iTick.ToString();
            }
            else
            {
                // Sell side flips the sign, e.g. dRatio 0.98 gives "0.02" and iTick 3 gives
                // DispTick "-3".
                DispRatio = (decimal.One - (decimal)posManData.dRatio).ToString();
                DispTick = (-1 * posManData.iTick).ToString();
            }
        }

        /// <summary>
        /// Non-null only for rows built from S12PosManData.
        /// </summary>
        private S12PosManData creditPosMan = null;

        /// <summary>
        /// Builds a credit-account row; same order of steps and same display rules as the stock
        /// constructor, using ApiCreditDirectionType.Buy to choose the branch.
        /// </summary>
        public AppSkPosManData(S12PosManData posManData)
        {
            assetType = AppAssetType.AssetType_Credit;

            this.creditPosMan = posManData;

            AssignValues(this.creditPosMan.PrmKey, this.creditPosMan.szInfo, this.creditPosMan.szInvestorID, this.creditPosMan.szShareholderID, this.creditPosMan.szSecurityID, this.creditPosMan.szSecurityName, this.creditPosMan.iVolumeTotalOriginal, this.creditPosMan.dLimitPrice, this.creditPosMan.dRatio, this.creditPosMan.szTime1, this.creditPosMan.szTime2, this.creditPosMan.szTime3, this.creditPosMan.szEndTime, this.creditPosMan.iTrade1, this.creditPosMan.iTrade3, this.creditPosMan.iTradeFromLocal, this.creditPosMan.cDirection.GetEnumFieldDescription(), this.creditPosMan.sChnExchangeID, this.creditPosMan.cPriceType, this.creditPosMan.cSmallType, this.creditPosMan.cStatus, this.creditPosMan.ServerId, this.creditPosMan.iTick, this.creditPosMan.dPhase1Upper, this.creditPosMan.dPhase1Lower, this.creditPosMan.dPhase2Upper, this.creditPosMan.dPhase2Lower, this.creditPosMan.iPhase2InterTime, this.creditPosMan.iPhase2MaxRound, this.creditPosMan.posManType);
            // Any credit direction other than Buy, not only Sell, takes the negated branch.
            if (posManData.cDirection == ApiCreditDirectionType.Buy)
            {
                DispRatio = ((decimal)posManData.dRatio - decimal.One).ToString();
                DispTick = posManData.iTick.ToString();
            }
            else
            {
                DispRatio = (decimal.One - (decimal)posManData.dRatio).ToString();
                DispTick = (-1 * posManData.iTick).ToString();
            }


        }

        /// <summary>
        /// Flattens one source record into the display properties. Both constructors call it after
        /// assetType and the source object are set. It must assign posManStatus and PosManType
        /// before assignFillStatusText reads them.
        /// </summary>
        private void AssignValues(string pmKey,
            string szInfo,
            string investorID, string shareholderID,
            string securityID, string securityName,
            int volume, double price,
            double ratio,
            string tm1, string tm2, string tm3, string tm4,
            int trade1, int trade3,
            int tradeFromLocal,
            string direction, string exchangeID, SKPosMan_PriceType priceType,
            SKPosMan_SmallOrderHandleType smallType, SKPosManOrder_Status status, string serverID, int tick, double phase1Upper, double phase1Lower, double phase2Upper, double phase2Lower, int phase2InterTime, int phase2MaxRound, PosManType pPosManType)
        {
            PrmKey = pmKey;
            // With no szInfo, the row is its own parent, keyed by PrmKey, with an empty insert
            // time.
            if (string.IsNullOrEmpty(szInfo))
            {
                ParentName = pmKey;
                InsertTime = "";
            }
            else
            {
                // Splits at the first underscore only, so any later underscores stay inside
                // InsertTime.
                int idx = szInfo.IndexOf('_');


                if (idx >= 0)
                {
                    ParentName = szInfo.Substring(0, idx);
                    InsertTime = szInfo.Substring(idx + 1);


                    // Tags the parent with the colon-free time unless it already starts with it.
                    // E.g. "Batch_09:30:00" gives ParentName "Batch" and InsertTime "09:30:00",
                    // then "Batch_093000". An empty time part (szInfo "Batch_") matches
                    // StartsWith("") and adds nothing.
                    if (!ParentName.StartsWith(this.InsertTime.Replace(":", "")))
                        ParentName = ParentName + "_" + this.InsertTime.Replace(":", "");

                }
                else
                {
                    // Text without an underscore is taken wholly as the insert time, with PrmKey
                    // as the parent.
                    ParentName = pmKey;
                    InsertTime = szInfo;
                }
            }


            InvestorID = investorID;
            ShareholderID = shareholderID;
            SecurityID = securityID;

            SecurityName = securityName;
            ExchangeID = exchangeID;
            Direction = direction;
            // Numbers become strings here, so later code compares text, not values.
            Volume = volume.ToString();
            this.PriceType = priceType.GetEnumFieldDescription();
            // A non-positive limit price shows "/"; otherwise three decimals in the current
            // culture, e.g. 10.5 gives "10.500".
            if (price <= 0.0)
                Price = "/";
            else
                Price = price.ToString("f3");
            PriceRatio = ratio.ToString();
            this.SmallType = smallType.GetEnumFieldDescription();
            // Each time string goes through formatTime, so malformed or short values are shown
            // unchanged rather than failing construction.
            OrderPlaceTime = formatTime(tm1);
            OrderCancelTime = formatTime(tm2);
            OrderRePlaceTime = formatTime(tm3);
            OrderFinishTime = formatTime(tm4);
            // E.g. trade1 100, trade3 200 and tradeFromLocal 50 give "100", "250" and "350".
            FirstRounTradeVol = trade1.ToString();
            ThirdRoundTradeVol = (trade3 + tradeFromLocal).ToString();
            TotalTradeVol = (trade1 + trade3 + tradeFromLocal).ToString();
            this.posManStatus = status;
            this.PosManType = pPosManType;
            // Only trade1 and trade3 are passed, so volume counted in tradeFromLocal alone leaves
            // the fill text at its zero-trade value.
            assignFillStatusText(trade1, trade3);
            this.ServerId = serverID;
            // Normal orders have no tick or phase settings to show, so all five fields are reset
            // to "/". Every other type shows the source values.
            if (this.PosManType == PosManType.Normal)
            {
                this.Tick = "/";
                this.Phase1PriceRange = "/";
                this.Phase2PriceRange = "/";
                this.Phase2InterTime = "/";
                this.Phase2MaxRound = "/";
            }
            else
            {
                this.Tick = tick.ToString();
                this.Phase1PriceRange = string.Format("{0}-{1}", phase1Lower, phase1Upper);
                // A value of 0 here makes the three Tx properties hide the re-place time, phase-2
                // range and interval.
                this.Phase2MaxRound = phase2MaxRound.ToString();
                this.Phase2PriceRange = string.Format("{0}-{1}", phase2Lower, phase2Upper);
                this.Phase2InterTime = phase2InterTime.ToString();
            }
        }

        /// <summary>
        /// Sets status text, then fill text. No trades in rounds 1 and 3 gives "未完成" (not
        /// finished). Otherwise the source's Replaceable result gives "部分完成" (partly finished) when
        /// true and "全部完成" (all finished) when false.
        /// </summary>
        private void assignFillStatusText(int t1, int t3)
        {
            this.PosManOrderStatus = this.posManStatus.GetEnumFieldDescription();
            // OpenQuotation orders in phase 2 show "撤单/补单阶段" (cancel/re-order stage) in place of
            // the enum's own description.
            if (this.PosManType == PosManType.OpenQuotation && this.posManStatus == SKPosManOrder_Status.Const_PosMan_Phase2)
            {
                this.PosManOrderStatus = "撤单/补单阶段";
            }
            if (t1 + t3 == 0)
            {
                this.PosManOrderFillStatus = "未完成";
            }
            else
                if (this.AllowReplace())
            {
                this.PosManOrderFillStatus = "部分完成";
            }
            else
                this.PosManOrderFillStatus = "全部完成";
        }

        /// <summary>
        /// Turns "HHmmss"-style text into "HH:mm:ss", e.g. "093000" becomes "09:30:00". The second
        /// Insert counts the first colon, hence index 5.
        /// </summary>
        private string formatTime(string tm)
        {
            string formattedTime = string.Empty;
            // Null or too-short input makes Insert throw, and the catch returns the input as is,
            // e.g. "9" stays "9". "0930" passes both inserts and becomes "09:30:".
            try
            {
                formattedTime = tm.Insert(2, ":").Insert(5, ":");
            }
            catch
            {
                return tm;
            }
            return formattedTime;
        }

        /// <summary>
        /// AllowRun, AllowStop, AllowReplace, AllowDelete and OutOfTime delegate to the kept source
        /// record's method for the row's asset type, and return false for any other asset type.
        /// </summary>
        public bool AllowRun()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan.Runnable();
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan.Runnable();
            }
            return false;
        }
        public bool AllowStop()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan.Stoppable();
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan.Stoppable();
            }
            return false;
        }
        public bool AllowReplace()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan.Replaceable();
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan.Replaceable();
            }
            return false;
        }

        /// <summary>
        /// Stricter than AllowReplace: it asks the source record only when the stored status is
        /// END, STOP or Failed, and returns false in every other status.
        /// </summary>
        public bool AllowReplaceV2()
        {

            if (this.GetPosManStatus() == SKPosManOrder_Status.Const_PosMan_END || this.GetPosManStatus() == SKPosManOrder_Status.Const_PosMan_STOP || this.GetPosManStatus() == SKPosManOrder_Status.Const_PosMan_Failed)
            {
                if (assetType == AppAssetType.AssetType_Stock)
                {
                    return this.stockPosMan.Replaceable();
                }
                else if (assetType == AppAssetType.AssetType_Credit)
                {

                    return this.creditPosMan.Replaceable();
                }
            }
            return false;
        }

        public bool AllowDelete()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan.Deleteable();
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan.Deleteable();
            }
            return false;
        }

        public bool OutOfTime()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan.OutOfTime();
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan.OutOfTime();
            }
            return false;
        }

        /// <summary>
        /// Returns the status captured at construction; it does not follow later changes to the
        /// source record.
        /// </summary>
        public SKPosManOrder_Status GetPosManStatus()
        {
            return this.posManStatus;

        }

        /// <summary>
        /// Returns the kept record as object, so callers must cast it to S11PosManData or
        /// S12PosManData according to the asset type; null only for AssetType_None.
        /// </summary>
        public object GetPosManData()
        {
            if (assetType == AppAssetType.AssetType_Stock)
            {
                return this.stockPosMan;
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                return this.creditPosMan;
            }
            return null;
        }

        /// <summary>
        /// Refreshes Price from a market snapshot according to the source record's price type and
        /// direction. A null snapshot leaves Price untouched.
        /// </summary>
        public void AssignPrice(AppMarketData data)
        {
            if (data == null)
                return;

            if (assetType == AppAssetType.AssetType_Stock)
            {
                // Price type and direction come from the kept source record, not from the
                // PriceType and Direction display strings.
                switch (this.stockPosMan.cPriceType)
                {
                    // CounterPartN takes level N on the opposite side: a buy uses AskPriceN and a
                    // sell uses BidPriceN, e.g. a buy with AskPrice1 12.34 shows "12.340". A
                    // direction that is neither buy nor sell leaves Price unchanged.
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart5:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.AskPrice5.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.BidPrice5.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart4:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.AskPrice4.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.BidPrice4.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart3:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.AskPrice3.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.BidPrice3.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart2:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.AskPrice2.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.BidPrice2.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart1:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.AskPrice1.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.BidPrice1.ToString("f3");
                        }

                        break;
                    // MyPartN takes level N on the order's own side: a buy uses BidPriceN and a
                    // sell uses AskPriceN.
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart1:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.BidPrice1.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.AskPrice1.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart2:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.BidPrice2.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.AskPrice2.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart3:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.BidPrice3.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.AskPrice3.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart4:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.BidPrice4.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.AskPrice4.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart5:
                        if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Buy)
                        {
                            this.Price = data.BidPrice5.ToString("f3");
                        }
                        else if (this.stockPosMan.cDirection == ApiToraDirectionType.atdt_Sell)
                        {
                            this.Price = data.AskPrice5.ToString("f3");
                        }
                        break;
                    // Last, lower-limit, upper-limit and previous-close prices apply to both
                    // directions alike.
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LastPrice:
                        this.Price = data.LastPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LowerLimit:
                        this.Price = data.LowerLmtPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_UpperLimit:
                        this.Price = data.UpperLmtPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_PreClosePrice:
                        this.Price = data.PreClosePrice.ToString("f3");
                        break;
                    // A fixed limit price and any unlisted type keep the Price set in AssignValues
                    // (the limit price or "/").
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LimitPrice:
                        {
                            break;
                        }
                    default:
                        break;
                }
            }
            else if (assetType == AppAssetType.AssetType_Credit)
            {
                // Credit branch repeats the stock mapping case for case, comparing against
                // ApiCreditDirectionType.Buy and Sell.
                switch (this.creditPosMan.cPriceType)
                {
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart5:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.AskPrice5.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.BidPrice5.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart4:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.AskPrice4.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.BidPrice4.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart3:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.AskPrice3.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.BidPrice3.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart2:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.AskPrice2.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.BidPrice2.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_CounterPart1:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.AskPrice1.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.BidPrice1.ToString("f3");
                        }

                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart1:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.BidPrice1.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.AskPrice1.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart2:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.BidPrice2.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.AskPrice2.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart3:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.BidPrice3.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.AskPrice3.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart4:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.BidPrice4.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.AskPrice4.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_MyPart5:
                        if (this.creditPosMan.cDirection == ApiCreditDirectionType.Buy)
                        {
                            this.Price = data.BidPrice5.ToString("f3");
                        }
                        else if (this.creditPosMan.cDirection == ApiCreditDirectionType.Sell)
                        {
                            this.Price = data.AskPrice5.ToString("f3");
                        }
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LastPrice:
                        this.Price = data.LastPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LowerLimit:
                        this.Price = data.LowerLmtPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_UpperLimit:
                        this.Price = data.UpperLmtPrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_PreClosePrice:
                        this.Price = data.PreClosePrice.ToString("f3");
                        break;
                    case SKPosMan_PriceType.Const_PosMan_PriceType_LimitPrice:
                        {
                            break;
                        }
                    default:
                        break;
                }
            }
        }


    }
}
