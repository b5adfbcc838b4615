using System;
using System.Collections.Generic;
using System.Linq;

using Jallazo.Common.structs;


namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// skway 服务器地址,包括交易和行情服务器,查询服务器
    /// </summary>
    public class SkywayServerAddressData
    {



        /// <summary>
        /// SkywayServer name
        /// </summary>
        public string SkywayServerName
        {
            get; set;
        }
        /// <summary>
        /// SkywayServer ip地址
        /// </summary>
        public string SkywayServerAddress
        {
            get; set;
        }

        /// <summary>
        /// SkywayServer SendPort
        /// </summary>
        public int SkywaySendPort
        {
            get; set;
        }

        /// <summary>
        /// SkywayServer RescPort
        /// </summary>
        public int SkywayRecvPort
        {
            get; set;
        }



        /// <summary>
        /// Skway服务器端行情查询系统
        /// </summary>
        public string SkywayServerQryAddress { get; set; }


        /// <summary>
        /// Skway服务器端行情查询发送Port
        /// </summary>
        public int SkywayQrySendPort { get; set; }

        /// <summary>
        /// Skway服务器端行情查询返回Port
        /// </summary>
        public int SkywayQryRecvPort { get; set; }

        /// <summary>
        /// 生产服务器的 Name
        /// </summary>
        public string SkPrdServerName { get; set; }

        /// <summary>
        /// 生产服务器ip匹配地址
        /// </summary>
        public string SkPrdServerAddress { get; set; }

        /// <summary>
        /// USE Normal
        /// </summary>
        public string SkPrdServerNormalAddress { get; set; }


        /// <summary>
        /// 生产服务器行情Skway send Port
        /// </summary>
        public int SkPrdSendPort { get; set; }

        /// <summary>
        /// 生产服务器行情Skway recv Port
        /// </summary>
        public int SkPrdRecvPort { get; set; }


        /// <summary>
        /// 生产服务器行情替补Skway send Port
        /// </summary>
        public int SkPrdBCKSendPort { get; set; }

        /// <summary>
        /// 生产服务器行情替补Skway recv Port
        /// </summary>
        public int SkPrdBCKRecvPort { get; set; }

        /// <summary>
        /// 生产服务器的ip2 匹配地址
        /// </summary>
        public string SkPrdServerAddressV2 { get; set; }

        /// <summary>
        /// 生产服务器行情Skway send Port2
        /// </summary>
        public int SkPrdSendPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情Skway recv Port2
        /// </summary>
        public int SkPrdRecvPortV2 { get; set; }


        /// <summary>
        /// 生产服务器行情替补Skway send Port2
        /// </summary>
        public int SkPrdBCKSendPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情替补Skway recv Port2
        /// </summary>
        public int SkPrdBCKRecvPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情查询系统
        /// </summary>
        public string SkPrdServerQryAddress { get; set; }


        /// <summary>
        /// 生产服务器行情查询Skway send Port
        /// </summary>
        public int SkPrdQrySendPort { get; set; }

        /// <summary>
        /// 生产服务器行情查询Skway recv Port
        /// </summary>
        public int SkPrdQryRecvPort { get; set; }

        /// <summary>
        /// SkCQC 信用控制系统ip地址
        /// </summary>
        public string SkCQCServerAddress { get; set; }

        /// <summary>
        /// TrDeriveTdAddress 衍生品交易系统交易通道地址
        /// </summary>
        public string TrDeriveTdAddress { get; set; }

        /// <summary>
        /// 自定义条件单(VIP)服务地址与收发端口
        /// </summary>
        public string VipServerIp { get; set; }
        public int VipSendPort { get; set; }
        public int VipRecvPort { get; set; }

        // 2022-07-08 历史数据保留，不使用这些数据

        /// <summary>
        /// NSight 沙盒交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverToraListNSight { get; set; }

        /// <summary>
        /// NSight 沙盒交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverCreditListNSight { get; set; }

        /// <summary>
        /// NSight 沙盒交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverFutureListNSight { get; set; }

        /// <summary>
        /// Prdouction 生产交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverToraListProduction { get; set; }

        /// <summary>
        /// Prdouction 生产交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverCreditListProduction { get; set; }

        /// <summary>
        /// Prdouction 生产交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverFutureListProduction { get; set; }

        /// <summary>
        /// NSight 沙盒交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverOptionListNSight { get; set; }

        /// <summary>
        /// Prdouction 生产交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverOptionListProduction { get; set; }

        /// <summary>
        /// Prdouction 生产交易服务器信息列表，最多3个
        /// </summary>
        public List<SkywayServerAddressDataItem> serverToraMdListProduction { get; set; }



        /// <summary>
        /// futureMd 期货行情服务器信息列表，最多3个
        /// </summary>
        public MarketAddressItem futureMd { get; set; }

        /// <summary>
        /// stockMd 证券服务器信息列表，最多3个
        /// </summary>
        public MarketAddressItem stockMd { get; set; }

        /// <summary>
        /// optionMd 期权行情服务器信息列表，最多3个
        /// </summary>
        public MarketAddressItem optionMd { get; set; }


        /// <summary>
        /// MOM
        /// </summary>
        public string SkywayMOMAddress { get; set; }


        /// <summary>
        /// MOM Skway send Port
        /// </summary>
        public int SkywayMOMSendPort { get; set; }

        /// <summary>
        /// MOM Skway recv Port
        /// </summary>
        public int SkywayMOMRecvPort { get; set; }


        /// <summary>
        /// MOM 证券行情
        /// </summary>
        public string momStockMd { get; set; }

        /// <summary>
        /// 设置相关路径地址
        /// </summary>
        /// <param name="data"></param>
        public void SetSkserverConfig(SkywayServerNewAddressData data)
        {
            // Copies only the fields that SkywayServerNewAddressData defines.
            // SkPrdServerNormalAddress, SkCQCServerAddress, TrDeriveTdAddress, the server lists,
            // the market-data items and the MOM fields keep their current values.
            SkywayServerName = data.SkywayServerName;
            SkywayServerAddress = data.SkywayServerAddress;
            SkywaySendPort = data.SkywaySendPort;
            SkywayRecvPort = data.SkywayRecvPort;

            SkywayServerQryAddress = data.SkywayServerQryAddress;
            SkywayQrySendPort = data.SkywayQrySendPort;
            SkywayQryRecvPort = data.SkywayQryRecvPort;


            SkPrdServerName = data.SkPrdServerName;
            SkPrdServerAddress = data.SkPrdServerAddress;
            SkPrdSendPort = data.SkPrdSendPort;
            SkPrdRecvPort = data.SkPrdRecvPort;

            SkPrdBCKSendPort = data.SkPrdBCKSendPort;
            SkPrdBCKRecvPort = data.SkPrdBCKRecvPort;


            SkPrdServerAddressV2 = data.SkPrdServerAddressV2;
            SkPrdSendPortV2 = data.SkPrdSendPortV2;
            SkPrdRecvPortV2 = data.SkPrdRecvPortV2;

            SkPrdBCKSendPortV2 = data.SkPrdBCKSendPortV2;
            SkPrdBCKRecvPortV2 = data.SkPrdBCKRecvPortV2;


            SkPrdServerQryAddress = data.SkPrdServerQryAddress;
            SkPrdQrySendPort = data.SkPrdQrySendPort;
            SkPrdQryRecvPort = data.SkPrdQryRecvPort;





        }





    }

    /// <summary>
    /// skway 服务器地址,包括交易和行情服务器,查询服务器
    /// </summary>
    public class SkywayServerNewAddressData
    {



        /// <summary>
        /// SkywayServer name
        /// </summary>
        public string SkywayServerName
        {
            get; set;
        }
        /// <summary>
        /// SkywayServer ip地址
        /// </summary>
        public string SkywayServerAddress
        {
            get; set;
        }

        /// <summary>
        /// SkywayServer SendPort
        /// </summary>
        public int SkywaySendPort
        {
            get; set;
        }

        /// <summary>
        /// SkywayServer RescPort
        /// </summary>
        public int SkywayRecvPort
        {
            get; set;
        }



        /// <summary>
        /// Skway服务器端行情查询系统
        /// </summary>
        public string SkywayServerQryAddress { get; set; }


        /// <summary>
        /// Skway服务器端行情查询发送Port
        /// </summary>
        public int SkywayQrySendPort { get; set; }

        /// <summary>
        /// Skway服务器端行情查询返回Port
        /// </summary>
        public int SkywayQryRecvPort { get; set; }

        /// <summary>
        /// 生产服务器的 Name
        /// </summary>
        public string SkPrdServerName { get; set; }

        /// <summary>
        /// 生产服务器ip匹配地址
        /// </summary>
        public string SkPrdServerAddress { get; set; }


        /// <summary>
        /// 生产服务器行情Skway send Port
        /// </summary>
        public int SkPrdSendPort { get; set; }

        /// <summary>
        /// 生产服务器行情Skway recv Port
        /// </summary>
        public int SkPrdRecvPort { get; set; }


        /// <summary>
        /// 生产服务器行情替补Skway send Port
        /// </summary>
        public int SkPrdBCKSendPort { get; set; }

        /// <summary>
        /// 生产服务器行情替补Skway recv Port
        /// </summary>
        public int SkPrdBCKRecvPort { get; set; }

        /// <summary>
        /// 生产服务器的ip2 匹配地址
        /// </summary>
        public string SkPrdServerAddressV2 { get; set; }

        /// <summary>
        /// 生产服务器行情Skway send Port2
        /// </summary>
        public int SkPrdSendPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情Skway recv Port2
        /// </summary>
        public int SkPrdRecvPortV2 { get; set; }


        /// <summary>
        /// 生产服务器行情替补Skway send Port2
        /// </summary>
        public int SkPrdBCKSendPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情替补Skway recv Port2
        /// </summary>
        public int SkPrdBCKRecvPortV2 { get; set; }

        /// <summary>
        /// 生产服务器行情查询系统
        /// </summary>
        public string SkPrdServerQryAddress { get; set; }


        /// <summary>
        /// 生产服务器行情查询Skway send Port
        /// </summary>
        public int SkPrdQrySendPort { get; set; }

        /// <summary>
        /// 生产服务器行情查询Skway recv Port
        /// </summary>
        public int SkPrdQryRecvPort { get; set; }

       

    }

    /// <summary>
    /// Skway交易服务器数据项目
    /// </summary>
    public class SkywayServerAddressDataItem
    {

        /// <summary>
        /// 服务器名字
        /// </summary>
        public string ServerName { get; set; }



        /// <summary>
        /// 服务器NodeID
        /// </summary>
        public string NodeID { get; set; }

        /// <summary>
        /// 交易服务器
        /// </summary>
        public string[] TrTradeServer { get; set; }

        public string[] TrTradeFronts
        {
            get
            {
                var tmpArry = TrTradeServer;
                // Keeps the part of each entry before the first '|'. Returns null when
                // TrTradeServer is null, and a null entry throws.
                return tmpArry?.Select(x => x.Split('|')[0]).ToArray();

            }
        }

        public List<QueryNodeInfoResponseItemData> NodeInfoList
        {
            get
            {
                // Never returns null; with no servers the list is empty.
                var backList = new List<QueryNodeInfoResponseItemData>();

                var tmparry = TrTradeServer;
                if (tmparry == null) return backList;

                // All() is used only to visit every entry. The lambda always returns true, so
                // nothing is skipped.
                tmparry.All(x =>
                {
                    var oneItem = new QueryNodeInfoResponseItemData();
                    if (x.Contains("|"))
                    {
                        string[] itemArray = x.Split('|');
                        oneItem.ip = itemArray[0].Replace("tcp://", "").Split(':')[0];
                        oneItem.port = itemArray[0].Replace("tcp://", "").Split(':')[1];
                        oneItem.serviceProvider = itemArray[1];
                        oneItem.nodeId = this.NodeID;
                    }
                    else
                    {
                        // Without '|' there is no provider, so serviceProvider stays at its
                        // default.
                        oneItem.ip = x.Replace("tcp://", "").Split(':')[0];
                        oneItem.port = x.Replace("tcp://", "").Split(':')[1];
                        oneItem.nodeId = this.NodeID;
                    }

                    oneItem.type = "1";
                    // Entries from TrTradeServer get networkType "1" and supportFireBall "1";
                    // inner ones get networkType "0" and leave supportFireBall unset.
                    oneItem.networkType = "1";
                    oneItem.supportFireBall = "1";
                    backList.Add(oneItem);
                    return true;
                });
                return backList;
            }
        }

        public List<QueryNodeInfoResponseItemData> InnerNodeInfoList
        {
            get
            {
                var backList = new List<QueryNodeInfoResponseItemData>();

                var tmparry = InnerTradeServer;
                if (tmparry == null) return backList;

                tmparry.All(x =>
                {
                    var oneItem = new QueryNodeInfoResponseItemData();
                    oneItem.ip = x.Replace("tcp://", "").Split(':')[0];
                    oneItem.port = x.Replace("tcp://", "").Split(':')[1];
                    oneItem.nodeId = this.NodeID;
                    oneItem.type = "1";
                    oneItem.networkType = "0";
                    backList.Add(oneItem);
                    return true;
                });
                return backList;
            }
        }



        /// <summary>
        /// 交易服务器
        /// </summary>
        public string[] InnerTradeServer { get; set; }

        /// <summary>
        ///TrDeriveTdAddress 衍生品交易系统交易通道地址
        /// </summary>
        public string TrDeriveTdAddress { get; set; }

        /// <summary>
        /// 券商编码，用于switch时订阅对应券商的CreditInfo
        /// </summary>
        public string BrokerCode { get; set; }

        /// <summary>
        /// 前置标识，下单时需传该值
        /// </summary>
        public string FrontId { get; set; }

        /// <summary>
        /// 登录环境，格式为"{环境名称}:{交易系统身份}",  可只传环境名称
        /// </summary>
        public string LoginEnvironment { get; set; }

        /// <summary>
        /// 授权码，只有生产环境填具体authCode
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// 产品信息，只有生产环境填具体productInfo
        /// </summary>
        public string ProductInfo { get; set; }

        /// <summary>
        /// 系统语言，格式为"{language}-{COUNTERY}"
        /// </summary>
        public string Locale { get; set; }


    }

    /// <summary>
    ///配置地址
    /// </summary>
    public class UpdateConfigData
    {
        public string serverAddress { get; set; }
    }

    /// <summary>
    /// Simulated and production market-data front lists, kept apart so that one or the other can be
    /// picked.
    /// </summary>
    public class MarketAddressItem
    {

        /// <summary>
        /// 模拟行情前置机
        /// </summary>
        public string[] SimMDFront { get; set; }

        /// <summary>
        /// 生产行情前置机
        /// </summary>
        public string[] PrdMDFront { get; set; }
    }




}
