/*
 * Builds a TelnetUtility connection to the market server that SwBaseModel reports, with
 * Triggerfun_M2 receiving every pushed string. Each string is parsed as JSON into
 * FtdcDepthMarketDataField and mapped field by field onto StMarketValue, with isPHMD forced to
 * false. Entries on exchange '3' whose security ID contains a dot have the suffix stripped and the
 * exchange set to '2'. They are then passed to MarketDataHandler.Instance.RtnToraSZMarket, and all
 * other entries are dropped. SubscribeTelnetStockMarket sends codes through the same utility.
 */
using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network;
using Jallazo.Common.Utility.Network.Fields;

namespace Jallazo.WorkingFlow4.API
{
    public class TelnetStockMarketHandler
    {
        SwBaseModel swBaseModel;
        /// <summary>
        /// The single utility shared by loading and subscribing; Init is called on it only in
        /// LoadTelnetUtil.
        /// </summary>
        TelnetUtility m_telnetutil = new TelnetUtility();
        /// <summary>
        /// Null until LoadTelnetUtil runs.
        /// </summary>
        public object instancce;
        public TelnetStockMarketHandler()
        {
        }

        public void LoadTelnetUtil()
        {
            instancce = new Object();
            swBaseModel = new SwBaseModel();
            string sIP;
            int iPort;
            // Address and port come from SwBaseModel each time this method runs.
            swBaseModel.GetSwMarketIp(out sIP, out iPort);
            stMarketServer stMarketServer = new stMarketServer();
            stMarketServer.sIP = sIP;
            stMarketServer.iPort = iPort;
            // The trigger carries source Telnet and routes incoming data to Triggerfun_M2.
            m_telnetutil.Init(stMarketServer,
                new TriggerPara(0, null, Triggerfun_M2, null, eTriggerSource.Telnet)
                );
        }

        void Triggerfun_M2(string data)
        {
            // Empty or null strings are ignored, so only real payloads reach the JSON parser.
            if (string.IsNullOrEmpty(data))
            {
                return;
            }
            FtdcDepthMarketDataField field = JsonHelper.DeserializeAppData<FtdcDepthMarketDataField>(data);
            StMarketValue curValue;
            // char.Parse requires ExchangeID and InstrumentStatus to be exactly one character;
            // otherwise it throws and the record is lost.
            curValue = new StMarketValue()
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
                HighestPrice =field.HighestPrice,
                LowestPrice = field.LowestPrice,
                BidPrice1 = field.BidPrice1,
                AskPrice1 = field.AskPrice1,
                UpperLimitPrice = field.UpperLimitPrice,
                LowerLimitPrice = field.LowerLimitPrice,
                OpenInterest = field.OpenInterest,
                BidVolume1 =field.BidVolume1,
                AskVolume1 = field.AskVolume1,
                BidPrice2 = field.BidPrice2,
                BidVolume2 =field.BidVolume2,
                AskPrice2 = field.AskPrice2,
                AskVolume2 = field.AskVolume2,
                BidPrice3 = field.BidPrice3,
                BidVolume3 = field.BidVolume3,
                AskPrice3 = field.AskPrice3,
                AskVolume3 = field.AskVolume3,
                BidPrice4 = field.BidPrice4,
                BidVolume4 = field.BidVolume4,
                AskPrice4 =field.AskPrice4,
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
                isPHMD = false
            };
           
            // Both conditions must hold; for example, exchange '3' with ID "123" is not forwarded.
            if (curValue.ExchangeID == '3' && curValue.SecurityID.Contains("."))
            {
                // Split('.')[0] keeps the part before the first dot: "123.XY" gives "123".
                string tmpSecurityIDs = curValue.SecurityID.Split('.')[0];
                curValue.SecurityID = tmpSecurityIDs;
                curValue.ExchangeID = '2';
                MarketDataHandler.Instance.RtnToraSZMarket(curValue);
               
            }

           
        }


        public void SubscribeTelnetStockMarket(string[] securityAry, char exchangeID)
        {
           
            // Subscribes codes one at a time in array order; an empty array sends nothing.
            for (int i = 0; i < securityAry.Length;i++)
            {
                m_telnetutil.Subscribe_M(securityAry[i]);

            }
           
        }
    }
}
