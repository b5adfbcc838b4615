/*
 * Connects a TelnetUtility to the market server whose address SwBaseModel supplies, and registers
 * Triggerfun_M2 as its data callback. Each non-empty payload is deserialized from JSON into
 * FtdcDepthMarketDataField and copied field by field into StMarketValue. Only records with
 * exchange ID '3' and a dotted security ID are rewritten and forwarded to
 * MarketDataHandler.Instance.RtnToraSZMarket. Subscriptions go through the same utility instance.
 */
using System;
using System.Linq;

//
// 标准Telnet方式
//
using Jallazo.Common.Utility.Network;
//

using Jallazo.Common.Utility2;

using Jallazo.Cache.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network.Fields;
using Jallazo.Common.MetaData;
namespace Jallazo.WorkingFlow4.API
{
    public class TelnetStockMarketHandler
    {
        /// <summary>
        /// Created with the handler, but it gets its server and callback only when LoadTelnetUtil
        /// calls Init.
        /// </summary>
        TelnetUtility m_telnetutil = new TelnetUtility();
        private SwBaseModel swBaseModel;
        /// <summary>
        /// Stays null until LoadTelnetUtil assigns a new object.
        /// </summary>
        public Object instancce;

        public TelnetStockMarketHandler()
        {
        }

        public void LoadTelnetUtil()
        {
            //实例化
            instancce = new Object();
            swBaseModel = new SwBaseModel();
            string ip;
            int port;
            // The IP and port are read again on every call, so a repeated load calls Init again on
            // the same utility.
            swBaseModel.GetSwMarketIp(out ip, out port);
            stMarketServer ms = new stMarketServer();
            ms.sIP = ip;
            ms.iPort = port;

            // Tags the trigger with source SS_SZ.
            m_telnetutil.Init(ms, new TriggerPara(0, null, Triggerfun_M2, null, eTriggerSource.SS_SZ));
        }


        private void Triggerfun_M2(String data)
        {
            if (String.IsNullOrEmpty(data))
                return;
            FtdcDepthMarketDataField field = JsonHelper.DeserializeAppData<FtdcDepthMarketDataField>(data);
            // char.Parse throws unless ExchangeID and InstrumentStatus are each exactly one
            // character, which ends the callback before anything is forwarded.
            StMarketValue mValue = new StMarketValue()
            {
                TradingDay = field.TradingDay,
                ExchangeID = char.Parse(field.ExchangeID),
                SecurityID = field.InstrumentID,
                SecurityName = field.InstrumentName,
                PreClosePrice = field.PreClosePrice,
                OpenPrice = field.OpenPrice,
                Volume = field.Volume,
                Turnover = field.Turnover,
                TradingCount = field.TradingCount,
                LastPrice = field.LastPrice,
                HighestPrice = field.HighestPrice,
                LowestPrice = field.LowestPrice,
                BidPrice1 = field.BidPrice1,
                AskPrice1 = field.AskPrice1,
                UpperLimitPrice = field.UpperLimitPrice,
                LowerLimitPrice = field.LowerLimitPrice,
                OpenInterest = field.OpenInterest,
                BidVolume1 = field.BidVolume1,
                AskVolume1 = field.AskVolume1,
                BidPrice2 = field.BidPrice2,
                BidVolume2 = field.BidVolume2,
                AskPrice2 = field.AskPrice2,
                AskVolume2 = field.AskVolume2,
                BidPrice3 = field.BidPrice3,
                BidVolume3 = field.BidVolume3,
                AskPrice3 = field.AskPrice3,
                AskVolume3 = field.AskVolume3,
                BidPrice4 = field.BidPrice4,
                BidVolume4 = field.BidVolume4,
                AskPrice4 = field.AskPrice4,
                AskVolume4 = field.AskVolume4,
                BidPrice5 = field.BidPrice5,
                BidVolume5 = field.BidVolume5,
                AskPrice5 = field.AskPrice5,
                AskVolume5 = field.AskVolume5,
                UpdateTime = field.UpdateTime,
                UpdateMillisec = field.UpdateMillisec,
                ClosePrice = field.ClosePrice,
                SettlementPrice = field.SettlementPrice,
                MDSecurityStat = char.Parse(field.InstrumentStatus),
                isPHMD = false,
            };

            // Records from any other exchange, or without a dot in the ID, are built and then
            // dropped.
            if (mValue.ExchangeID == '3')
            {
                if (mValue.SecurityID.Contains("."))
                {
                    // Keeps the text before the first dot: "123.XY" becomes "123". The exchange ID
                    // is then changed from '3' to '2'.
                    string securitiyID = mValue.SecurityID.Split('.')[0];
                    mValue.SecurityID = securitiyID;
                    mValue.ExchangeID = '2';
                    MarketDataHandler.Instance.RtnToraSZMarket(mValue);
                }
            }
            
        }

        /// <summary>
        /// Subscribes each code separately, in array order. An empty array subscribes nothing.
        /// </summary>
        public void SubscribeTelnetStockMarket(string[] securityAry, char exchangeID)
        {
            for (int i = 0; i < securityAry.Length; i++)
            {
                string code = securityAry[i];
                m_telnetutil.Subscribe_M(code);
            }
            

        }
        
    }
}
