/*
 * Holds one combined conditional order for display. Raw exchange, direction, price-type and status
 * codes arrive as chars and are turned into text on demand by casting them to enum types for
 * DescriptionHelper. The live indicator readings start as "/" and their trigger flags as false,
 * and UpdateCondValue refreshes them in place. Copy duplicates the order's definition but not
 * those readings. The status char drives ShouldRemove and the Is* predicates, which tell callers
 * whether to drop, count or show an entry. A second class holds one basket row with a similar
 * subset of fields plus an amount and a numeric key.
 */
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppCombCondOrderData
    { 
        /// <summary>
        /// Reads SzCondOrderID on every access, so changing the ID changes the key, and the key is
        /// null until the ID is assigned.
        /// </summary>
        public string PrmKey => SzCondOrderID;

        /// <summary>
        /// 条件单编号
        /// </summary>
        public string SzCondOrderID { get; set; }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeIDStr => DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// Uses the same char-to-TTORATstpExchangeIDType cast as ExchangeIDStr but asks
        /// DescriptionHelper for the Chinese description instead.
        /// </summary>
        public string ExchangeIDChn => DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { get; set; }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        /// <summary>
        /// 买卖方向说明
        /// </summary>
        public string DirectionStr => DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)Direction);

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public char OrderPriceType { get; set; }

        /// <summary>
        /// 报单价格条件
        /// </summary>
        public string PriceType
        {
            // The checks run in order. A set TriggerOrderPriceType together with OrderPriceType
            // '2' wins, so the trigger price type's description replaces the ordinary one. Only
            // when that fails is '5' special-cased, and any other code is described from
            // OrderPriceType.
            get
            {
                // TriggerOrderPriceType is a char whose default is '\0', so a comparison with 0
                // means it was never set.
                if (TriggerOrderPriceType != 0 && OrderPriceType == '2')
                {
                    return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpTriggerOrderPriceTypeType)TriggerOrderPriceType);
                }
                // For '5' the text depends on TimeCondition: '3' gives 五档转限价 and any other value
                // gives 五档转撤销, e.g. OrderPriceType '5' with TimeCondition '1' returns 五档转撤销.
                if (OrderPriceType == '5')
                {
                    // 五档价特殊处理
                    if (TimeCondition == '3')
                        return "五档转限价";
                    else
                        return "五档转撤销";
                }
                else
                    return DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpOrderPriceTypeType)OrderPriceType);
            }
        }

        /// <summary>
        /// 有效期类型
        /// </summary>
        public char TimeCondition { get; set; }

        /// <summary>
        /// 成交量类型
        /// </summary>
        public char VolumeCondition { get; set; }

        /// <summary>
        /// 委托价格
        /// </summary>
        public double LimitPrice { get; set; }

        /// <summary>
        /// 限价说明
        /// </summary>
        public string PriceStr => (OrderPriceType == '2' || ExchangeID == '1' || ExchangeID == '4') && TriggerOrderPriceType == '1' ? LimitPrice.ToString("f3") : "/";

        /// <summary>
        /// 数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }

        /// <summary>
        /// 标的
        /// </summary>
        public string SInfo { get; set; }

        /// <summary>
        /// 标的
        /// </summary>
        public int IInfo { get; set; }

        /// <summary>
        /// 触发逻辑
        /// </summary>
        public string CondLogic { get; set; }

        /// <summary>
        /// 触发参数
        /// </summary>
        public string CondParam { get; set; }

        /// <summary>
        /// 状态编码
        /// </summary>
        public char Status { get; set; }

        /// <summary>
        /// 状态字符串
        /// </summary>
        public string StatusStr => DescriptionHelper.GetEnumFieldDescription((CombCondOrderStatusType)Status);

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 节点号
        /// </summary>
        public string NodeId { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        public string InsertDate { get; set; }

        /// <summary>
        /// 申报时间
        /// </summary>
        public string InsertTime { get; set; }

        /// <summary>
        /// 申报时间字符串
        /// </summary>
        public string InsertTimeStr
        {
            get
            {
                // InsertTime is read as six digits in HHmmss, e.g. "093005" becomes "09:30:05".
                // The TryParseExact return value is ignored, so on null or malformed input result
                // stays DateTime.MinValue and the text is "00:00:00".
                System.DateTime.TryParseExact(InsertTime, "HHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result);
                return result.ToString("HH:mm:ss");
            }
        }

        /// <summary>
        /// 运行时间
        /// </summary>
        public string RunTime { get; set; }

        /// <summary>
        /// 子单
        /// </summary>
        public List<AppCondTriggerOrder> TriggerOrders { get; set; } = new List<AppCondTriggerOrder>();

        public AppAssetType AssetType { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected { get; set; } = true;

        public double PriceTick { get; set; }

        public char ProductId { get; set; }

        /// <summary>
        /// MACD指标参数
        /// </summary>
        public string MACDParam { get; set; }

        /// <summary>
        /// KDJ指标参数
        /// </summary>
        public string KDJParam { get; set; }

        /// <summary>
        /// 触发报价类型
        /// </summary>
        public char TriggerOrderPriceType { get; set; }

        /// <summary>
        /// 价位个数
        /// </summary>
        public int PriceTicks { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// 需要删除
        /// </summary>
        /// <returns></returns>
        public bool ShouldRemove()
        {
            // Casts the status char to CombCondOrderStatusType and returns true only for the five
            // listed members. Any other status char, including one with no matching member,
            // returns false.
            var sta = (CombCondOrderStatusType)Status;
            return sta == CombCondOrderStatusType.COST_Cancel ||
                    sta == CombCondOrderStatusType.COST_Finished ||
                    sta == CombCondOrderStatusType.COST_Failed ||
                    sta == CombCondOrderStatusType.COST_Touched ||
                    sta == CombCondOrderStatusType.COST_Deleted;
        }

        /// <summary>
        /// This and the following predicates test the raw Status char against literal codes, not
        /// the enum used by ShouldRemove and StatusStr.
        /// </summary>
        public bool IsCancled()
        {
            return Status == '3';
        }

        public bool IsDeleted()
        {
            return Status == '5';
        }

        /// <summary>
        /// Two codes, '#' and '0', both count as running.
        /// </summary>
        public bool IsRunning()
        {
            return Status == '#' ||
                Status == '0';
        }

        public bool IsFinished()
        {
            return Status == '2';
        }

        public bool IsCreated()
        {
            return Status == 'P';
        }

        /// <summary>
        /// True for every status except 'P' and '5', which are the same codes that IsCreated and
        /// IsDeleted test, so only those two states are left out of counts.
        /// </summary>
        public bool IsCalcCount()
        {
            return Status != 'P'
                && Status != '5';
        }

        public string StatusMsg { get; set; }

        /// <summary>
        /// These market readings are display strings that hold "/" until UpdateCondValue first
        /// copies values in.
        /// </summary>
        public string LastPrice { get; set; } = "/";

        public string UpDownPer { get; set; } = "/";

        public string Volume { get; set; } = "/";

        public string Amount { get; set; } = "/";

        public string TurnoverRate { get; set; } = "/";

        public string Amplitude { get; set; } = "/";

        public string NetInflow { get; set; } = "/";

        public string MA { get; set; } = "/";

        public string MACD { get; set; } = "/";

        public string KDJ { get; set; } = "/";

        /// <summary>
        /// Each Is*Trg flag pairs with the reading of the same name above and is copied together
        /// with it by UpdateCondValue.
        /// </summary>
        public bool IsLastPriceTrg { get; set; }

        public bool IsUpDownPerTrg { get; set; }

        public bool IsVolumeTrg { get; set; }

        public bool IsAmountTrg { get; set; }

        public bool IsTurnoverRateTrg { get; set; }

        public bool IsAmplitudeTrg { get; set; }

        public bool IsNetInflowTrg { get; set; }

        public bool IsMATrg { get; set; }

        public bool IsMACDTrg { get; set; }

        public bool IsKDJTrg { get; set; }

        /// <summary>
        /// Copies only the ten readings and the ten trigger flags from data. Identity, status and
        /// order parameters of this instance are left untouched, so a fresh snapshot refreshes a
        /// shown order in place. A null data throws on the first read.
        /// </summary>
        public void UpdateCondValue(AppCombCondOrderData data)
        {
            this.LastPrice = data.LastPrice;
            this.UpDownPer = data.UpDownPer;
            this.Volume = data.Volume;
            this.Amount = data.Amount;
            this.TurnoverRate = data.TurnoverRate;
            this.Amplitude = data.Amplitude;
            this.NetInflow = data.NetInflow;
            this.MA = data.MA;
            this.MACD = data.MACD;
            this.KDJ = data.KDJ;
            this.IsLastPriceTrg = data.IsLastPriceTrg;
            this.IsUpDownPerTrg = data.IsUpDownPerTrg;
            this.IsVolumeTrg = data.IsVolumeTrg;
            this.IsAmountTrg = data.IsAmountTrg;
            this.IsTurnoverRateTrg = data.IsTurnoverRateTrg;
            this.IsAmplitudeTrg = data.IsAmplitudeTrg;
            this.IsNetInflowTrg = data.IsNetInflowTrg;
            this.IsMATrg = data.IsMATrg;
            this.IsMACDTrg = data.IsMACDTrg;
            this.IsKDJTrg = data.IsKDJTrg;
        }


        /// <summary>
        /// Builds a new instance field by field. TriggerOrders is assigned by reference, so the
        /// copy and the source share one list and changes to its membership show in both. The
        /// readings and Is*Trg flags are not copied, so the copy shows "/" and false until
        /// UpdateCondValue runs on it.
        /// </summary>
        public AppCombCondOrderData Copy()
        {
            var newData = new AppCombCondOrderData();
            newData.SzCondOrderID = SzCondOrderID;
            newData.ExchangeID = ExchangeID;
            newData.InvestorID = InvestorID;
            newData.ShareholderID = ShareholderID;
            newData.SecurityID = SecurityID;
            newData.Direction = Direction;
            newData.OrderPriceType = OrderPriceType;
            newData.TimeCondition = TimeCondition;
            newData.VolumeCondition = VolumeCondition;
            newData.LimitPrice = LimitPrice;
            newData.VolumeTotalOriginal = VolumeTotalOriginal;
            newData.SInfo = SInfo;
            newData.IInfo = IInfo;
            newData.CondLogic = CondLogic;
            newData.CondParam = CondParam;
            newData.Status = Status;
            newData.SecurityName = SecurityName;
            newData.NodeId = NodeId;
            newData.InsertDate = InsertDate;
            newData.InsertTime = InsertTime;
            newData.RunTime = RunTime;
            newData.TriggerOrders = TriggerOrders;
            newData.AssetType = AssetType;
            newData.PriceTick = PriceTick;
            newData.ProductId = ProductId;
            newData.MACDParam = MACDParam;
            newData.KDJParam = KDJParam;
            newData.TriggerOrderPriceType = TriggerOrderPriceType;
            newData.PriceTicks = PriceTicks;
            newData.UserId = UserId;
            newData.StatusMsg = StatusMsg;
            newData.IsSelected = IsSelected;

            return newData;
        }
    }

    /// <summary>
    /// A basket row that repeats the order parameters of AppCombCondOrderData in a simpler form:
    /// OrderPriceType is a string here and the amount is held in Value.
    /// </summary>
    public class AppCombCondBasketOrderData
    {
        /// <summary>
        /// A public field, not a property, and no member of this class reads it.
        /// </summary>
        public int Key;

        /// <summary>
        /// 篮子金额 (篮子条目的金额)
        /// </summary>
        public double Value { get; set; }


        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeIDStr => DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// Gives the Chinese exchange name from the same char-to-enum cast that ExchangeIDStr uses.
        /// </summary>
        public string ExchangeIDChn => DescriptionHelper.GetEnumFieldChineseDescription((Jallazo.Common4.TTORATstpExchangeIDType)ExchangeID);

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }

        /// <summary>
        /// 买卖方向说明
        /// </summary>
        public string DirectionStr => DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpDirectionType)Direction);


        /// <summary>
        /// 数量
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// 报价类型
        /// </summary>
        public string OrderPriceType { get; set; }


        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// 触发逻辑
        /// </summary>
        public string CondLogic { get; set; }

        /// <summary>
        /// 触发参数
        /// </summary>
        public string CondParam { get; set; }

        /// <summary>
        /// 最小变动单位
        /// </summary>
        public double PriceTick { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public char ProductId { get; set; }

        /// <summary>
        /// MACD指标参数
        /// </summary>
        public string MACDParam { get; set; }

        /// <summary>
        /// KDJ指标参数
        /// </summary>
        public string KDJParam { get; set; }

        /// <summary>
        /// 价位个数
        /// </summary>
        public int PriceTicks { get; set; }
    }
}
