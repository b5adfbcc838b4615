/*
 * Declares one enum and eight structs for native interop; none has a StructLayout attribute, so
 * each is sequential with ANSI characters, every char marshals as one byte, every ByValTStr string
 * is an inline buffer of SizeConst bytes counting the null, and field order alone sets the
 * offsets. S07TPOVVAOrder repeats the S05TPOVOrder layout. The four S134 structs share one field
 * sequence through szNode and differ in the names of two info fields and in what follows szNode.
 * S13VWAPOrder keeps only part of that sequence, and the two S178 structs insert cAllocateType and
 * iErrorNumber after iTick.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Each member takes a char literal, so its int value is that character's code:
    /// Const_CondOrder_Level1 is 49 and Const_CondOrder_Level2 is 50, and casting either to char
    /// gives back '1' or '2'.
    /// </summary>
    public enum S07MarketLevel
    {
        Const_CondOrder_Level1 = '1',
        Const_CondOrder_Level2 = '2'
    }

    /// <summary>
    /// Has the same field names, types, widths and order as S05TPOVOrder, so both marshal to the
    /// same native layout; neither refers to the other, so an edit to one is not reflected in the
    /// other.
    /// </summary>
    public struct S07TPOVVAOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public char iStatus;
        /// <summary>
        /// In this layout iLastTick sits between iStatus and iTurn; the S134, S13 and S178 structs
        /// have no iLastTick and put iTurn before iStatus.
        /// </summary>
        public UInt32 iLastTick;
        public int iTurn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szBasket;
        public int iCommand;
        public char iPriceType;
        public double dPrice;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAccountID;
        /// <summary>
        /// iDepth lands at offset 192 and ends at 195, so dRatio is padded up to 200, the next
        /// eight-byte boundary.
        /// </summary>
        public int iDepth;
        public double dRatio;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
    }

    /// <summary>
    /// Uses the shared S134 sequence but names its 32-byte text field szInfo and its int iInfo,
    /// while the other S134 structs name the same two positions iInfo (the string) and iInfoI (the
    /// int); iSendType, iMaxVolume and iMinVolume after szNode appear only here.
    /// </summary>
    public struct S134StSTICEOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        /// <summary>
        /// iPrice is a double, and iPriceType before it sits at byte 65, so six bytes of padding
        /// put iPrice at offset 72; the same offset holds in every S134, S13 and S178 struct.
        /// </summary>
        public double iPrice;
        /// <summary>
        /// A char here marshals to one byte, so this field carries a single byte value rather than
        /// an int-sized number.
        /// </summary>
        public char iPriority; //价格优先级，委托定的价格中枢上偏移的最小价格单位数   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;//内存中++
        public char iOrderType; //内存中加的，来自算法平台
        public char cPriceLimitType;//来自算法平台
        /// <summary>
        /// iStatus, iVipType, iOrderType and cPriceLimitType occupy bytes 120 to 123, so
        /// dPriceUpperLimit is padded to offset 128; the other S134 structs and the S178 structs
        /// have the same offsets up to iTick.
        /// </summary>
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        /// <summary>
        /// iTick follows three doubles at 128, 136 and 144, so it starts at 152 with no padding.
        /// </summary>
        public int iTick;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;
        public int iInfo;
        /// <summary>
        /// The 128-byte buffer holds at most 127 characters plus the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        public int iSendType;
        public int iMaxVolume; //一次发单的最大数量
        public int iMinVolume; //一次发单的最小数量
    }

    /// <summary>
    /// Same sequence and info-field names as S134TWAPOrder through szNode, followed by iDepth (an
    /// int) and iRatio (a double), so its shared fields keep the offsets they have in
    /// S134TWAPOrder.
    /// </summary>
    public struct S134TPOVOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority; //价格优先级，委托定的价格中枢上偏移的最小价格单位数   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        /// <summary>
        /// 委托状态，若命令为挂单则保留，挂单时，返回0：挂单成功；返回1：挂单失败。处理命令成功则返回小于100的数；处理命令失败则返回大于等于100的数码；若命令为查询，则返回相应的任务状态：
        /// 0：表示任务初始化正常；
        /// 1：表示任务初始化异常；
        /// 2：表示任务等待响应；
        /// 3：表示任务运行中；
        /// 4：表示任务暂停中；
        /// 5：表示任务正常结束；
        /// 6：表示任务撤销中；
        /// 7：表示任务撤销成功；
        /// 8：表示任务撤销失败；
        /// </summary>
        public char iStatus;
        public char iVipType;
        /// <summary>
        /// 进攻还是防守 N 进攻 Y 防守
        /// </summary>
        public char iOrderType;
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        /// <summary>
        /// 最优深度
        /// </summary>
        public int iDepth;
        /// <summary>
        /// 下单比例
        /// </summary>
        public double iRatio;
    }

    /// <summary>
    /// Holds just the shared S134 sequence ending with szNode; S134TPOVOrder and S134VWAPOrder are
    /// this layout with extra fields after szNode, so any field up to szNode has the same offset in
    /// all three.
    /// </summary>
    public struct S134TWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        /// <summary>
        /// In the S134 layout iPriceType comes directly before iPrice, whereas the S05 structs put
        /// iPriceType after iCommand near the end.
        /// </summary>
        public char iPriceType;
        public double iPrice;
        public char iPriority; //价格优先级，委托定的价格中枢上偏移的最小价格单位数   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;//内存中++
        public char iOrderType; //内存中加的，来自算法平台
        public char cPriceLimitType;//来自算法平台
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
    }

    /// <summary>
    /// Unlike S05VWAPOrder, which places its date buffers after szBasket, this struct appends
    /// szStartDate and szEndDate at the end, after szNode, leaving every earlier offset equal to
    /// S134TWAPOrder's.
    /// </summary>
    public struct S134VWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        public double iPrice;
        public char iPriority; //价格优先级，委托定的价格中枢上偏移的最小价格单位数   
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        public char iStatus;
        public char iVipType;//内存中++
        public char iOrderType; //内存中加的，来自算法平台
        public char cPriceLimitType;//来自算法平台
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        public int iInfoI;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        //开始时间（格式YYMMDD）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        //结束时间（格式YYMMDD）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;

    }

    /// <summary>
    /// Keeps the S134 sequence only up to iOrderType, then goes straight to the id strings with no
    /// cPriceLimitType, dPriceUpperLimit, dPriceLowerLimit, dFloatRatio, iTick or szNode; the price
    /// double is named price, the second flag is spelled iVIPType, and the two date buffers come
    /// last.
    /// </summary>
    public struct S13VWAPOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;        //母单ID
        public char iExchangeID;            //证券代码开始
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        public char iPriceType;
        /// <summary>
        /// price takes the place iPrice has in the S134 structs and lands at the same offset, 72.
        /// </summary>
        public double price; //买卖价格开始 买入不涨价    卖出不跌价     价格优先级     委托定的价格中枢上偏移的最小价格单位数   
        public char iPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;          //执行开始时间（格式YYMMDD）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;            //执行终止时间（格式YYMMDD）
        public int iInterTime;              //买卖数量开始   信号等参数
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        /// <summary>
        /// 任务状态
        /// </summary>
        public char iStatus;
        /// <summary>
        /// 进攻还是防守 N 进攻 Y 防守
        /// </summary>
        public char iVIPType;
        /// <summary>
        /// iStatus, iVIPType and iOrderType occupy bytes 120 to 122, and the string buffers need no
        /// alignment, so InvestorID starts at 123.
        /// </summary>
        public char iOrderType; //类似正常单子里面的 下单类型 //是否使用准备队列的机制发单

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;        //资金账号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szInfo;           //运算需要的文本字段
        /// <summary>
        /// The text buffers before this field start at 123, 139, 155, 166 and 187 and end at byte
        /// 218, so iInifo is padded to offset 220.
        /// </summary>
        public int iInifo; //最优深度        //运算需要的整型字段
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;      //开始时间（格式YYMMDD）
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;        //结束时间（格式YYMMDD）;
    }
    #region --- WSDH_TWAPM ---

    /// <summary>
    /// Matches S134TWAPOrder through iTick, then inserts cAllocateType and iErrorNumber before
    /// InvestorID, so InvestorID and every later field sit at higher offsets than in any S134
    /// struct.
    /// </summary>
    public struct S178TWAPOrder
    {
        #region --- Member ---
        /// <summary>
        /// 母单ID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char iExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// 买卖标志：'B'买，'S'卖
        /// </summary>
        public char iDirection;
        /// <summary>
        /// 价格类型
        /// </summary>
        public char iPriceType;
        /// <summary>
        /// 委托价格
        /// </summary>
        public double iPrice;
        /// <summary>
        /// 价格优先级，委托定的价格中枢上偏移的最小价格单位数
        /// </summary>
        public char iPriority;
        /// <summary>
        /// 执行开始时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 执行终止时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// 时间间隔笞槟选填填5 秒，
        /// </summary>
        public int iInterTime;
        /// <summary>
        /// 目标数量
        /// </summary>
        public int iTarget;
        /// <summary>
        /// 已成交数量
        /// </summary>
        public int iTrade;
        /// <summary>
        /// 已发送数量
        /// </summary>
        public int iSend;
        /// <summary>
        /// 当前发送份数
        /// </summary>
        public int iTurn;
        /// <summary>
        /// 任务状态
        /// </summary>
        public char iStatus;
        /// <summary>
        /// 盘中竞价 进攻还是防守 N 进攻 Y 防守
        /// </summary>
        public char iVipType;
        /// <summary>
        /// 是否使用本地更优价
        /// </summary>
        public char iOrderType;
        /// <summary>
        /// 是否使用本地价格保护
        /// </summary>
        public char cPriceLimitType;
        /// <summary>
        /// 撤单条件
        /// </summary>
        public double dPriceUpperLimit;
        /// <summary>
        /// 切换跟踪的价格优先级（PriceLevel）
        /// </summary>
        public double dPriceLowerLimit;
        /// <summary>
        /// 委托最小成本 N 是手续费最优时采用 Y 直接使用切换价格
        /// </summary>
        public double dFloatRatio;
        /// <summary>
        /// 下单检查循环时间tick数（tick大小为3.33ms）
        /// </summary>
        public int iTick;
        /// <summary>
        /// 内存中加的，来自算法平台
        /// </summary>
        public char cAllocateType;
        /// <summary>
        /// cAllocateType is the single byte at offset 156 right after iTick, so iErrorNumber is
        /// padded up to 160.
        /// </summary>
        public int iErrorNumber;
        /// <summary>
        /// With iErrorNumber ending at byte 163, InvestorID starts at 164, eight bytes later than
        /// its offset of 156 in the S134 structs.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 资金账号（对应资管产品账户）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        /// <summary>
        /// 运算需要的文本字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        /// <summary>
        /// 来自算法平台:运算需要的整型字段
        /// </summary>
        public int iInfoI;
        /// <summary>
        /// 下单节点
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        #endregion
    }
    #endregion

    #region --- WSDH_VWAPM ---
    /// <summary>
    /// Same fields and order as S178TWAPOrder up to szNode, plus szStartDate and szEndDate appended
    /// after it, the same way S134VWAPOrder extends S134TWAPOrder.
    /// </summary>
    public struct S178VWAPOrder
    {
        /// <summary>
        /// 母单ID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        /// <summary>
        /// 证券代码开始
        /// </summary>
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        /// <summary>
        /// '1' --B
        /// '2' -- S
        /// </summary>
        public char iDirection;
        /// <summary>
        /// 买卖价格开始
        /// 买入不涨价
        /// 卖出不跌价
        /// </summary>
        public char iPriceType;
        public double iPrice;
        /// <summary>
        /// 价格优先级
        /// 委托定的价格中枢上偏移的最小价格单位数
        /// </summary>
        public char iPriority;
        /// <summary>
        /// 执行开始时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        /// <summary>
        /// 执行终止时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        /// <summary>
        /// 信号等参数
        /// </summary>
        public int iInterTime;
        /// <summary>
        /// iTarget, iTrade, iSend and iTurn are consecutive ints at offsets 104, 108, 112 and 116.
        /// </summary>
        public int iTarget;
        public int iTrade;
        public int iSend;
        public int iTurn;
        /// <summary>
        /// 任务状态
        /// </summary>
        public char iStatus;
        public char iVipType;
        /// <summary>
        /// 进攻还是防守 N 进攻 Y 防守
        /// </summary>
        public char iOrderType;
        /// <summary>
        /// 是否使用准备队列的机制发单
        /// </summary>
        public char cPriceLimitType;
        public double dPriceUpperLimit;
        public double dPriceLowerLimit;
        public double dFloatRatio;
        public int iTick;
        /// <summary>
        /// cAllocateType and iErrorNumber sit at offsets 156 and 160 here, exactly as in
        /// S178TWAPOrder, because the fields before them are the same.
        /// </summary>
        public char cAllocateType; //类似正常单子里面的 下单类型
        public int iErrorNumber;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 资金账号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        /// <summary>
        /// 运算需要的文本字段
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string iInfo;
        /// <summary>
        /// 运算需要的整型字段
        /// </summary>
        public int iInfoI;
        /// <summary>
        /// szNode is the last field this struct shares with S178TWAPOrder; the date buffers after
        /// it exist only here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szNode;
        /// <summary>
        /// 开始时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;
        /// <summary>
        /// 结束时间（格式YYMMDD）
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;
    }
    #endregion

}
