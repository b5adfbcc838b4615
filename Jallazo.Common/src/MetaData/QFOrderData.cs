/*
 * Holds one conditional stock order (instrument, side, volume, price, valid date range and daily
 * time window) together with the exchange orders placed for it and their summed fill counts. The
 * record is stored as a reqSkywayCommand whose text ToString builds and Restore reads back:
 * '@'-separated order fields, then '_', then the policy detail's own '@' text. UpdateOrder folds
 * each order report into RelatedOrders and recomputes the totals and execute status.
 * AllowContinueOrder and IsUnSent then read that status. GenNormalStockOrder turns the record into
 * a CTORATstpInputOrderField and picks the price fields by whether Price is positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class QFOrderData
    {
        /// <summary>
        /// SecurityID, SecurityName and ToString read this without a null check, so Setup or
        /// Restore must set it before those are used.
        /// </summary>
        public AppInstrumentData security;
        public int Volume;
        public double Price;
        public ApiToraDirectionType directionType;
        public DateTime validateDateStart;
        public DateTime validateDateEnd;
        public DateTime executeTimeStart;
        public DateTime executeTimeEnd;
        /// <summary>
        /// Only Setup sets this, to MarketPrice when Price is not positive; OrgPrice reads it to
        /// show a fixed label instead of the number.
        /// </summary>
        private MonitorPriceType priceType;
        /// <summary>
        /// Keyed by each order's PrmKey, so a later report for the same order replaces the earlier
        /// one instead of adding a second entry.
        /// </summary>
        public Dictionary<String, AppToraOrderData> RelatedOrders;

        /// <summary>
        /// UpdateOrder recomputes all four from RelatedOrders; usefulVolume is the part of Volume
        /// not yet committed to placed orders.
        /// </summary>
        public int OrderVolume;
        public int TradedVolume;
        public int UnTradedVolume;
        public int usefulVolume;

        public String ExeAccountID;


        public String SecurityID { get { return security.SecurityId; } }
        public String SecurityName { get { return security.SecurityName; } }

        public String DirectionType { get { return DescriptionHelper.GetEnumFieldDescription(directionType); } }

        public String OrgVolume { get { return Volume.ToString(); } }
        public String PlaceVolume { get { return OrderVolume.ToString(); } }
        public String UsefulVolume { get { return usefulVolume.ToString(); } }
        public String OrgPrice { get { if (priceType == MonitorPriceType.MarketPrice) return "市价"; else return Price.ToString(); } }

        public string SumTradedVolume { get { return TradedVolume.ToString(); } }

        public string SumUnTradedVolume { get { return UnTradedVolume.ToString(); } }

        public String DateStart { get { return validateDateStart.ToString("yyyy-MM-dd"); } }

        public String DateEnd { get { return validateDateEnd.ToString("yyyy-MM-dd"); } }

        public String TimeStart { get { return executeTimeStart.ToString("HH:mm:ss"); } }

        public String TimeEnd { get { return executeTimeEnd.ToString("HH:mm:ss"); } }

        /// <summary>
        /// A policy order that has a linked S05 order shows its SuanFaMing and described price
        /// type; other orders get fixed labels. Both constructors set PolicyDetail, which this
        /// reads.
        /// </summary>
        public String PolicyTypeChn
        {
            get
            {
                if (PolicyDetail.IsPolicyOrder)
                {
                    if (RelatedS05Order != null)
                        return RelatedS05Order.SuanFaMing + " " + DescriptionHelper.GetEnumFieldDescription(RelatedS05Order.iPriceType);
                    else
                        return "策略委托";
                }
                else
                {
                    return "普通委托";
                }
            }
        }

        public String ExecuteStatus { get { return DescriptionHelper.GetEnumFieldDescription(executeStatus); } }
        public string ErrorMsg { get; set; }
        public Int32 QFOrderRecordID { get; set; }
        public string InvestorID = "";
        public string ShareholderID = "";
        public StockLoginAccountType LoginAccountType = StockLoginAccountType.TORA_TSTP_LACT_UserID;
        /// <summary>
        /// Starts as EST_UnSent; UpdateOrder moves it to EST_Sent or EST_Done, and SetStatusCancel
        /// moves it to EST_Cancel.
        /// </summary>
        QFRecord_ExecuteStatusType executeStatus = QFRecord_ExecuteStatusType.EST_UnSent;

        public S05CombOrderData RelatedS05Order;
        public Boolean IsNeedSupply;

        /// <summary>
        /// Gives the record a fresh time-based ID; Setup fills in the order fields afterwards.
        /// </summary>
        public QFOrderData()
        {
            QFOrderRecordID = TimeToIDUtility.NextTimeID();

            RelatedOrders = new Dictionary<string, AppToraOrderData>();

            this.PolicyDetail = new QFOrderRecord_PolicyDetail();
        }

        /// <summary>
        /// Rebuilds a stored record: account type from iType, ID from szID (0 if not numeric),
        /// everything else from Restore. PolicyDetail is created first because Restore writes into
        /// it.
        /// </summary>
        public QFOrderData(reqSkywayCommand field)
        {
            RelatedOrders = new Dictionary<string, AppToraOrderData>();
            this.PolicyDetail = new QFOrderRecord_PolicyDetail();

            LoginAccountType = (StockLoginAccountType)(field.iType);
            ExeAccountID = field.szAccount;
            Int32 id = 0;
            Int32.TryParse(field.szID, out id);
            QFOrderRecordID = id;

            this.Restore(field.szCommand);
            IsNeedSupply = true;
        }

        /// <summary>
        /// Inverse of the command constructor, so a record survives a round trip through
        /// reqSkywayCommand.
        /// </summary>
        public reqSkywayCommand ToSkCommand()
        {
            return new reqSkywayCommand()
            {
                iType = (char)LoginAccountType,
                szAccount = ExeAccountID,
                szID = QFOrderRecordID.ToString(),
                szCommand = this.ToString(),
            };
        }


        /// <summary>
        /// Writes 13 '@' fields in the order id, exchange, volume, price, direction char, date
        /// start, date end, time start, time end, traded, untraded, investor, shareholder; Restore
        /// reads them back by these positions.
        /// </summary>
        public override string ToString()
        {
            String cmd = String.Format("{0}@{1}@{2}@{3}", SecurityID, security.ExchangeId, Volume, Price)
            + String.Format("@{0}@{1}@{2}@{3}@{4}", (char)directionType, DateStart, DateEnd, TimeStart, TimeEnd)
            + String.Format("@{0}@{1}@{2}@{3}", TradedVolume, UnTradedVolume, InvestorID, ShareholderID)
            + "_" + PolicyDetail.ToString();
            return cmd;
        }

        public QFOrderRecord_PolicyDetail PolicyDetail;
        public void Restore(String cmd)
        {
            if (String.IsNullOrEmpty(cmd)) return;
            // Index 0 is the order text and index 1 the policy text; with no '_' the policy detail
            // is reset to defaults.
            var cmdParts = cmd.Split('_');
            if (cmdParts.Length > 1)
                this.PolicyDetail.Restore(cmdParts[1]);
            else
                this.PolicyDetail = new QFOrderRecord_PolicyDetail();

            // A failed TryParse leaves a zero or default value and does not throw.
            var parts = cmdParts[0].Split('@');
            security = new AppInstrumentData()
            {
                SecurityId = parts[0],
                ExchangeId = parts[1],
            };

            Int32 vol = 0;

            Int32.TryParse(parts[2], out vol);

            this.Volume = vol;

            // As in Setup, usefulVolume starts at the full volume until UpdateOrder recomputes it.
            this.usefulVolume = vol;

            Double pri = 0;

            Double.TryParse(parts[3], out pri);

            this.Price = pri;

            Char dtype;

            Char.TryParse(parts[4], out dtype);

            // ToString writes the direction as its character, so the character is cast back to the
            // enum.
            this.directionType = (ApiToraDirectionType)dtype;

            DateTime validStart;

            DateTime.TryParse(parts[5], out validStart);

            DateTime validEnd;

            DateTime.TryParse(parts[6], out validEnd);

            DateTime execStart;

            // For time-only text such as "09:30:00", DateTime.TryParse fills in the current date,
            // which lets IsOutOfDate compare these with DateTime.Now.
            DateTime.TryParse(parts[7], out execStart);

            DateTime execEnd;

            DateTime.TryParse(parts[8], out execEnd);

            this.validateDateStart = validStart;

            this.validateDateEnd = validEnd;

            this.executeTimeStart = execStart;

            this.executeTimeEnd = execEnd;

            Int32 volTraded;
            Int32 volUntraded;
            // Text with 13 or more parts carries investor and shareholder IDs at 11 and 12;
            // shorter text sets both empty.
            if (parts.Length > 12)
            {
                Int32.TryParse(parts[9], out volTraded);

                Int32.TryParse(parts[10], out volUntraded);

                this.TradedVolume = volTraded;

                this.UnTradedVolume = volUntraded;
                this.InvestorID = parts[11].Trim();
                this.ShareholderID = parts[12].Trim();
            }
            else
            {
                Int32.TryParse(parts[9], out volTraded);

                Int32.TryParse(parts[10], out volUntraded);

                this.TradedVolume = volTraded;

                this.UnTradedVolume = volUntraded;

                this.InvestorID = "";
                this.ShareholderID = "";
            }
        }

        /// <summary>
        /// Returns false only when today is within the valid dates (inclusive) and the current
        /// moment is within the execute window. Because the window compares full DateTimes, a
        /// window of 09:30 to 14:57 with today's date is in range at 10:00 today.
        /// </summary>
        public Boolean IsOutOfDate()
        {
            if (DateTime.Today >= this.validateDateStart && DateTime.Today <= this.validateDateEnd)
            {
                if (DateTime.Now >= this.executeTimeStart && DateTime.Now <= this.executeTimeEnd)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Done or cancelled records stop; otherwise ordering continues while fills are below
        /// Volume. For example, 300 of 500 traded gives true.
        /// </summary>
        public Boolean AllowContinueOrder()
        {
            if (executeStatus == QFRecord_ExecuteStatusType.EST_Done || executeStatus == QFRecord_ExecuteStatusType.EST_Cancel)
                return false;
            else if (TradedVolume < Volume)
                return true;
            else
                return false;
        }

        public Boolean IsUnSent()
        {
            return executeStatus == QFRecord_ExecuteStatusType.EST_UnSent;
        }

        public void SetStatusCancel()
        {
            executeStatus = QFRecord_ExecuteStatusType.EST_Cancel;
        }

        /// <summary>
        /// Fills a record made by the default constructor. A non-positive price marks it as a
        /// market-price order, and a positive price leaves priceType as it was.
        /// </summary>
        public void Setup(AppInstrumentData instrumentData, ApiToraDirectionType directionType, int volume, double price, DateTime dtStart, DateTime dtEnd, DateTime tmStart, DateTime tmEnd, String accountID)
        {
            this.security = instrumentData;
            this.directionType = directionType;
            this.Volume = volume;
            this.usefulVolume = volume;
            this.Price = price;
            this.validateDateStart = dtStart;
            this.validateDateEnd = dtEnd;
            this.executeTimeStart = tmStart;
            this.executeTimeEnd = tmEnd;
            this.ExeAccountID = accountID;

            if (this.Price <= 0)
            {
                this.priceType = MonitorPriceType.MarketPrice;
            }
        }

        /// <summary>
        /// Stores the report, then sums all related orders again instead of adding deltas, so
        /// repeated reports of one order are not counted twice. A Cancellable order counts its full
        /// original volume as used; any other order counts only its traded part.
        /// </summary>
        public void UpdateOrder(AppToraOrderData data)
        {
            RelatedOrders[data.PrmKey] = data;
            var ov = 0;
            var fv = 0;
            var uv = 0;
            var ufv = 0;
            RelatedOrders.Values.ToList().ForEach(x => { ov += x.VolumeTotalOriginal; fv += x.VolumeTraded; uv += (x.VolumeTotalOriginal - x.VolumeTraded); if (x.Cancellable()) { ufv += (x.VolumeTotalOriginal); } else { ufv += x.VolumeTraded; } });

            // With Volume 1000, a live order of 600 (200 traded) and a finished order of 300 (100
            // traded), used is 600 + 100 = 700, so usefulVolume is 300.
            ufv = Volume - ufv;

            OrderVolume = ov;
            TradedVolume = fv;
            UnTradedVolume = uv;
            usefulVolume = ufv;

            // The status becomes Done only when fills exactly equal Volume; any other count gives
            // Sent.
            if (TradedVolume == Volume)
                executeStatus = QFRecord_ExecuteStatusType.EST_Done;
            else
                executeStatus = QFRecord_ExecuteStatusType.EST_Sent;
        }


        /// <summary>
        /// Builds the input order with IInfo set to QFOrderRecordID.
        /// </summary>
        public CTORATstpInputOrderField GenNormalStockOrder(bool isMarkeToLimit = false, double lastPrice = 0)
        {
            CTORATstpInputOrderField tstpField = new CTORATstpInputOrderField();

            tstpField.SecurityID = this.security.SecurityId;

            tstpField.ExchangeID = this.security.exchangeId;

            tstpField.VolumeTotalOriginal = this.Volume;

            tstpField.Direction = (char)directionType;

            tstpField.Operway = '3';

            tstpField.IInfo = this.QFOrderRecordID;

            // With a non-positive Price, LimitPrice takes lastPrice in both sub-branches, and
            // isMarkeToLimit changes only TimeCondition. With a positive Price, LimitPrice is
            // Price.
            if (this.Price <= 0)
            {
                tstpField.OrderPriceType = '5';
                tstpField.VolumeCondition = '1';
                if (isMarkeToLimit)
                {
                    tstpField.TimeCondition = '3';
                    tstpField.LimitPrice = lastPrice;
                }
                else
                {
                    tstpField.TimeCondition = '1';
                    tstpField.LimitPrice = lastPrice;  //结构体定义了不能为空 先赋值
                }
            }
            else
            {
                tstpField.OrderPriceType = '2';
                tstpField.VolumeCondition = '1';
                tstpField.TimeCondition = '3';
                tstpField.LimitPrice = this.Price;
            }

            return tstpField;
        }
    }
}
