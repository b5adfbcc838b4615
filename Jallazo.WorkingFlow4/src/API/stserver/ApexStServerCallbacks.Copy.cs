/*
 * Declares a table of callback slots laid out for marshaling to unmanaged code: one internal value
 * type whose fields are all typed by members of ApexStServerDef, named and commented as callbacks
 * for initialization, login, connection, account and order pushes, and numbered strategy groups.
 * Sequential layout makes declaration order the memory order, so when the struct is marshaled each
 * delegate field becomes one function pointer whose offset is fixed by every field declared before
 * it. A caller assigns the slots it handles and passes the filled struct across; slots left
 * unassigned stay null. Any delegate placed here must stay reachable for as long as native code
 * may call through it, because its unmanaged thunk stops working once the delegate is collected.
 */
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserver
{
    #region 附属结构体

    /// <summary>
    ///异步API回调函数结构体
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct ApexStServerCallbacks
    {
        /// <summary>
        /// First slot, so it sits at offset 0. If the field types are delegates, as the field
        /// comments state, each one marshals as a function pointer of pointer size, so the field at
        /// index n lands at n × 8 bytes in a 64-bit process and n × 4 bytes in a 32-bit one.
        /// Reordering, inserting or removing any field moves every slot after it, and native code
        /// reading by position would then call the wrong handler.
        /// </summary>
        public ApexStServerDef.RspSK_INIT cbRspSK_Init;                      //回调函数 -- 初始化完成回调函数
        /// <summary>
        /// Second slot, at offset 8 in a 64-bit process and 4 in a 32-bit one. Sequential
        /// marshaling goes by position, not by name, so renaming this or any other field changes
        /// nothing on the unmanaged side, while moving it does.
        /// </summary>
        public ApexStServerDef.RspSK_LOADDATA cbRspSK_LOADDATA;              //回调函数 -- 加载数据返回
        /// <summary>
        /// The slot has to stay declared even when no handler is assigned, because dropping it
        /// would pull every later field one pointer earlier. Leaving it unassigned marshals a null
        /// pointer at this offset; what the unmanaged side does with a null slot is not visible
        /// here.
        /// </summary>
        public ApexStServerDef.RspSK_LoginAll cbRspSK_LoginAll;              //回调函数 -- 用户登录所有回调（暂未实现）
        /// <summary>
        /// The three login slots each take their own delegate type, so a handler written for the
        /// stock slot cannot be assigned to the futures or margin slot unless the signatures in
        /// ApexStServerDef happen to match.
        /// </summary>
        public ApexStServerDef.RspSK_LoginStock cbRspSK_LoginStock;          //回调函数 -- 用户资金登录回调（现货）
        public ApexStServerDef.RspSK_LoginFuture cbRspSK_LoginFuture;        //回调函数 -- 用户资金登录回调（期货）
        /// <summary>
        /// Closes the first block; the next field starts at index 6 with no padding, since every
        /// field here is the same pointer size.
        /// </summary>
        public ApexStServerDef.RspSK_LoginMargin cbRspSK_LoginMargin;        //回调函数 -- 用户资金登录回调（融资融券）

        /// <summary>
        /// Seventh field, so it starts at byte 48 in a 64-bit process (6 × 8) and at byte 24 in a
        /// 32-bit one. The same arithmetic gives the offset of any slot from its index.
        /// </summary>
        public ApexStServerDef.RspSK_LogoutAll cbRspSK_LogoutAll;             //回调函数 -- 用户登出回调（暂未实现）
        /// <summary>
        /// A separate slot from the logout one above, with its own delegate type, so assigning only
        /// the logout handler leaves this one null.
        /// </summary>
        public ApexStServerDef.RspSK_ForceLogout cbRspSK_ForceLogout;         //回调函数 --强制用户退出回调
        /// <summary>
        /// The field name and the delegate type name match here, unlike some slots further down
        /// where they differ; code that assigns handlers must use the field name.
        /// </summary>
        public ApexStServerDef.RspSK_GetRequestID cbRspSK_GetRequestID;       //回调函数 -- 获取策略本地的请求ID
        /// <summary>
        /// Reuses RspSK_LoginStock, the same delegate type as the stock login slot, so one method
        /// can be bound to both. If a single method is bound to both, it gets the same argument
        /// types from either slot and cannot tell which one fired unless the arguments carry that;
        /// bind two methods to keep them apart.
        /// </summary>
        public ApexStServerDef.RspSK_LoginStock cbRspSK_IsStockInit;          //回调函数 -- 现货初始化回调    
        /// <summary>
        /// Shares RspSK_LoginFuture with the futures login slot, so the pairing described for the
        /// stock slot applies here as well.
        /// </summary>
        public ApexStServerDef.RspSK_LoginFuture cbRspSK_IsFutureInit;        //回调函数 -- 期货初始化回调
        /// <summary>
        /// Shares RspSK_LoginMargin with the margin login slot; the two slots are still separate
        /// positions and need separate assignments.
        /// </summary>
        public ApexStServerDef.RspSK_LoginMargin cbRspSK_IsMarginInit;        //回调函数 -- 融资融券初始化回调

        /// <summary>
        /// Opens a five-slot block at index 12. The block holds add, delete, update and query slots
        /// for one kind of item plus a group delete, each with its own delegate type.
        /// </summary>
        public ApexStServerDef.RspSK_G_AddSpotBasket cbRspSK_G_AddSpotBasket;              //策略公共文件操作
        public ApexStServerDef.RspSK_G_DelSpotBasket cbRspSK_G_DelSpotBasket;              //回调函数 -- 删除篮子公共文件
        public ApexStServerDef.RspSK_G_UptSpotBasket cbRspSK_G_UptSpotBasket;              //回调函数 -- 修改篮子公共文件
        public ApexStServerDef.RspSK_G_QrySpotBasket cbRspSK_G_QrySpotBasket;              //回调函数 -- 查询篮子公共文件
        /// <summary>
        /// The group-delete slot is distinct from the single delete slot two lines up, with its own
        /// type, so handling one does not cover the other.
        /// </summary>
        public ApexStServerDef.RspSK_G_DelSpotBasketGroup cbRspSK_G_DelSpotBasketGroup;    //回调函数 -- 删除篮子组公共文件

        /// <summary>
        /// Opens the S01 block, which starts at index 17 and runs through the fee-parameter slots.
        /// As everywhere in this struct, the order inside the block is part of the layout, not a
        /// grouping for readability.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddSpotBasket cbRspSK_S01_AddSpotBasket;                   //添加篮子 异步API回调函数
        public ApexStServerDef.RspSK_S01_DelSpotBasket cbRspSK_S01_DelSpotBasket;                   //删除篮子 异步API回调函数
        public ApexStServerDef.RspSK_S01_UptSpotBasket cbRspSK_S01_UptSpotBasket;                   //修改篮子 异步API回调函数
        public ApexStServerDef.RspSK_S01_QrySpotBasket cbRspSK_S01_QrySpotBasket;                   //查询篮子 异步API回调函数
        /// <summary>
        /// The instrument sub-block lists add, delete, update, query in that order, which differs
        /// from the combined-order sub-block below; follow the neighbouring lines of the same block
        /// when adding a slot here.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddInstrument cbRspSK_S01_AddInstrument;                   //添加合约 异步API回调函数
        public ApexStServerDef.RspSK_S01_DelInstrument cbRspSK_S01_DelInstrument;                   //删除合约 异步API回调函数
        public ApexStServerDef.RspSK_S01_UptInstrument cbRspSK_S01_UptInstrument;                   //修改合约 异步API回调函数
        public ApexStServerDef.RspSK_S01_QryInstrument cbRspSK_S01_QryInstrument;                   //查询合约 异步API回调函数
        /// <summary>
        /// Combined-order sub-block in the order add, update, delete, query, run, stop, then the
        /// manual slot. Blocks in this struct do not share one fixed order, so copying the sequence
        /// from another group cannot be assumed to match.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddCombOrder cbRspSK_S01_AddCombOrder;                     //添加组合单 异步API回调函数
        public ApexStServerDef.RspSK_S01_UptCombOrder cbRspSK_S01_UptCombOrder;                     //修改组合单 异步API回调函数
        public ApexStServerDef.RspSK_S01_DelCombOrder cbRspSK_S01_DelCombOrder;                     //删除组合单 异步API回调函数
        public ApexStServerDef.RspSK_S01_QryCombOrder cbRspSK_S01_QryCombOrder;                     //查询组合单 异步API回调函数
        public ApexStServerDef.RspSK_S01_RunCombOrder cbRspSK_S01_RunCombOrder;                     //运行组合单 异步API回调函数
        public ApexStServerDef.RspSK_S01_StopCombOrder cbRspSK_S01_StopCombOrder;                    //停止组合单 异步API回调函数
        /// <summary>
        /// The manual slot follows stop directly, so it is the seventh slot of this sub-block.
        /// </summary>
        public ApexStServerDef.RspSK_S01_ManualCombOrder cbRspSK_S01_ManualCombOrder;    //手工编辑单操作 异步API回调函数
        /// <summary>
        /// Single query slot between the combined-order block and the fee-parameter block; its
        /// position fixes the offsets of the four fee slots after it.
        /// </summary>
        public ApexStServerDef.RspSK_S01_QryReqIDMap cbRspSK_S01_QryReqIDMap;                       //查询请求ID映射 异步API回调函数
        /// <summary>
        /// Fee-parameter slots in the order add, delete, update, query; S06 at a later block
        /// repeats the same order with its own delegate types.
        /// </summary>
        public ApexStServerDef.RspSK_S01_AddFeeParam cbRspSK_S01_AddFeeParam;                       //添加费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S01_DelFeeParam cbRspSK_S01_DelFeeParam;                       //删除费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S01_UptFeeParam cbRspSK_S01_UptFeeParam;                       //修改费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S01_QryFeeParam cbRspSK_S01_QryFeeParam;                       //查询费率参数 异步API回调函数

        /// <summary>
        /// Index 37 counting from the first field, so this slot sits at byte 296 in a 64-bit
        /// process and 148 in a 32-bit one. The field names drop the cbRspSK_ and cbRtnSK_
        /// prefixes, which has no effect on layout.
        /// </summary>
        public ApexStServerDef.RtnSK_OnConnected cbOnConnected;    //回调函数 -- 连接服务器回调
        /// <summary>
        /// Paired with the connect slot above; both must be assigned separately, as nothing here
        /// links them.
        /// </summary>
        public ApexStServerDef.RtnSK_OnDisconnected cbOnDisconnected;    //回调函数 -- 连接断开回调

        /// <summary>
        /// Stock push slots in the order position, account, order, trade; the futures slots below
        /// keep the same order. Most of these types carry the S01 tag, while the two order slots
        /// use types without it.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnStockPosition cbOnRtnStockPosition;    //回调函数 -- 股票持仓变化回调 
        public ApexStServerDef.RtnSK_S01_OnRtnStockAccount cbOnRtnStockAccount;      //回调函数 -- 股票账户变化回调（资金推送暂未实现）
        /// <summary>
        /// Uses RtnSK_OnRtnStockOrder, which lacks the S01 tag the neighbouring types carry, so its
        /// signature cannot be assumed to match the trade or position slots.
        /// </summary>
        public ApexStServerDef.RtnSK_OnRtnStockOrder cbOnRtnStockOrder;              //回调函数 -- 股票委托回报（委托推送暂未实现）
        public ApexStServerDef.RtnSK_S01_OnRtnStockTrade cbOnRtnStockTrade;          //回调函数 -- 股票成交回报
        /// <summary>
        /// Futures push slots mirror the stock ones in order but each takes its own delegate type,
        /// so stock handlers cannot be reused here unless ApexStServerDef gives them the same
        /// signature.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnFuturePosition cbOnRtnFuturePosition;    //回调函数 -- 期货持仓变化回调
        public ApexStServerDef.RtnSK_S01_OnRtnFutureAccount cbOnRtnFutureAccount;      //回调函数 -- 期货账户变化回调
        public ApexStServerDef.RtnSK_OnRtnFutureOrder cbOnRtnFutureOrder;              //回调函数 -- 期货委托回报
        public ApexStServerDef.RtnSK_S01_OnRtnFutureTrade cbOnRtnFutureTrade;          //回调函数 -- 期货成交回报
        /// <summary>
        /// Last of the push block and named in the cbRtnSK_ style unlike the cbOn names just above;
        /// only its position matters to the layout.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnFutureInstrument cbRtnSK_S01_OnRtnFutureInstrument;//期货合约添加成功返回

        /// <summary>
        /// Two S01 status slots; each takes a distinct type, so one handler cannot serve both
        /// unless their signatures coincide.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_RTNInstrumentStatus cbRtnSK_S01_RTNInstrumentStatus;//特殊合约发送返回
        public ApexStServerDef.RtnSK_S01_RTNOrderStatus cbRtnSK_S01_RTNOrderStatus;//组合单执行情况返回

        /// <summary>
        /// One of two request-ID related slots here; its type carries the S01 tag.
        /// </summary>
        public ApexStServerDef.RtnSK_S01_OnRtnReqIDMapOrderID cbRtnSK_S01_OnRtnReqIDMapOrderID;//证券系统ID变化返回

        /// <summary>
        /// The field name carries S01 but its type, RtnSK_OnRtnRequestMap, does not; code assigning
        /// a handler must match the type, which differs from the slot two lines up.
        /// </summary>
        public ApexStServerDef.RtnSK_OnRtnRequestMap cbRtnSK_S01_OnRtnRequestMap;      //回调函数 -- 请求ID映射的委托ID变化通知

        /// <summary>
        /// These slots are named with an On prefix instead of cb; the marshaler ignores names, so
        /// they take part in the layout like any other field.
        /// </summary>
        public ApexStServerDef.RspSK_STOCK_ReqOrderInsert OnRspSK_STOCK_ReqOrderInsert;          //外部系统，股票 异步API回调函数 -- 组合单 报单回报
        public ApexStServerDef.RspSK_STOCK_ReqOrderAction OnRspSK_STOCK_ReqOrderAction;          //外部系统，股票 异步API回调函数 -- 组合单 撤单回报
        /// <summary>
        /// Futures insert and action slots follow the stock pair with their own types, keeping the
        /// stock-then-futures order used through this block.
        /// </summary>
        public ApexStServerDef.RspSK_FUTURE_ReqOrderInsert OnRspSK_FUTURE_ReqOrderInsert;          //外部系统，期货 异步API回调函数 -- 组合单 报单回报
        public ApexStServerDef.RspSK_FUTURE_ReqOrderAction OnRspSK_FUTURE_ReqOrderAction;          //外部系统，期货 异步API回调函数 -- 组合单 撤单回报
        /// <summary>
        /// Query slots in the order stock account, stock position, futures account, futures
        /// position; each has a separate type.
        /// </summary>
        public ApexStServerDef.RspSK_STOCK_QryTradingAccount OnRspSK_STOCK_QryTradingAccount;   //外部系统，股票 异步API回调函数 -- 资金查询
        public ApexStServerDef.RspSK_STOCK_QryClientPosition OnRspSK_STOCK_QryClientPosition;   //外部系统，股票 异步API回调函数 -- 持仓查询
        public ApexStServerDef.RspSK_FUTURE_QryTradingAccount OnRspSK_FUTURE_QryTradingAccount;  //外部系统，期货 异步API回调函数 -- 资金查询
        public ApexStServerDef.RspSK_FUTURE_QryClientPosition OnRspSK_FUTURE_QryClientPosition;  //外部系统，期货 异步API回调函数 -- 持仓查询
        /// <summary>
        /// Sits between the futures queries and the two ACCT slots, so its index fixes where both
        /// of those land.
        /// </summary>
        public ApexStServerDef.RtnSK_OnRtnMarginOrder cbRtnSK_OnRtnMarginOrder;                 //外部系统 异步API回调函数 -- 融资融券委托回报
        //增加股票账户资金持仓查询accid，方便多账户用户使用
        public ApexStServerDef.RspSK_ACCT_2000045 cbRspSK_ACCT_2000045;                //外部系统，股票 异步API回调函数 -- 持仓查询
        /// <summary>
        /// Second of the two adjacent ACCT slots; the one before it sits on the line above, so both
        /// move together if anything earlier changes.
        /// </summary>
        public ApexStServerDef.RspSK_ACCT_2000046 cbRspSK_ACCT_2000046;                //外部系统，股票 异步API回调函数 -- 资金查询

        /// <summary>
        /// Opens the S02 block with instrument slots in the order add, delete, update, query, then
        /// a manual slot, a combined-order query and two status slots.
        /// </summary>
        public ApexStServerDef.RspSK_S02_AddInstrument cbRspSK_S02_AddInstrument;                   //外部系统，添加合约 异步API回调函数
        public ApexStServerDef.RspSK_S02_DelInstrument cbRspSK_S02_DelInstrument;                   //外部系统，删除合约 异步API回调函数
        public ApexStServerDef.RspSK_S02_UptInstrument cbRspSK_S02_UptInstrument;                   //外部系统，修改合约 异步API回调函数
        public ApexStServerDef.RspSK_S02_QryInstrument cbRspSK_S02_QryInstrument;                   //外部系统，查询合约 异步API回调函数
        /// <summary>
        /// The manual and combined-order query slots carry S02 types and cannot take handlers
        /// written for the S01 slots of the same name without matching signatures.
        /// </summary>
        public ApexStServerDef.RspSK_S02_ManualCombOrder cbRspSK_S02_ManualCombOrder;              //外部系统，手工编辑单操作 异步API回调函数
        public ApexStServerDef.RspSK_S02_QryCombOrder cbRspSK_S02_QryCombOrder;                     //外部系统，查询组合单 异步API回调函数
        /// <summary>
        /// Two status slots close the S02 block, mirroring the pair in S01 at a different offset
        /// and with different types.
        /// </summary>
        public ApexStServerDef.RtnSK_S02_RTNInstrumentStatus cbRtnSK_S02_RTNInstrumentStatus;      //外部系统，特殊合约发送返回
        public ApexStServerDef.RtnSK_S02_RTNOrderStatus cbRtnSK_S02_RTNOrderStatus;                //外部系统，组合单执行情况返回

        /// <summary>
        /// Opens the S03 block. Its instrument slots list add, delete, query with no update slot,
        /// so counting positions from the S02 block does not carry over.
        /// </summary>
        public ApexStServerDef.RspSK_S03_AddInstrument cbRspSK_S03_AddInstrument;                   //外部系统，添加合约 异步API回调函数
        public ApexStServerDef.RspSK_S03_DelInstrument cbRspSK_S03_DelInstrument;                   //外部系统，删除合约 异步API回调函数
        public ApexStServerDef.RspSK_S03_QryInstrument cbRspSK_S03_QryInstrument;                   //外部系统，查询合约 异步API回调函数
        /// <summary>
        /// Combined-order slots in the order add, delete, query, run, stop, manual; this block has
        /// no update slot either.
        /// </summary>
        public ApexStServerDef.RspSK_S03_AddCombOrder cbRspSK_S03_AddCombOrder;                     //外部系统，添加组合单 异步API回调函数
        public ApexStServerDef.RspSK_S03_DelCombOrder cbRspSK_S03_DelCombOrder;                     //外部系统，删除组合单 异步API回调函数
        public ApexStServerDef.RspSK_S03_QryCombOrder cbRspSK_S03_QryCombOrder;                     //外部系统，查询组合单 异步API回调函数
        public ApexStServerDef.RspSK_S03_RunCombOrder cbRspSK_S03_RunCombOrder;                     //外部系统，运行组合单 异步API回调函数
        public ApexStServerDef.RspSK_S03_StopCombOrder cbRspSK_S03_StopCombOrder;                    //外部系统，停止组合单 异步API回调函数
        public ApexStServerDef.RspSK_S03_ManualCombOrder cbRspSK_S03_ManualCombOrder;    //外部系统，手工编辑单操作 异步API回调函数
        /// <summary>
        /// Single status slot closing S03.
        /// </summary>
        public ApexStServerDef.RtnSK_S03_RTNOrderStatus cbRtnSK_S03_RTNOrderStatus;                //外部系统，组合单执行情况返回

        /// <summary>
        /// Opens the S04 block with four basket slots in the order add, delete, update, query.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddSpotBasket cbRspSK_S04_AddSpotBasket;                   //Excel系统接口，添加篮子 异步API回调函数
        public ApexStServerDef.RspSK_S04_DelSpotBasket cbRspSK_S04_DelSpotBasket;                   //Excel系统接口，删除篮子 异步API回调函数
        public ApexStServerDef.RspSK_S04_UptSpotBasket cbRspSK_S04_UptSpotBasket;                   //Excel系统接口，修改篮子 异步API回调函数
        public ApexStServerDef.RspSK_S04_QrySpotBasket cbRspSK_S04_QrySpotBasket;                   //Excel系统接口，查询篮子 异步API回调函数

        /// <summary>
        /// TWAP slots in the order add, update, delete, query, run, stop, with their status slot
        /// after a blank line; the blank line has no effect on layout.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddTWAPOrder cbRspSK_S04_AddTWAPOrder;                     //Excel系统接口，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_UptTWAPOrder cbRspSK_S04_UptTWAPOrder;                     //Excel系统接口，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_DelTWAPOrder cbRspSK_S04_DelTWAPOrder;                     //Excel系统接口，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_QryTWAPOrder cbRspSK_S04_QryTWAPOrder;                     //Excel系统接口，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_RunTWAPOrder cbRspSK_S04_RunTWAPOrder;                     //Excel系统接口，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_StopTWAPOrder cbRspSK_S04_StopTWAPOrder;                    //Excel系统接口，停止TWAP指令 异步API回调函数

        /// <summary>
        /// Status slot for the S04 TWAP slots, placed before the TPOV block that follows.
        /// </summary>
        public ApexStServerDef.RtnSK_S04_RTNTWAPOrderStatus cbRtnSK_S04_RTNTWAPOrderStatus; //Excel系统接口，TWAP私有状态返回回调函数

        /// <summary>
        /// TPOV slots keep the same six-step order as the TWAP ones above, with the status slot
        /// directly after stop.
        /// </summary>
        public ApexStServerDef.RspSK_S04_AddTPOVOrder cbRspSK_S04_AddTPOVOrder;              //Excel系统接口，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_UptTPOVOrder cbRspSK_S04_UptTPOVOrder;              //Excel系统接口，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_DelTPOVOrder cbRspSK_S04_DelTPOVOrder;              //Excel系统接口，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_QryTPOVOrder cbRspSK_S04_QryTPOVOrder;              //Excel系统接口，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_RunTPOVOrder cbRspSK_S04_RunTPOVOrder;              //Excel系统接口，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S04_StopTPOVOrder cbRspSK_S04_StopTPOVOrder;            //Excel系统接口，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S04_RTNTPOVOrderStatus cbRtnSK_S04_RTNTPOVOrderStatus;  //Excel系统接口，TPOV私有状态返回回调函数

        /// <summary>
        /// Opens the S05 block, which holds TWAPOV, TPOV, TWAP, TWAP+ and two VWAP sets in that
        /// order, each with its own S05 types.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPOVOrder cbRspSK_S05_AddTWAPOVOrder;                     //外部系统，添加TWAPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptTWAPOVOrder cbRspSK_S05_UptTWAPOVOrder;                     //外部系统，修改TWAPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelTWAPOVOrder cbRspSK_S05_DelTWAPOVOrder;                     //外部系统，删除TWAPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryTWAPOVOrder cbRspSK_S05_QryTWAPOVOrder;                     //外部系统，查询TWAPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunTWAPOVOrder cbRspSK_S05_RunTWAPOVOrder;                     //外部系统，运行TWAPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopTWAPOVOrder cbRspSK_S05_StopTWAPOVOrder;                    //外部系统，停止TWAPOV指令 异步API回调函数
        /// <summary>
        /// Status slot for the TWAPOV set, followed at once by the TPOV set with no gap.
        /// </summary>
        public ApexStServerDef.RtnSK_S05_RTNTWAPOVOrderStatus cbRtnSK_S05_RTNTWAPOVOrderStatus; //外部系统，TWAPOV私有状态返回回调函数
        /// <summary>
        /// TPOV slots in S05 use S05 types, separate from the S04 TPOV types above even though the
        /// step order is the same.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTPOVOrder cbRspSK_S05_AddTPOVOrder;              //外部系统，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptTPOVOrder cbRspSK_S05_UptTPOVOrder;              //外部系统，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelTPOVOrder cbRspSK_S05_DelTPOVOrder;              //外部系统，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryTPOVOrder cbRspSK_S05_QryTPOVOrder;              //外部系统，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunTPOVOrder cbRspSK_S05_RunTPOVOrder;              //外部系统，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopTPOVOrder cbRspSK_S05_StopTPOVOrder;            //外部系统，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S05_RTNTPOVOrderStatus cbRtnSK_S05_RTNTPOVOrderStatus;  //外部系统，TPOV私有状态返回回调函数
        /// <summary>
        /// TWAP set for S05; after stop come three volume-related slots before its status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPOrder cbRspSK_S05_AddTWAPOrder;                     //外部系统，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptTWAPOrder cbRspSK_S05_UptTWAPOrder;                     //外部系统，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelTWAPOrder cbRspSK_S05_DelTWAPOrder;                     //外部系统，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryTWAPOrder cbRspSK_S05_QryTWAPOrder;                     //外部系统，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunTWAPOrder cbRspSK_S05_RunTWAPOrder;                     //外部系统，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopTWAPOrder cbRspSK_S05_StopTWAPOrder;                    //外部系统，停止TWAP指令 异步API回调函数
        /// <summary>
        /// First of three volume slots that sit between stop and the status slot at the next block,
        /// so the status slot's offset depends on all three.
        /// </summary>
        public ApexStServerDef.RspSK_S05_QryTWAPOrderVolume cbRspSK_S05_QryTWAPOrderVolume;
        /// <summary>
        /// Detail query slot, distinct from the volume query slot above it.
        /// </summary>
        public ApexStServerDef.RspSK_S05_QryTWAPOrderVolumeDetail cbRspSK_S05_QryTWAPOrderVolumeDetail;
        /// <summary>
        /// Update slot for the volume detail; its presence puts the TWAP status slot one pointer
        /// further on.
        /// </summary>
        public ApexStServerDef.RspSK_S05_UptTWAPOrderVolumeDetail cbRspSK_S05_UptTWAPOrderVolumeDetail;

        /// <summary>
        /// Status slot for the S05 TWAP set.
        /// </summary>
        public ApexStServerDef.RtnSK_S05_RTNTWAPOrderStatus cbRtnSK_S05_RTNTWAPOrderStatus; //外部系统，TWAP私有状态返回回调函数
        /// <summary>
        /// TWAP+ slots in the six-step order followed by their own status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddTWAPPLUSOrder cbRspSK_S05_AddTWAPPLUSOrder;              //外部系统，添加TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptTWAPPLUSOrder cbRspSK_S05_UptTWAPPLUSOrder;              //外部系统，修改TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelTWAPPLUSOrder cbRspSK_S05_DelTWAPPLUSOrder;              //外部系统，删除TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryTWAPPLUSOrder cbRspSK_S05_QryTWAPPLUSOrder;              //外部系统，查询TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunTWAPPLUSOrder cbRspSK_S05_RunTWAPPLUSOrder;              //外部系统，运行TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopTWAPPLUSOrder cbRspSK_S05_StopTWAPPLUSOrder;             //外部系统，停止TWAP+指令 异步API回调函数
        public ApexStServerDef.RtnSK_S05_RTNTWAPPLUSOrderStatus cbRtnSK_S05_RTNTWAPPLUSOrderStatus;      //外部系统，TWAP+私有状态返回回调函数

        /// <summary>
        /// These fields carry VWAPPLUS in their names but are typed with the plain VWAP delegate
        /// types, the same types as the set starting at the next block, so a handler that fits one
        /// set fits the other. The two sets remain separate positions and need separate
        /// assignments.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPPLUSOrder;                     //外部系统，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPPLUSOrder;                     //外部系统，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPPLUSOrder;                     //外部系统，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPPLUSOrder;                     //外部系统，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPPLUSOrder;                     //外部系统，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPPLUSOrder;                    //外部系统，停止VWAP指令 异步API回调函数
        /// <summary>
        /// The status slot here also takes RtnSK_S05_RTNVWAPOrderStatus, the type of the VWAP
        /// status slot further down.
        /// </summary>
        public ApexStServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPPLUSOrderStatus;        //外部系统，VWAP私有状态返回回调函数

        /// <summary>
        /// Second set using the same S05 VWAP types as the block above; after stop it has two
        /// volume slots before the status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S05_AddVWAPOrder cbRspSK_S05_AddVWAPOrder;                     //外部系统，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_UptVWAPOrder cbRspSK_S05_UptVWAPOrder;                     //外部系统，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_DelVWAPOrder cbRspSK_S05_DelVWAPOrder;                     //外部系统，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_QryVWAPOrder cbRspSK_S05_QryVWAPOrder;                     //外部系统，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_RunVWAPOrder cbRspSK_S05_RunVWAPOrder;                     //外部系统，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S05_StopVWAPOrder cbRspSK_S05_StopVWAPOrder;                    //外部系统，停止VWAP指令 异步API回调函数
        /// <summary>
        /// Two volume slots, query and detail query, which place the VWAP status slot two pointers
        /// after stop.
        /// </summary>
        public ApexStServerDef.RspSK_S05_QryVWAPOrderVolume cbRspSK_S05_QryVWAPOrderVolume;
        public ApexStServerDef.RspSK_S05_QryVWAPOrderVolumeDetail cbRspSK_S05_QryVWAPOrderVolumeDetail;
        /// <summary>
        /// Last slot of the S05 block.
        /// </summary>
        public ApexStServerDef.RtnSK_S05_RTNVWAPOrderStatus cbRtnSK_S05_RTNVWAPOrderStatus; //外部系统，VWAP私有状态返回回调函数


        /// <summary>
        /// Opens the S06 block: basket, instrument and combined-order slots, then fee-parameter and
        /// status slots, each with S06 types.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddSpotBasket cbRspSK_S06_AddSpotBasket;                   //外部系统，添加篮子 异步API回调函数
        public ApexStServerDef.RspSK_S06_DelSpotBasket cbRspSK_S06_DelSpotBasket;                   //外部系统，删除篮子 异步API回调函数
        public ApexStServerDef.RspSK_S06_UptSpotBasket cbRspSK_S06_UptSpotBasket;                   //外部系统，修改篮子 异步API回调函数
        public ApexStServerDef.RspSK_S06_QrySpotBasket cbRspSK_S06_QrySpotBasket;                   //外部系统，查询篮子 异步API回调函数
        /// <summary>
        /// Instrument slots in the order add, delete, update, query, the same as the S01 instrument
        /// slots.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddInstrument cbRspSK_S06_AddInstrument;                   //外部系统，添加合约 异步API回调函数
        public ApexStServerDef.RspSK_S06_DelInstrument cbRspSK_S06_DelInstrument;                   //外部系统，删除合约 异步API回调函数
        public ApexStServerDef.RspSK_S06_UptInstrument cbRspSK_S06_UptInstrument;                   //外部系统，修改合约 异步API回调函数
        public ApexStServerDef.RspSK_S06_QryInstrument cbRspSK_S06_QryInstrument;                   //外部系统，查询合约 异步API回调函数
        /// <summary>
        /// Combined-order slots in the order add, update, delete, query, run, stop, manual,
        /// matching S01.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddCombOrder cbRspSK_S06_AddCombOrder;                     //外部系统，添加组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_UptCombOrder cbRspSK_S06_UptCombOrder;                     //外部系统，修改组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_DelCombOrder cbRspSK_S06_DelCombOrder;                     //外部系统，删除组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_QryCombOrder cbRspSK_S06_QryCombOrder;                     //外部系统，查询组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_RunCombOrder cbRspSK_S06_RunCombOrder;                     //外部系统，运行组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_StopCombOrder cbRspSK_S06_StopCombOrder;                    //外部系统，停止组合单 异步API回调函数
        public ApexStServerDef.RspSK_S06_ManualCombOrder cbRspSK_S06_ManualCombOrder;    //外部系统，手工编辑单操作 异步API回调函数
        /// <summary>
        /// Fee-parameter slots in the order add, delete, update, query, as in S01.
        /// </summary>
        public ApexStServerDef.RspSK_S06_AddFeeParam cbRspSK_S06_AddFeeParam;                       //外部系统，添加费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S06_DelFeeParam cbRspSK_S06_DelFeeParam;                       //外部系统，删除费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S06_UptFeeParam cbRspSK_S06_UptFeeParam;                       //外部系统，修改费率参数 异步API回调函数
        public ApexStServerDef.RspSK_S06_QryFeeParam cbRspSK_S06_QryFeeParam;                       //外部系统，查询费率参数 异步API回调函数
        /// <summary>
        /// Two status slots close the S06 block.
        /// </summary>
        public ApexStServerDef.RtnSK_S06_RTNInstrumentStatus cbRtnSK_S06_RTNInstrumentStatus;      //外部系统，特殊合约发送返回
        public ApexStServerDef.RtnSK_S06_RTNOrderStatus cbRtnSK_S06_RTNOrderStatus;                //外部系统，组合单执行情况返回

        /// <summary>
        /// Opens the S07 block, which holds TPOV, TPOVVA, TWAP, TWAP+, VWAP+ and VWAP sets, each
        /// closed by its own status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTPOVOrder cbRspSK_S07_AddTPOVOrder;                     //外部系统，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptTPOVOrder cbRspSK_S07_UptTPOVOrder;                     //外部系统，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelTPOVOrder cbRspSK_S07_DelTPOVOrder;                     //外部系统，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryTPOVOrder cbRspSK_S07_QryTPOVOrder;                     //外部系统，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunTPOVOrder cbRspSK_S07_RunTPOVOrder;                     //外部系统，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopTPOVOrder cbRspSK_S07_StopTPOVOrder;                    //外部系统，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S07_RTNTPOVOrderStatus cbRtnSK_S07_RTNTPOVOrderStatus; //外部系统，TPOV私有状态返回回调函数
        /// <summary>
        /// TPOVVA set in the six-step order with a status slot right after stop.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTPOVVAOrder cbRspSK_S07_AddTPOVVAOrder;                     //外部系统，添加TPOVVA指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptTPOVVAOrder cbRspSK_S07_UptTPOVVAOrder;                     //外部系统，修改TPOVVA指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelTPOVVAOrder cbRspSK_S07_DelTPOVVAOrder;                     //外部系统，删除TPOVVA指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryTPOVVAOrder cbRspSK_S07_QryTPOVVAOrder;                     //外部系统，查询TPOVVA指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunTPOVVAOrder cbRspSK_S07_RunTPOVVAOrder;                     //外部系统，运行TPOVVA指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopTPOVVAOrder cbRspSK_S07_StopTPOVVAOrder;                    //外部系统，停止TPOVVA指令 异步API回调函数
        public ApexStServerDef.RtnSK_S07_RTNTPOVVAOrderStatus cbRtnSK_S07_RTNTPOVVAOrderStatus; //外部系统，TPOVVA私有状态返回回调函数
        /// <summary>
        /// TWAP set for S07, with three volume slots between stop and its status slot, as in S05.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTWAPOrder cbRspSK_S07_AddTWAPOrder;                     //外部系统，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptTWAPOrder cbRspSK_S07_UptTWAPOrder;                     //外部系统，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelTWAPOrder cbRspSK_S07_DelTWAPOrder;                     //外部系统，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryTWAPOrder cbRspSK_S07_QryTWAPOrder;                     //外部系统，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunTWAPOrder cbRspSK_S07_RunTWAPOrder;                     //外部系统，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopTWAPOrder cbRspSK_S07_StopTWAPOrder;                    //外部系统，停止TWAP指令 异步API回调函数
        /// <summary>
        /// The three volume slots shift the TWAP status slot three pointers past stop.
        /// </summary>
        public ApexStServerDef.RspSK_S07_QryTWAPOrderVolume cbRspSK_S07_QryTWAPOrderVolume;
        public ApexStServerDef.RspSK_S07_QryTWAPOrderVolumeDetail cbRspSK_S07_QryTWAPOrderVolumeDetail;
        public ApexStServerDef.RspSK_S07_UptTWAPOrderVolumeDetail cbRspSK_S07_UptTWAPOrderVolumeDetail;

        /// <summary>
        /// Status slot for the S07 TWAP set.
        /// </summary>
        public ApexStServerDef.RtnSK_S07_RTNTWAPOrderStatus cbRtnSK_S07_RTNTWAPOrderStatus; //外部系统，TWAP私有状态返回回调函数
        /// <summary>
        /// TWAP+ set in the six-step order with its status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddTWAPPLUSOrder cbRspSK_S07_AddTWAPPLUSOrder;              //外部系统，添加TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptTWAPPLUSOrder cbRspSK_S07_UptTWAPPLUSOrder;              //外部系统，修改TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelTWAPPLUSOrder cbRspSK_S07_DelTWAPPLUSOrder;              //外部系统，删除TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryTWAPPLUSOrder cbRspSK_S07_QryTWAPPLUSOrder;              //外部系统，查询TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunTWAPPLUSOrder cbRspSK_S07_RunTWAPPLUSOrder;              //外部系统，运行TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopTWAPPLUSOrder cbRspSK_S07_StopTWAPPLUSOrder;             //外部系统，停止TWAP+指令 异步API回调函数
        public ApexStServerDef.RtnSK_S07_RTNTWAPPLUSOrderStatus cbRtnSK_S07_RTNTWAPPLUSOrderStatus;      //外部系统，TWAP+私有状态返回回调函数

        /// <summary>
        /// Unlike the VWAPPLUS-named set in S05, these fields use their own VWAPPLUS delegate
        /// types, so handlers for this set and the VWAP set below may differ in signature.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddVWAPPLUSOrder cbRspSK_S07_AddVWAPPLUSOrder;                     //外部系统，添加VWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptVWAPPLUSOrder cbRspSK_S07_UptVWAPPLUSOrder;                     //外部系统，修改VWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelVWAPPLUSOrder cbRspSK_S07_DelVWAPPLUSOrder;                     //外部系统，删除VWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryVWAPPLUSOrder cbRspSK_S07_QryVWAPPLUSOrder;                     //外部系统，查询VWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunVWAPPLUSOrder cbRspSK_S07_RunVWAPPLUSOrder;                     //外部系统，运行VWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopVWAPPLUSOrder cbRspSK_S07_StopVWAPPLUSOrder;                    //外部系统，停止VWAP+指令 异步API回调函数
        public ApexStServerDef.RtnSK_S07_RTNVWAPPLUSOrderStatus cbRtnSK_S07_RTNVWAPPLUSOrderStatus;        //外部系统，VWAP+私有状态返回回调函数

        /// <summary>
        /// VWAP set for S07, with two volume slots between stop and the status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S07_AddVWAPOrder cbRspSK_S07_AddVWAPOrder;                     //外部系统，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_UptVWAPOrder cbRspSK_S07_UptVWAPOrder;                     //外部系统，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_DelVWAPOrder cbRspSK_S07_DelVWAPOrder;                     //外部系统，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_QryVWAPOrder cbRspSK_S07_QryVWAPOrder;                     //外部系统，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_RunVWAPOrder cbRspSK_S07_RunVWAPOrder;                     //外部系统，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S07_StopVWAPOrder cbRspSK_S07_StopVWAPOrder;                    //外部系统，停止VWAP指令 异步API回调函数
        /// <summary>
        /// Volume query and detail slots; there are two here, so the status slot sits two pointers
        /// after stop.
        /// </summary>
        public ApexStServerDef.RspSK_S07_QryVWAPOrderVolume cbRspSK_S07_QryVWAPOrderVolume;
        public ApexStServerDef.RspSK_S07_QryVWAPOrderVolumeDetail cbRspSK_S07_QryVWAPOrderVolumeDetail;
        public ApexStServerDef.RtnSK_S07_RTNVWAPOrderStatus cbRtnSK_S07_RTNVWAPOrderStatus; //外部系统，VWAP私有状态返回回调函数

        /// <summary>
        /// Opens the S09 condition-order block, which has a cancel slot separate from the delete
        /// slot, each with its own type.
        /// </summary>
        public ApexStServerDef.RspSK_S09_AddCondOrder cbRspSK_S09_AddCondOrder;                 //外部系统，添加条件单 异步API回调函数
        public ApexStServerDef.RspSK_S09_UptCondOrder cbRspSK_S09_UptCondOrder;                 //外部系统，修改条件单 异步API回调函数
        /// <summary>
        /// The cancel slot comes after update and before delete in this block.
        /// </summary>
        public ApexStServerDef.RspSK_S09_CancelCondOrder cbRspSK_S09_CancelCondOrder;           //外部系统，撤销条件单 异步API回调函数
        public ApexStServerDef.RspSK_S09_DelCondOrder cbRspSK_S09_DelCondOrder;                 //外部系统，删除条件单 异步API回调函数
        public ApexStServerDef.RspSK_S09_QryCondOrder cbRspSK_S09_QryCondOrder;                 //外部系统，查询条件单 异步API回调函数
        public ApexStServerDef.RtnSK_S09_RTNCondOrderStatus cbRtnSK_S09_RTNCondOrderStatus;     //外部系统，返回条件单状态
        /// <summary>
        /// The field name omits "Stock" while its type is RspSK_S09_QryStockCondOrderLimit; assign
        /// by the field name shown here.
        /// </summary>
        public ApexStServerDef.RspSK_S09_QryStockCondOrderLimit cbRspSK_S09_QryCondOrderLimit;    //外部系统，现货查询用户普通条件单最大个数
        /// <summary>
        /// The second limit slot follows the same naming pattern as the one above and ends the S09
        /// block.
        /// </summary>
        public ApexStServerDef.RspSK_S09_QryStockRapidCondOrderLimit cbRspSK_S09_QryRapidCondOrderLimit;    //外部系统，现货查询用户极速条件单最大个数

        /// <summary>
        /// Opens S10. Here cancel comes directly after add and before update, unlike S09, so the
        /// two blocks do not share slot positions.
        /// </summary>
        public ApexStServerDef.RspSK_S10_AddCondOrder cbRspSK_S10_AddCondOrder;                 //外部系统，添加条件单 异步API回调函数
        public ApexStServerDef.RspSK_S10_CancelCondOrder cbRspSK_S10_CancelCondOrder;           //外部系统，撤销条件单 异步API回调函数
        public ApexStServerDef.RspSK_S10_UptCondOrder cbRspSK_S10_UptCondOrder;                 //外部系统，修改条件单 异步API回调函数
        public ApexStServerDef.RspSK_S10_DelCondOrder cbRspSK_S10_DelCondOrder;                 //外部系统，删除条件单 异步API回调函数
        public ApexStServerDef.RspSK_S10_QryCondOrder cbRspSK_S10_QryCondOrder;                 //外部系统，查询条件单 异步API回调函数
        public ApexStServerDef.RtnSK_S10_RTNCondOrderStatus cbRtnSK_S10_RTNCondOrderStatus;     //外部系统，返回条件单状态
        /// <summary>
        /// The two limit slots carry margin types while their field names match the S09 ones; the
        /// S09 and S10 fields are still distinct members.
        /// </summary>
        public ApexStServerDef.RspSK_S10_QryMarginCondOrderLimit cbRspSK_S10_QryCondOrderLimit;    //外部系统，两融查询用户普通条件单最大个数
        public ApexStServerDef.RspSK_S10_QryMarginRapidCondOrderLimit cbRspSK_S10_QryRapidCondOrderLimit;    //外部系统，两融查询用户极速条件单最大个数
        /// <summary>
        /// Opens S11. Besides the six single-step slots it has a combined add-and-run slot with its
        /// own type, then a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S11_AddPosMan cbRspSK_S11_AddPosMan;                     //外部系统，添加持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S11_UptPosMan cbRspSK_S11_UptPosMan;                     //外部系统，修改持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S11_RunPosMan cbRspSK_S11_RunPosMan;                     //外部系统，运行持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S11_StopPosMan cbRspSK_S11_StopPosMan;                    //外部系统，停止持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S11_DelPosMan cbRspSK_S11_DelPosMan;                     //外部系统，删除持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S11_QryPosMan cbRspSK_S11_QryPosMan;                     //外部系统，查询持仓管理 异步API回调函数
        /// <summary>
        /// Separate from the add slot and the run slot; assigning those two does not cover this
        /// one.
        /// </summary>
        public ApexStServerDef.RspSK_S11_AddAndRunPosMan cbRspSK_S11_AddAndRunPosMan;     //外部系统，增删改查之运行持仓管理 异步API回调
        /// <summary>
        /// Status slot closing S11.
        /// </summary>
        public ApexStServerDef.RtnSK_S11_RTNPosManStatus cbRtnSK_S11_RTNPosManStatus;     //运行状态回报

        /// <summary>
        /// S12 repeats the S11 order with S12 types.
        /// </summary>
        public ApexStServerDef.RspSK_S12_AddPosMan cbRspSK_S12_AddPosMan;                     //外部系统，添加持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_UptPosMan cbRspSK_S12_UptPosMan;                     //外部系统，修改持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_RunPosMan cbRspSK_S12_RunPosMan;                     //外部系统，运行持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_StopPosMan cbRspSK_S12_StopPosMan;                    //外部系统，停止持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_DelPosMan cbRspSK_S12_DelPosMan;                     //外部系统，删除持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_QryPosMan cbRspSK_S12_QryPosMan;                     //外部系统，查询持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S12_AddAndRunPosMan cbRspSK_S12_AddAndRunPosMan;     //外部系统，增删改查之运行持仓管理 异步API回调
        public ApexStServerDef.RtnSK_S12_RTNPosManStatus cbRtnSK_S12_RTNPosManStatus;     //运行状态回报

        /// <summary>
        /// Opens S13. Each algorithm set here adds an end slot after stop, distinct from stop,
        /// before its status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddTWAPOrder cbRspSK_S13_AddTWAPOrder;                     //外部系统，特殊合约，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_UptTWAPOrder cbRspSK_S13_UptTWAPOrder;                     //外部系统，特殊合约，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_DelTWAPOrder cbRspSK_S13_DelTWAPOrder;                     //外部系统，特殊合约，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_QryTWAPOrder cbRspSK_S13_QryTWAPOrder;                     //外部系统，特殊合约，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_RunTWAPOrder cbRspSK_S13_RunTWAPOrder;                     //外部系统，特殊合约，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_StopTWAPOrder cbRspSK_S13_StopTWAPOrder;                    //外部系统，特殊合约，停止TWAP指令 异步API回调函数
        /// <summary>
        /// The end slot is separate from the stop slot above and has its own type.
        /// </summary>
        public ApexStServerDef.RspSK_S13_EndTWAPOrder cbRspSK_S13_EndTWAPOrder;                    //外部系统，特殊合约，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S13_RTNTWAPOrderStatus cbRtnSK_S13_RTNTWAPOrderStatus; //外部系统，特殊合约，TWAP私有状态返回回调函数

        /// <summary>
        /// VWAP set for S13 in the same seven-step order with a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddVWAPOrder cbRspSK_S13_AddVWAPOrder;                     //外部系统，特殊合约，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_UptVWAPOrder cbRspSK_S13_UptVWAPOrder;                     //外部系统，特殊合约，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_DelVWAPOrder cbRspSK_S13_DelVWAPOrder;                     //外部系统，特殊合约，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_QryVWAPOrder cbRspSK_S13_QryVWAPOrder;                     //外部系统，特殊合约，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_RunVWAPOrder cbRspSK_S13_RunVWAPOrder;                     //外部系统，特殊合约，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_StopVWAPOrder cbRspSK_S13_StopVWAPOrder;                    //外部系统，特殊合约，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_EndVWAPOrder cbRspSK_S13_EndVWAPOrder;                    //外部系统，特殊合约，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S13_RTNVWAPOrderStatus cbRtnSK_S13_RTNVWAPOrderStatus; //外部系统，特殊合约，VWAP私有状态返回回调函数

        /// <summary>
        /// ICE set for S13 in the same seven-step order.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddICEOrder cbRspSK_S13_AddICEOrder;                       //外部系统，特殊合约，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_UptICEOrder cbRspSK_S13_UptICEOrder;                       //外部系统，特殊合约，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_DelICEOrder cbRspSK_S13_DelICEOrder;                       //外部系统，特殊合约，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_QryICEOrder cbRspSK_S13_QryICEOrder;                       //外部系统，特殊合约，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_RunICEOrder cbRspSK_S13_RunICEOrder;                       //外部系统，特殊合约，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_StopICEOrder cbRspSK_S13_StopICEOrder;                      //外部系统，特殊合约，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_EndICEOrder cbRspSK_S13_EndICEOrder;                      //外部系统，特殊合约，终止ICE指令 异步API回调函数
        public ApexStServerDef.RtnSK_S13_RTNICEOrderStatus cbRtnSK_S13_RTNICEOrderStatus;       //外部系统，特殊合约，ICE私有状态返回回调函数

        /// <summary>
        /// TPOV set for S13 in the same seven-step order.
        /// </summary>
        public ApexStServerDef.RspSK_S13_AddTPOVOrder cbRspSK_S13_AddTPOVOrder;                     //外部系统，特殊合约，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_UptTPOVOrder cbRspSK_S13_UptTPOVOrder;                     //外部系统，特殊合约，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_DelTPOVOrder cbRspSK_S13_DelTPOVOrder;                     //外部系统，特殊合约，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_QryTPOVOrder cbRspSK_S13_QryTPOVOrder;                     //外部系统，特殊合约，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_RunTPOVOrder cbRspSK_S13_RunTPOVOrder;                     //外部系统，特殊合约，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_StopTPOVOrder cbRspSK_S13_StopTPOVOrder;                    //外部系统，特殊合约，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S13_EndTPOVOrder cbRspSK_S13_EndTPOVOrder;                    //外部系统，特殊合约，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S13_RTNTPOVOrderStatus cbRtnSK_S13_RTNTPOVOrderStatus; //外部系统，特殊合约，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S14 directly after the last S13 slot with no gap; it repeats the TWAP, VWAP, ICE
        /// and TPOV sets with S14 types.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddTWAPOrder cbRspSK_S14_AddTWAPOrder;                     //外部系统，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_UptTWAPOrder cbRspSK_S14_UptTWAPOrder;                     //外部系统，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_DelTWAPOrder cbRspSK_S14_DelTWAPOrder;                     //外部系统，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_QryTWAPOrder cbRspSK_S14_QryTWAPOrder;                     //外部系统，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_RunTWAPOrder cbRspSK_S14_RunTWAPOrder;                     //外部系统，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_StopTWAPOrder cbRspSK_S14_StopTWAPOrder;                    //外部系统，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_EndTWAPOrder cbRspSK_S14_EndTWAPOrder;                    //外部系统，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S14_RTNTWAPOrderStatus cbRtnSK_S14_RTNTWAPOrderStatus; //外部系统，TWAP私有状态返回回调函数

        public ApexStServerDef.RspSK_S14_AddVWAPOrder cbRspSK_S14_AddVWAPOrder;                     //外部系统，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_UptVWAPOrder cbRspSK_S14_UptVWAPOrder;                     //外部系统，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_DelVWAPOrder cbRspSK_S14_DelVWAPOrder;                     //外部系统，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_QryVWAPOrder cbRspSK_S14_QryVWAPOrder;                     //外部系统，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_RunVWAPOrder cbRspSK_S14_RunVWAPOrder;                     //外部系统，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_StopVWAPOrder cbRspSK_S14_StopVWAPOrder;                    //外部系统，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_EndVWAPOrder cbRspSK_S14_EndVWAPOrder;                    //外部系统，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S14_RTNVWAPOrderStatus cbRtnSK_S14_RTNVWAPOrderStatus; //外部系统，VWAP私有状态返回回调函数

        /// <summary>
        /// ICE set for S14.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddICEOrder cbRspSK_S14_AddICEOrder;                       //外部系统，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_UptICEOrder cbRspSK_S14_UptICEOrder;                       //外部系统，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_DelICEOrder cbRspSK_S14_DelICEOrder;                       //外部系统，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_QryICEOrder cbRspSK_S14_QryICEOrder;                       //外部系统，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_RunICEOrder cbRspSK_S14_RunICEOrder;                       //外部系统，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_StopICEOrder cbRspSK_S14_StopICEOrder;                      //外部系统，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_EndICEOrder cbRspSK_S14_EndICEOrder;                      //外部系统，终止ICE指令 异步API回调函数
        public ApexStServerDef.RtnSK_S14_RTNICEOrderStatus cbRtnSK_S14_RTNICEOrderStatus;       //外部系统，ICE私有状态返回回调函数
        /// <summary>
        /// TPOV set for S14, starting right after the ICE status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S14_AddTPOVOrder cbRspSK_S14_AddTPOVOrder;                     //外部系统，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_UptTPOVOrder cbRspSK_S14_UptTPOVOrder;                     //外部系统，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_DelTPOVOrder cbRspSK_S14_DelTPOVOrder;                     //外部系统，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_QryTPOVOrder cbRspSK_S14_QryTPOVOrder;                     //外部系统，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_RunTPOVOrder cbRspSK_S14_RunTPOVOrder;                     //外部系统，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_StopTPOVOrder cbRspSK_S14_StopTPOVOrder;                    //外部系统，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S14_EndTPOVOrder cbRspSK_S14_EndTPOVOrder;                    //外部系统，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S14_RTNTPOVOrderStatus cbRtnSK_S14_RTNTPOVOrderStatus; //外部系统，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S15 grid slots: seven single steps, a combined add-and-run slot, then a status
        /// slot.
        /// </summary>
        public ApexStServerDef.RspSK_S15_AddGridTrade cbRspSK_S15_AddGridTrade;                     //外部系统，添加网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_UptGridTrade cbRspSK_S15_UptGridTrade;                     //外部系统，修改网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_DelGridTrade cbRspSK_S15_DelGridTrade;                     //外部系统，删除网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_QryGridTrade cbRspSK_S15_QryGridTrade;                     //外部系统，查询网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_RunGridTrade cbRspSK_S15_RunGridTrade;                     //外部系统，运行网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_StopGridTrade cbRspSK_S15_StopGridTrade;                    //外部系统，停止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S15_EndGridTrade cbRspSK_S15_EndGridTrade;                    //外部系统，终止网格交易 异步API回调函数
        /// <summary>
        /// The combined slot sits between end and the status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S15_AddAndRunGridTrade cbRspSK_S15_AddAndRunGridTrade; //外部系统，增删改查之运行网格交易 异步API回调函数
        public ApexStServerDef.RtnSK_S15_RTNGridTradeStatus cbRtnSK_S15_RTNGridTradeStatus; //外部系统，网格私有状态返回回调函数
        /// <summary>
        /// S16 repeats the S15 order with S16 types.
        /// </summary>
        public ApexStServerDef.RspSK_S16_AddGridTrade cbRspSK_S16_AddGridTrade;                     //外部系统，添加网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_UptGridTrade cbRspSK_S16_UptGridTrade;                     //外部系统，修改网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_DelGridTrade cbRspSK_S16_DelGridTrade;                     //外部系统，删除网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_QryGridTrade cbRspSK_S16_QryGridTrade;                     //外部系统，查询网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_RunGridTrade cbRspSK_S16_RunGridTrade;                     //外部系统，运行网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_StopGridTrade cbRspSK_S16_StopGridTrade;                    //外部系统，停止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_EndGridTrade cbRspSK_S16_EndGridTrade;                    //外部系统，终止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S16_AddAndRunGridTrade cbRspSK_S16_AddAndRunGridTrade; //外部系统，增删改查之运行网格交易 异步API回调函数
        public ApexStServerDef.RtnSK_S16_RTNGridTradeStatus cbRtnSK_S16_RTNGridTradeStatus; //外部系统，网格私有状态返回回调函数
        /// <summary>
        /// Opens S17 with TWAP, VWAP, ICE and TPOV sets in the seven-step order, each followed by a
        /// status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddTWAPOrder cbRspSK_S17_AddTWAPOrder;                     //现货极速柜台，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_UptTWAPOrder cbRspSK_S17_UptTWAPOrder;                     //现货极速柜台，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_DelTWAPOrder cbRspSK_S17_DelTWAPOrder;                     //现货极速柜台，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_QryTWAPOrder cbRspSK_S17_QryTWAPOrder;                     //现货极速柜台，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_RunTWAPOrder cbRspSK_S17_RunTWAPOrder;                     //现货极速柜台，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_StopTWAPOrder cbRspSK_S17_StopTWAPOrder;                    //现货极速柜台，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_EndTWAPOrder cbRspSK_S17_EndTWAPOrder;                    //现货极速柜台，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S17_RTNTWAPOrderStatus cbRtnSK_S17_RTNTWAPOrderStatus; //现货极速柜台，TWAP私有状态返回回调函数
        /// <summary>
        /// VWAP set for S17.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddVWAPOrder cbRspSK_S17_AddVWAPOrder;                     //现货极速柜台，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_UptVWAPOrder cbRspSK_S17_UptVWAPOrder;                     //现货极速柜台，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_DelVWAPOrder cbRspSK_S17_DelVWAPOrder;                     //现货极速柜台，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_QryVWAPOrder cbRspSK_S17_QryVWAPOrder;                     //现货极速柜台，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_RunVWAPOrder cbRspSK_S17_RunVWAPOrder;                     //现货极速柜台，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_StopVWAPOrder cbRspSK_S17_StopVWAPOrder;                    //现货极速柜台，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_EndVWAPOrder cbRspSK_S17_EndVWAPOrder;                    //现货极速柜台，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S17_RTNVWAPOrderStatus cbRtnSK_S17_RTNVWAPOrderStatus; //现货极速柜台，VWAP私有状态返回回调函数
        /// <summary>
        /// ICE set for S17.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddICEOrder cbRspSK_S17_AddICEOrder;                       //现货极速柜台，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_UptICEOrder cbRspSK_S17_UptICEOrder;                       //现货极速柜台，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_DelICEOrder cbRspSK_S17_DelICEOrder;                       //现货极速柜台，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_QryICEOrder cbRspSK_S17_QryICEOrder;                       //现货极速柜台，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_RunICEOrder cbRspSK_S17_RunICEOrder;                       //现货极速柜台，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_StopICEOrder cbRspSK_S17_StopICEOrder;                      //现货极速柜台，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_EndICEOrder cbRspSK_S17_EndICEOrder;                      //现货极速柜台，终止ICE指令 异步API回调函数
        public ApexStServerDef.RtnSK_S17_RTNICEOrderStatus cbRtnSK_S17_RTNICEOrderStatus;       //现货极速柜台，ICE私有状态返回回调函数
        /// <summary>
        /// TPOV set for S17.
        /// </summary>
        public ApexStServerDef.RspSK_S17_AddTPOVOrder cbRspSK_S17_AddTPOVOrder;                     //现货极速柜台，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_UptTPOVOrder cbRspSK_S17_UptTPOVOrder;                     //现货极速柜台，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_DelTPOVOrder cbRspSK_S17_DelTPOVOrder;                     //现货极速柜台，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_QryTPOVOrder cbRspSK_S17_QryTPOVOrder;                     //现货极速柜台，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_RunTPOVOrder cbRspSK_S17_RunTPOVOrder;                     //现货极速柜台，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_StopTPOVOrder cbRspSK_S17_StopTPOVOrder;                    //现货极速柜台，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S17_EndTPOVOrder cbRspSK_S17_EndTPOVOrder;                    //现货极速柜台，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S17_RTNTPOVOrderStatus cbRtnSK_S17_RTNTPOVOrderStatus; //现货极速柜台，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S18 with the same four algorithm sets and order as S17 but with S18 types.
        /// </summary>
        public ApexStServerDef.RspSK_S18_AddTWAPOrder cbRspSK_S18_AddTWAPOrder;                     //外部系统，两融标的，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_UptTWAPOrder cbRspSK_S18_UptTWAPOrder;                     //外部系统，两融标的，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_DelTWAPOrder cbRspSK_S18_DelTWAPOrder;                     //外部系统，两融标的，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_QryTWAPOrder cbRspSK_S18_QryTWAPOrder;                     //外部系统，两融标的，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_RunTWAPOrder cbRspSK_S18_RunTWAPOrder;                     //外部系统，两融标的，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_StopTWAPOrder cbRspSK_S18_StopTWAPOrder;                    //外部系统，两融标的，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_EndTWAPOrder cbRspSK_S18_EndTWAPOrder;                    //外部系统，两融标的，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S18_RTNTWAPOrderStatus cbRtnSK_S18_RTNTWAPOrderStatus; //外部系统，两融标的，TWAP私有状态返回回调函数
        public ApexStServerDef.RspSK_S18_AddVWAPOrder cbRspSK_S18_AddVWAPOrder;                     //外部系统，两融标的，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_UptVWAPOrder cbRspSK_S18_UptVWAPOrder;                     //外部系统，两融标的，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_DelVWAPOrder cbRspSK_S18_DelVWAPOrder;                     //外部系统，两融标的，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_QryVWAPOrder cbRspSK_S18_QryVWAPOrder;                     //外部系统，两融标的，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_RunVWAPOrder cbRspSK_S18_RunVWAPOrder;                     //外部系统，两融标的，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_StopVWAPOrder cbRspSK_S18_StopVWAPOrder;                    //外部系统，两融标的，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_EndVWAPOrder cbRspSK_S18_EndVWAPOrder;                    //外部系统，两融标的，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_S18_RTNVWAPOrderStatus cbRtnSK_S18_RTNVWAPOrderStatus; //外部系统，两融标的，VWAP私有状态返回回调函数
        public ApexStServerDef.RspSK_S18_AddICEOrder cbRspSK_S18_AddICEOrder;                       //外部系统，两融标的，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_UptICEOrder cbRspSK_S18_UptICEOrder;                       //外部系统，两融标的，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_DelICEOrder cbRspSK_S18_DelICEOrder;                       //外部系统，两融标的，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_QryICEOrder cbRspSK_S18_QryICEOrder;                       //外部系统，两融标的，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_RunICEOrder cbRspSK_S18_RunICEOrder;                       //外部系统，两融标的，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_StopICEOrder cbRspSK_S18_StopICEOrder;                      //外部系统，两融标的，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_EndICEOrder cbRspSK_S18_EndICEOrder;                      //外部系统，两融标的，终止ICE指令 异步API回调函数
        public ApexStServerDef.RtnSK_S18_RTNICEOrderStatus cbRtnSK_S18_RTNICEOrderStatus;       //外部系统，两融标的，ICE私有状态返回回调函数
        public ApexStServerDef.RspSK_S18_AddTPOVOrder cbRspSK_S18_AddTPOVOrder;                     //外部系统，两融标的，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_UptTPOVOrder cbRspSK_S18_UptTPOVOrder;                     //外部系统，两融标的，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_DelTPOVOrder cbRspSK_S18_DelTPOVOrder;                     //外部系统，两融标的，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_QryTPOVOrder cbRspSK_S18_QryTPOVOrder;                     //外部系统，两融标的，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_RunTPOVOrder cbRspSK_S18_RunTPOVOrder;                     //外部系统，两融标的，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_StopTPOVOrder cbRspSK_S18_StopTPOVOrder;                    //外部系统，两融标的，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S18_EndTPOVOrder cbRspSK_S18_EndTPOVOrder;                    //外部系统，两融标的，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RtnSK_S18_RTNTPOVOrderStatus cbRtnSK_S18_RTNTPOVOrderStatus; //外部系统，两融标的，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S19 grid slots in the S15 order with S19 types.
        /// </summary>
        public ApexStServerDef.RspSK_S19_AddGridTrade cbRspSK_S19_AddGridTrade;                     //外部系统，两融标的，添加网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_UptGridTrade cbRspSK_S19_UptGridTrade;                     //外部系统，两融标的，修改网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_DelGridTrade cbRspSK_S19_DelGridTrade;                     //外部系统，两融标的，删除网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_QryGridTrade cbRspSK_S19_QryGridTrade;                     //外部系统，两融标的，查询网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_RunGridTrade cbRspSK_S19_RunGridTrade;                     //外部系统，两融标的，运行网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_StopGridTrade cbRspSK_S19_StopGridTrade;                    //外部系统，两融标的，停止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_EndGridTrade cbRspSK_S19_EndGridTrade;                    //外部系统，两融标的，终止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S19_AddAndRunGridTrade cbRspSK_S19_AddAndRunGridTrade; //外部系统，两融标的，增删改查之运行网格交易 异步API回调函数
        public ApexStServerDef.RtnSK_S19_RTNGridTradeStatus cbRtnSK_S19_RTNGridTradeStatus; //外部系统，两融标的，网格私有状态返回回调函数
        /// <summary>
        /// Opens S20 grid slots, the same order again with S20 types.
        /// </summary>
        public ApexStServerDef.RspSK_S20_AddGridTrade cbRspSK_S20_AddGridTrade;                     //现货极速柜台，添加网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_UptGridTrade cbRspSK_S20_UptGridTrade;                     //现货极速柜台，修改网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_DelGridTrade cbRspSK_S20_DelGridTrade;                     //现货极速柜台，删除网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_QryGridTrade cbRspSK_S20_QryGridTrade;                     //现货极速柜台，查询网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_RunGridTrade cbRspSK_S20_RunGridTrade;                     //现货极速柜台，运行网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_StopGridTrade cbRspSK_S20_StopGridTrade;                    //现货极速柜台，停止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_EndGridTrade cbRspSK_S20_EndGridTrade;                    //现货极速柜台，终止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_S20_AddAndRunGridTrade cbRspSK_S20_AddAndRunGridTrade; //现货极速柜台，增删改查之运行网格交易 异步API回调函数
        public ApexStServerDef.RtnSK_S20_RTNGridTradeStatus cbRtnSK_S20_RTNGridTradeStatus; //现货极速柜台，网格私有状态返回回调函数
        /// <summary>
        /// Opens S21. This block has add, update, delete, query, run and end but no stop slot, then
        /// add-and-run and a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S21_AddAutoDebt cbRspSK_S21_AddAutoDebt;                       //外部系统，添加归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_UptAutoDebt cbRspSK_S21_UptAutoDebt;                       //外部系统，修改归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_DelAutoDebt cbRspSK_S21_DelAutoDebt;                       //外部系统，删除归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_QryAutoDebt cbRspSK_S21_QryAutoDebt;                       //外部系统，查询归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_RunAutoDebt cbRspSK_S21_RunAutoDebt;                       //外部系统，运行归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_EndAutoDebt cbRspSK_S21_EndAutoDebt;                       //外部系统，终止归集负债 异步API回调
        public ApexStServerDef.RspSK_S21_AddAndRunAutoDebt cbRspSK_S21_AddAndRunAutoDebt;   //外部系统，增删改查之运行归集负债 异步API回调
        public ApexStServerDef.RtnSK_S21_RTNAutoDebtStatus cbRtnSK_S21_RTNAutoDebtStatus;   //外部系统，归集负债私有状态返回回调
        /// <summary>
        /// Opens S22. Each algorithm set here has eight action slots, the seven steps plus an
        /// add-and-run slot, before its status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddTWAPOrder cbRspSK_S22_AddTWAPOrder;                     //外部系统，篮子，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_UptTWAPOrder cbRspSK_S22_UptTWAPOrder;                     //外部系统，篮子，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_DelTWAPOrder cbRspSK_S22_DelTWAPOrder;                     //外部系统，篮子，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_QryTWAPOrder cbRspSK_S22_QryTWAPOrder;                     //外部系统，篮子，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_RunTWAPOrder cbRspSK_S22_RunTWAPOrder;                     //外部系统，篮子，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_StopTWAPOrder cbRspSK_S22_StopTWAPOrder;                    //外部系统，篮子，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_EndTWAPOrder cbRspSK_S22_EndTWAPOrder;                    //外部系统，篮子，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_AddAndRunTWAPOrder cbRspSK_S22_AddAndRunTWAPOrder;//外部系统，篮子，增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S22_RTNTWAPOrderStatus cbRtnSK_S22_RTNTWAPOrderStatus; //外部系统，篮子，TWAP私有状态返回回调函数
        /// <summary>
        /// VWAP set for S22, with add-and-run before its status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddVWAPOrder cbRspSK_S22_AddVWAPOrder;                     //外部系统，篮子，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_UptVWAPOrder cbRspSK_S22_UptVWAPOrder;                     //外部系统，篮子，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_DelVWAPOrder cbRspSK_S22_DelVWAPOrder;                     //外部系统，篮子，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_QryVWAPOrder cbRspSK_S22_QryVWAPOrder;                     //外部系统，篮子，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_RunVWAPOrder cbRspSK_S22_RunVWAPOrder;                     //外部系统，篮子，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_StopVWAPOrder cbRspSK_S22_StopVWAPOrder;                    //外部系统，篮子，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_EndVWAPOrder cbRspSK_S22_EndVWAPOrder;                    //外部系统，篮子，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_AddAndRunVWAPOrder cbRspSK_S22_AddAndRunVWAPOrder;//外部系统，篮子，增删改查之运行VWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S22_RTNVWAPOrderStatus cbRtnSK_S22_RTNVWAPOrderStatus; //外部系统，篮子，VWAP私有状态返回回调函数
        /// <summary>
        /// ICE set for S22.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddICEOrder cbRspSK_S22_AddICEOrder;                       //外部系统，篮子，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_UptICEOrder cbRspSK_S22_UptICEOrder;                       //外部系统，篮子，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_DelICEOrder cbRspSK_S22_DelICEOrder;                       //外部系统，篮子，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_QryICEOrder cbRspSK_S22_QryICEOrder;                       //外部系统，篮子，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_RunICEOrder cbRspSK_S22_RunICEOrder;                       //外部系统，篮子，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_StopICEOrder cbRspSK_S22_StopICEOrder;                      //外部系统，篮子，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_EndICEOrder cbRspSK_S22_EndICEOrder;                      //外部系统，篮子，终止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_AddAndRunICEOrder cbRspSK_S22_AddAndRunICEOrder;//外部系统，篮子，增删改查之运行ICE指令 异步API回调
        public ApexStServerDef.RtnSK_S22_RTNICEOrderStatus cbRtnSK_S22_RTNICEOrderStatus;   //外部系统，篮子，ICE私有状态返回回调函数
        /// <summary>
        /// TPOV set for S22.
        /// </summary>
        public ApexStServerDef.RspSK_S22_AddTPOVOrder cbRspSK_S22_AddTPOVOrder;                     //外部系统，篮子，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_UptTPOVOrder cbRspSK_S22_UptTPOVOrder;                     //外部系统，篮子，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_DelTPOVOrder cbRspSK_S22_DelTPOVOrder;                     //外部系统，篮子，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_QryTPOVOrder cbRspSK_S22_QryTPOVOrder;                     //外部系统，篮子，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_RunTPOVOrder cbRspSK_S22_RunTPOVOrder;                     //外部系统，篮子，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_StopTPOVOrder cbRspSK_S22_StopTPOVOrder;                    //外部系统，篮子，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_EndTPOVOrder cbRspSK_S22_EndTPOVOrder;                    //外部系统，篮子，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S22_AddAndRunTPOVOrder cbRspSK_S22_AddAndRunTPOVOrder;//外部系统，篮子，增删改查之运行TPOV指令 异步API回调
        public ApexStServerDef.RtnSK_S22_RTNTPOVOrderStatus cbRtnSK_S22_RTNTPOVOrderStatus; //外部系统，篮子，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S23 with the same four eight-slot sets as S22 but with S23 types.
        /// </summary>
        public ApexStServerDef.RspSK_S23_AddTWAPOrder cbRspSK_S23_AddTWAPOrder;                     //外部系统，两融标的，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_UptTWAPOrder cbRspSK_S23_UptTWAPOrder;                     //外部系统，两融标的，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_DelTWAPOrder cbRspSK_S23_DelTWAPOrder;                     //外部系统，两融标的，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_QryTWAPOrder cbRspSK_S23_QryTWAPOrder;                     //外部系统，两融标的，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_RunTWAPOrder cbRspSK_S23_RunTWAPOrder;                     //外部系统，两融标的，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_StopTWAPOrder cbRspSK_S23_StopTWAPOrder;                    //外部系统，两融标的，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_EndTWAPOrder cbRspSK_S23_EndTWAPOrder;                    //外部系统，两融标的，终止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_AddAndRunTWAPOrder cbRspSK_S23_AddAndRunTWAPOrder;//外部系统，两融标的，增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S23_RTNTWAPOrderStatus cbRtnSK_S23_RTNTWAPOrderStatus; //外部系统，两融标的，TWAP私有状态返回回调函数
        public ApexStServerDef.RspSK_S23_AddVWAPOrder cbRspSK_S23_AddVWAPOrder;                     //外部系统，两融标的，添加VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_UptVWAPOrder cbRspSK_S23_UptVWAPOrder;                     //外部系统，两融标的，修改VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_DelVWAPOrder cbRspSK_S23_DelVWAPOrder;                     //外部系统，两融标的，删除VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_QryVWAPOrder cbRspSK_S23_QryVWAPOrder;                     //外部系统，两融标的，查询VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_RunVWAPOrder cbRspSK_S23_RunVWAPOrder;                     //外部系统，两融标的，运行VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_StopVWAPOrder cbRspSK_S23_StopVWAPOrder;                    //外部系统，两融标的，停止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_EndVWAPOrder cbRspSK_S23_EndVWAPOrder;                    //外部系统，两融标的，终止VWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_AddAndRunVWAPOrder cbRspSK_S23_AddAndRunVWAPOrder;//外部系统，两融标的，增删改查之运行VWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S23_RTNVWAPOrderStatus cbRtnSK_S23_RTNVWAPOrderStatus; //外部系统，两融标的，VWAP私有状态返回回调函数
        public ApexStServerDef.RspSK_S23_AddICEOrder cbRspSK_S23_AddICEOrder;                       //外部系统，两融标的，添加ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_UptICEOrder cbRspSK_S23_UptICEOrder;                       //外部系统，两融标的，修改ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_DelICEOrder cbRspSK_S23_DelICEOrder;                       //外部系统，两融标的，删除ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_QryICEOrder cbRspSK_S23_QryICEOrder;                       //外部系统，两融标的，查询ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_RunICEOrder cbRspSK_S23_RunICEOrder;                       //外部系统，两融标的，运行ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_StopICEOrder cbRspSK_S23_StopICEOrder;                      //外部系统，两融标的，停止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_EndICEOrder cbRspSK_S23_EndICEOrder;                      //外部系统，两融标的，终止ICE指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_AddAndRunICEOrder cbRspSK_S23_AddAndRunICEOrder;//外部系统，两融标的，增删改查之运行ICE指令 异步API回调
        public ApexStServerDef.RtnSK_S23_RTNICEOrderStatus cbRtnSK_S23_RTNICEOrderStatus;   //外部系统，两融标的，ICE私有状态返回回调函数
        public ApexStServerDef.RspSK_S23_AddTPOVOrder cbRspSK_S23_AddTPOVOrder;                     //外部系统，两融标的，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_UptTPOVOrder cbRspSK_S23_UptTPOVOrder;                     //外部系统，两融标的，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_DelTPOVOrder cbRspSK_S23_DelTPOVOrder;                     //外部系统，两融标的，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_QryTPOVOrder cbRspSK_S23_QryTPOVOrder;                     //外部系统，两融标的，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_RunTPOVOrder cbRspSK_S23_RunTPOVOrder;                     //外部系统，两融标的，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_StopTPOVOrder cbRspSK_S23_StopTPOVOrder;                    //外部系统，两融标的，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_EndTPOVOrder cbRspSK_S23_EndTPOVOrder;                    //外部系统，两融标的，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_S23_AddAndRunTPOVOrder cbRspSK_S23_AddAndRunTPOVOrder;//外部系统，两融标的，增删改查之运行TPOV指令 异步API回调
        public ApexStServerDef.RtnSK_S23_RTNTPOVOrderStatus cbRtnSK_S23_RTNTPOVOrderStatus; //外部系统，两融标的，TPOV私有状态返回回调函数
        /// <summary>
        /// Opens S24, which holds only a TWAP set: seven steps, add-and-run and a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S24_AddTWAPOrder cbRspSK_S24_AddTWAPOrder;             //外部系统，两融柜台，添加TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_UptTWAPOrder cbRspSK_S24_UptTWAPOrder;             //外部系统，两融柜台，修改TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_DelTWAPOrder cbRspSK_S24_DelTWAPOrder;             //外部系统，两融柜台，删除TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_QryTWAPOrder cbRspSK_S24_QryTWAPOrder;             //外部系统，两融柜台，查询TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_RunTWAPOrder cbRspSK_S24_RunTWAPOrder;             //外部系统，两融柜台，运行TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_StopTWAPOrder cbRspSK_S24_StopTWAPOrder;           //外部系统，两融柜台，停止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_EndTWAPOrder cbRspSK_S24_EndTWAPOrder;             //外部系统，两融柜台，终止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S24_AddAndRunTWAPOrder cbRspSK_S24_AddAndRunTWAPOrder; //外部系统，两融柜台，增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S24_RTNTWAPOrderStatus cbRtnSK_S24_RTNTWAPOrderStatus; //外部系统，两融柜台，TWAP私有状态返回回调函数
        /// <summary>
        /// S25 repeats the S24 order with S25 types.
        /// </summary>
        public ApexStServerDef.RspSK_S25_AddTWAPOrder cbRspSK_S25_AddTWAPOrder;             //外部系统，两融标的，添加TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_UptTWAPOrder cbRspSK_S25_UptTWAPOrder;             //外部系统，两融标的，修改TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_DelTWAPOrder cbRspSK_S25_DelTWAPOrder;             //外部系统，两融标的，删除TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_QryTWAPOrder cbRspSK_S25_QryTWAPOrder;             //外部系统，两融标的，查询TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_RunTWAPOrder cbRspSK_S25_RunTWAPOrder;             //外部系统，两融标的，运行TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_StopTWAPOrder cbRspSK_S25_StopTWAPOrder;           //外部系统，两融标的，停止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_EndTWAPOrder cbRspSK_S25_EndTWAPOrder;             //外部系统，两融标的，终止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S25_AddAndRunTWAPOrder cbRspSK_S25_AddAndRunTWAPOrder; //外部系统，两融标的，增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S25_RTNTWAPOrderStatus cbRtnSK_S25_RTNTWAPOrderStatus; //外部系统，两融标的，TWAP私有状态返回回调函数

        /// <summary>
        /// Opens S26 with the position-management order of S11: six single steps, add-and-run,
        /// status.
        /// </summary>
        public ApexStServerDef.RspSK_S26_AddPosMan cbRspSK_S26_AddPosMan;                   //外部系统，添加持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_UptPosMan cbRspSK_S26_UptPosMan;                   //外部系统，修改持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_RunPosMan cbRspSK_S26_RunPosMan;                   //外部系统，运行持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_StopPosMan cbRspSK_S26_StopPosMan;                 //外部系统，停止持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_DelPosMan cbRspSK_S26_DelPosMan;                   //外部系统，删除持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_QryPosMan cbRspSK_S26_QryPosMan;                   //外部系统，查询持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S26_AddAndRunPosMan cbRspSK_S26_AddAndRunPosMan; //外部系统，增删改查运行持仓管理 异步API回调
        public ApexStServerDef.RtnSK_S26_RTNPosManStatus cbRtnSK_S26_RTNPosManStatus;   //运行状态回报

        /// <summary>
        /// S27 repeats that order with S27 types.
        /// </summary>
        public ApexStServerDef.RspSK_S27_AddPosMan cbRspSK_S27_AddPosMan;                   //外部系统，添加持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_UptPosMan cbRspSK_S27_UptPosMan;                   //外部系统，修改持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_RunPosMan cbRspSK_S27_RunPosMan;                   //外部系统，运行持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_StopPosMan cbRspSK_S27_StopPosMan;                 //外部系统，停止持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_DelPosMan cbRspSK_S27_DelPosMan;                   //外部系统，删除持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_QryPosMan cbRspSK_S27_QryPosMan;                   //外部系统，查询持仓管理 异步API回调函数
        public ApexStServerDef.RspSK_S27_AddAndRunPosMan cbRspSK_S27_AddAndRunPosMan; //外部系统，增删改查运行持仓管理 异步API回调
        public ApexStServerDef.RtnSK_S27_RTNPosManStatus cbRtnSK_S27_RTNPosManStatus;   //运行状态回报

        /// <summary>
        /// Opens S28 in the S21 order, again with no stop slot.
        /// </summary>
        public ApexStServerDef.RspSK_S28_AddAutoDebt cbRspSK_S28_AddAutoDebt;                     //外部系统，添加归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_UptAutoDebt cbRspSK_S28_UptAutoDebt;                     //外部系统，修改归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_DelAutoDebt cbRspSK_S28_DelAutoDebt;                     //外部系统，删除归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_QryAutoDebt cbRspSK_S28_QryAutoDebt;                     //外部系统，查询归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_RunAutoDebt cbRspSK_S28_RunAutoDebt;                     //外部系统，运行归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_EndAutoDebt cbRspSK_S28_EndAutoDebt;                     //外部系统，终止归集负债 异步API回调
        public ApexStServerDef.RspSK_S28_AddAndRunAutoDebt cbRspSK_S28_AddAndRunAutoDebt; //外部系统，增删改查运行归集负债 异步API回调
        public ApexStServerDef.RtnSK_S28_RTNAutoDebtStatus cbRtnSK_S28_RTNAutoDebtStatus; //外部系统，归集负债私有状态返回回调

        /// <summary>
        /// S29 repeats the S28 order with S29 types.
        /// </summary>
        public ApexStServerDef.RspSK_S29_AddAutoDebt cbRspSK_S29_AddAutoDebt;                     //外部系统，添加归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_UptAutoDebt cbRspSK_S29_UptAutoDebt;                     //外部系统，修改归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_DelAutoDebt cbRspSK_S29_DelAutoDebt;                     //外部系统，删除归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_QryAutoDebt cbRspSK_S29_QryAutoDebt;                     //外部系统，查询归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_RunAutoDebt cbRspSK_S29_RunAutoDebt;                     //外部系统，运行归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_EndAutoDebt cbRspSK_S29_EndAutoDebt;                     //外部系统，终止归集负债 异步API回调
        public ApexStServerDef.RspSK_S29_AddAndRunAutoDebt cbRspSK_S29_AddAndRunAutoDebt; //外部系统，增删改查运行归集负债 异步API回调
        public ApexStServerDef.RtnSK_S29_RTNAutoDebtStatus cbRtnSK_S29_RTNAutoDebtStatus; //外部系统，归集负债私有状态返回回调

        /// <summary>
        /// Opens S30 with a TWAP set of eight action slots and a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_S30_AddTWAPOrder cbRspSK_S30_AddTWAPOrder;             //外部系统，c,添加TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_UptTWAPOrder cbRspSK_S30_UptTWAPOrder;             //外部系统，c,修改TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_DelTWAPOrder cbRspSK_S30_DelTWAPOrder;             //外部系统，c,删除TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_QryTWAPOrder cbRspSK_S30_QryTWAPOrder;             //外部系统，c,查询TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_RunTWAPOrder cbRspSK_S30_RunTWAPOrder;             //外部系统，c,运行TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_StopTWAPOrder cbRspSK_S30_StopTWAPOrder;           //外部系统，c,停止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_EndTWAPOrder cbRspSK_S30_EndTWAPOrder;             //外部系统，c,终止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_AddAndRunTWAPOrder cbRspSK_S30_AddAndRunTWAPOrder; //外部系统，c,增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S30_RTNTWAPOrderStatus cbRtnSK_S30_RTNTWAPOrderStatus; //外部系统，c,TWAP私有状态返回回调函数

        /// <summary>
        /// VWAP set for S30 in the same order.
        /// </summary>
        public ApexStServerDef.RspSK_S30_AddVWAPOrder cbRspSK_S30_AddVWAPOrder;             //外部系统，c,添加VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_UptVWAPOrder cbRspSK_S30_UptVWAPOrder;             //外部系统，c,修改VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_DelVWAPOrder cbRspSK_S30_DelVWAPOrder;             //外部系统，c,删除VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_QryVWAPOrder cbRspSK_S30_QryVWAPOrder;             //外部系统，c,查询VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_RunVWAPOrder cbRspSK_S30_RunVWAPOrder;             //外部系统，c,运行VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_StopVWAPOrder cbRspSK_S30_StopVWAPOrder;           //外部系统，c,停止VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_EndVWAPOrder cbRspSK_S30_EndVWAPOrder;             //外部系统，c,终止VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S30_AddAndRunVWAPOrder cbRspSK_S30_AddAndRunVWAPOrder; //外部系统，c,增删改查之运行VWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S30_RTNVWAPOrderStatus cbRtnSK_S30_RTNVWAPOrderStatus; //外部系统，c,VWAP私有状态返回回调函数

        /// <summary>
        /// S31 repeats the S30 TWAP and VWAP sets with S31 types; the VWAP set follows the TWAP
        /// status slot with no gap.
        /// </summary>
        public ApexStServerDef.RspSK_S31_AddTWAPOrder cbRspSK_S31_AddTWAPOrder;             //外部系统，c,添加TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_UptTWAPOrder cbRspSK_S31_UptTWAPOrder;             //外部系统，c,修改TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_DelTWAPOrder cbRspSK_S31_DelTWAPOrder;             //外部系统，c,删除TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_QryTWAPOrder cbRspSK_S31_QryTWAPOrder;             //外部系统，c,查询TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_RunTWAPOrder cbRspSK_S31_RunTWAPOrder;             //外部系统，c,运行TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_StopTWAPOrder cbRspSK_S31_StopTWAPOrder;           //外部系统，c,停止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_EndTWAPOrder cbRspSK_S31_EndTWAPOrder;             //外部系统，c,终止TWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_AddAndRunTWAPOrder cbRspSK_S31_AddAndRunTWAPOrder; //外部系统，c,增删改查之运行TWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S31_RTNTWAPOrderStatus cbRtnSK_S31_RTNTWAPOrderStatus; //外部系统，c,TWAP私有状态返回回调函数
        public ApexStServerDef.RspSK_S31_AddVWAPOrder cbRspSK_S31_AddVWAPOrder;             //外部系统，c,添加VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_UptVWAPOrder cbRspSK_S31_UptVWAPOrder;             //外部系统，c,修改VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_DelVWAPOrder cbRspSK_S31_DelVWAPOrder;             //外部系统，c,删除VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_QryVWAPOrder cbRspSK_S31_QryVWAPOrder;             //外部系统，c,查询VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_RunVWAPOrder cbRspSK_S31_RunVWAPOrder;             //外部系统，c,运行VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_StopVWAPOrder cbRspSK_S31_StopVWAPOrder;           //外部系统，c,停止VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_EndVWAPOrder cbRspSK_S31_EndVWAPOrder;             //外部系统，c,终止VWAP指令 异步API回调函数    
        public ApexStServerDef.RspSK_S31_AddAndRunVWAPOrder cbRspSK_S31_AddAndRunVWAPOrder; //外部系统，c,增删改查之运行VWAP指令 异步API回调
        public ApexStServerDef.RtnSK_S31_RTNVWAPOrderStatus cbRtnSK_S31_RTNVWAPOrderStatus; //外部系统，c,VWAP私有状态返回回调函数

        /// <summary>
        /// Opens S32 condition-order slots in the S09 order. Here the limit fields carry the full
        /// names of their types, unlike S09.
        /// </summary>
        public ApexStServerDef.RspSK_S32_AddCondOrder cbRspSK_S32_AddCondOrder;                 //外部系统，c,添加条件单 异步API回调函数
        public ApexStServerDef.RspSK_S32_UptCondOrder cbRspSK_S32_UptCondOrder;                 //外部系统，c,修改条件单 异步API回调函数
        public ApexStServerDef.RspSK_S32_CancelCondOrder cbRspSK_S32_CancelCondOrder;           //外部系统，c,撤销条件单 异步API回调函数
        public ApexStServerDef.RspSK_S32_DelCondOrder cbRspSK_S32_DelCondOrder;                 //外部系统，c,删除条件单 异步API回调函数
        public ApexStServerDef.RspSK_S32_QryCondOrder cbRspSK_S32_QryCondOrder;                 //外部系统，c,查询条件单 异步API回调函数
        public ApexStServerDef.RtnSK_S32_RTNCondOrderStatus cbRtnSK_S32_RTNCondOrderStatus;     //外部系统，c,返回条件单状态
        public ApexStServerDef.RspSK_S32_QryStockCondOrderLimit cbRspSK_S32_QryStockCondOrderLimit;    //外部系统，c,查询用户普通条件单最大个数
        public ApexStServerDef.RspSK_S32_QryStockRapidCondOrderLimit cbRspSK_S32_QryStockRapidCondOrderLimit;    //外部系统，c,查询用户极速条件单最大个数

        /// <summary>
        /// S33 keeps the S32 order, with cancel after update, unlike S10.
        /// </summary>
        public ApexStServerDef.RspSK_S33_AddCondOrder cbRspSK_S33_AddCondOrder;                 //外部系统，c,添加条件单 异步API回调函数
        public ApexStServerDef.RspSK_S33_UptCondOrder cbRspSK_S33_UptCondOrder;                 //外部系统，c,修改条件单 异步API回调函数
        public ApexStServerDef.RspSK_S33_CancelCondOrder cbRspSK_S33_CancelCondOrder;           //外部系统，c,撤销条件单 异步API回调函数
        public ApexStServerDef.RspSK_S33_DelCondOrder cbRspSK_S33_DelCondOrder;                 //外部系统，c,删除条件单 异步API回调函数
        public ApexStServerDef.RspSK_S33_QryCondOrder cbRspSK_S33_QryCondOrder;                 //外部系统，c,查询条件单 异步API回调函数
        public ApexStServerDef.RtnSK_S33_RTNCondOrderStatus cbRtnSK_S33_RTNCondOrderStatus;     //外部系统，c,返回条件单状态
        public ApexStServerDef.RspSK_S33_QryMarginCondOrderLimit cbRspSK_S33_QryMarginCondOrderLimit;    //外部系统，c,查询用户普通条件单最大个数
        public ApexStServerDef.RspSK_S33_QryMarginRapidCondOrderLimit cbRspSK_S33_QryMarginRapidCondOrderLimit;    //外部系统，c,查询用户极速条件单最大个数

        /// <summary>
        /// Four command slots in the order add, update, delete, query.
        /// </summary>
        public ApexStServerDef.RspSK_ACCT_AddCommand cbRspSK_ACCT_AddCommand;               //外部系统，命令集 异步API回调函数
        public ApexStServerDef.RspSK_ACCT_UptCommand cbRspSK_ACCT_UptCommand;               //外部系统，命令集 异步API回调函数
        public ApexStServerDef.RspSK_ACCT_DelCommand cbRspSK_ACCT_DelCommand;               //外部系统，命令集 异步API回调函数
        public ApexStServerDef.RspSK_ACCT_QryCommand cbRspSK_ACCT_QryCommand;               //外部系统，命令集 异步API回调函数

        /// <summary>
        /// Single login slot placed between the command block and the push slot below.
        /// </summary>
        public ApexStServerDef.RspSK_LogSysLogin cbRspSK_LogSysLogin; //外部系统， 内网系统登录回调

        /// <summary>
        /// A single push slot whose position fixes the offsets of the message slots after it.
        /// </summary>
        public ApexStServerDef.RtnSK_ETFIOPV cbRtnSK_ETFIOPV;       //ETF IOPV返回

        /// <summary>
        /// Four message slots in the order add, update, delete, query.
        /// </summary>
        public ApexStServerDef.RspSK_AddUserDefineMsg cbRspSK_AddUserDefineMsg;          //客户端服务端自定义消息：增加
        public ApexStServerDef.RspSK_UptUserDefineMsg cbRspSK_UptUserDefineMsg;          //客户端服务端自定义消息：修改
        public ApexStServerDef.RspSK_DelUserDefineMsg cbRspSK_DelUserDefineMsg;          //客户端服务端自定义消息：删除
        public ApexStServerDef.RspSK_QryUserDefineMsg cbRspSK_QryUserDefineMsg;          //客户端服务端自定义消息：查询

        /// <summary>
        /// Push slot for error messages, followed by a subscription slot with a different type.
        /// </summary>
        public ApexStServerDef.RtnSK_RtnErrMsg cbRtnSK_RtnErrMsg;                           //资管返回异步报错信息
        public ApexStServerDef.RspSK_StockSubMarket cbRspSK_StockSubMarket;            //资管订阅实时股票行情异步API回调函数

        /// <summary>
        /// Four slots for insert, cancel, order query and child-order query, each with its own
        /// type.
        /// </summary>
        public ApexStServerDef.RspSK_Deep_InsertOrder cbRspSK_Deep_InsertOrder;//深交所外接单元api Call 委托返回
        public ApexStServerDef.RspSK_Deep_CancelOrder cbRspSK_Deep_CancelOrder;//深交所外接单元api Call 撤单返回
        public ApexStServerDef.RspSK_Deep_QryOrder cbRspSK_Deep_QryOrder;//深交所外接单元api Call 查询母单返回
        public ApexStServerDef.RspSK_Deep_QryChildOrder cbRspSK_Deep_QryChildOrder;//深交所外接单元api Call 查询子单返回

        /// <summary>
        /// Opens the MOM block. These fields have no comments, so their purpose is only what their
        /// names and types show; like all slots, only their position matters to the layout.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_TradeLoginEx cbRspSK_MOM_TradeLoginEx;
        public ApexStServerDef.RspSK_MOM_QueryCusNodeinfo cbRspSK_MOM_QueryCusNodeinfo;
        public ApexStServerDef.RspSK_MOM_QueryAccInfoEx cbRspSK_MOM_QueryAccInfoEx;
        public ApexStServerDef.RspSK_MOM_QueryPositionsEx cbRspSK_MOM_QueryPositionsEx;
        public ApexStServerDef.RspSK_MOM_QueryFundInfoEx cbRspSK_MOM_QueryFundInfoEx;
        public ApexStServerDef.RspSK_MOM_QueryOrdersEx cbRspSK_MOM_QueryOrdersEx;
        public ApexStServerDef.RspSK_MOM_QueryMatchsEx cbRspSK_MOM_QueryMatchsEx;
        public ApexStServerDef.RspSK_MOM_TradableQtyEx cbRspSK_MOM_TradableQtyEx;
        public ApexStServerDef.RspSK_MOM_QueryALLETFXXEx cbRspSK_MOM_QueryALLETFXXEx;
        public ApexStServerDef.RspSK_MOM_QueryETFShareEx cbRspSK_MOM_QueryETFShareEx;
        /// <summary>
        /// Four asynchronous entrust and withdraw slots, each with its own type.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_OrderEntrustEx_ASync cbRspSK_MOM_OrderEntrustEx_ASync;
        public ApexStServerDef.RspSK_MOM_ETFEntrustEx_ASync cbRspSK_MOM_ETFEntrustEx_ASync;
        public ApexStServerDef.RspSK_MOM_OrderWithdrawEx_ASync cbRspSK_MOM_OrderWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_ETFWithdrawEx_ASync cbRspSK_MOM_ETFWithdrawEx_ASync;
        /// <summary>
        /// These four fields use the prefix cbs instead of cb; the prefix is only part of the name
        /// and does not affect marshaling.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_FXYWEx_ASync cbsRspSK_MOM_FXYWEx_ASync;
        public ApexStServerDef.RspSK_MOM_FXYWWithdrawEx_ASync cbsRspSK_MOM_FXYWWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_QueryNewStockInfo cbsRspSK_MOM_QueryNewStockInfo;
        public ApexStServerDef.RspSK_MOM_FXYWTradableQtyEx cbsRspSK_MOM_FXYWTradableQtyEx;
        public ApexStServerDef.RspSK_MOM_LofEx_ASync cbRspSK_MOM_LofEx_ASync;
        public ApexStServerDef.RspSK_MOM_LofWithdrawEx_ASync cbRspSK_MOM_LofWithdrawEx_ASync;
        public ApexStServerDef.RspSK_MOM_LofTradableQtyEx cbRspSK_MOM_LofTradableQtyEx;
        public ApexStServerDef.RspSK_MOM_QueryPSQYEx cbRspSK_MOM_QueryPSQYEx;
        /// <summary>
        /// Two slots whose names begin with RtnSet under an Rsp type, closing the MOM block.
        /// </summary>
        public ApexStServerDef.RspSK_MOM_RtnSetFuncCallback cbRspSK_MOM_RtnSetFuncCallback;
        public ApexStServerDef.RspSK_MOM_RtnSetMsgCallback cbRspSK_MOM_RtnSetMsgCallback;

        /// <summary>
        /// Opens the MOMALGO block with a user-initialization slot ahead of the grid set.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_InitUser cbRspSK_MOMALGO_InitUser;
        /// <summary>
        /// Grid set in the seven-step order plus add-and-run and a status slot, using MOMALGO types
        /// separate from the S15–S20 grid types.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S01_AddGridTrade cbRspSK_MOMALGO_S01_AddGridTrade;                     //外部系统，添加网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_UptGridTrade cbRspSK_MOMALGO_S01_UptGridTrade;                     //外部系统，修改网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_DelGridTrade cbRspSK_MOMALGO_S01_DelGridTrade;                     //外部系统，删除网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_QryGridTrade cbRspSK_MOMALGO_S01_QryGridTrade;                     //外部系统，查询网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_RunGridTrade cbRspSK_MOMALGO_S01_RunGridTrade;                     //外部系统，运行网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_StopGridTrade cbRspSK_MOMALGO_S01_StopGridTrade;                    //外部系统，停止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_EndGridTrade cbRspSK_MOMALGO_S01_EndGridTrade;                    //外部系统，终止网格交易 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S01_AddAndRunGridTrade cbRspSK_MOMALGO_S01_AddAndRunGridTrade; //外部系统，增删改查之运行网格交易 异步API回调函数
        public ApexStServerDef.RtnSK_MOMALGO_S01_RTNGridTradeStatus cbRtnSK_MOMALGO_S01_RTNGridTradeStatus; //外部系统，网格私有状态返回回调函数

        /// <summary>
        /// TWAP set in the MOMALGO block; the type names use mixed case such as Twap, so they are
        /// distinct from the TWAP types above.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTwap cbRspSK_MOMALGO_S02_AddTwap;                     //外部系统，添加TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTwap cbRspSK_MOMALGO_S02_UptTwap;                     //外部系统，修改TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTwap cbRspSK_MOMALGO_S02_DelTwap;                     //外部系统，删除TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTwap cbRspSK_MOMALGO_S02_QryTwap;                     //外部系统，查询TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTwap cbRspSK_MOMALGO_S02_RunTwap;                     //外部系统，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTwap cbRspSK_MOMALGO_S02_StopTwap;                    //外部系统，停止TWAP指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTwap cbRspSK_MOMALGO_S02_EndTwap;                    //外部系统，终止TWAP指令 异步API回调函数
        /// <summary>
        /// Add-and-run slot, distinct from the run slot three lines up, each with its own type.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwap cbRspSK_MOMALGO_S02_AddAndRunTwap; //外部系统，运行TWAP指令 异步API回调函数
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapStatus cbRtnSK_MOMALGO_S02_RTNTwapStatus; //外部系统，TWAP私有状态返回回调函数

        /// <summary>
        /// TWAP+ set in the same eight-action order with a status slot.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTwapPlus cbRspSK_MOMALGO_S02_AddTwapPlus;                     //外部系统，添加TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTwapPlus cbRspSK_MOMALGO_S02_UptTwapPlus;                     //外部系统，修改TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTwapPlus cbRspSK_MOMALGO_S02_DelTwapPlus;                     //外部系统，删除TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTwapPlus cbRspSK_MOMALGO_S02_QryTwapPlus;                     //外部系统，查询TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTwapPlus cbRspSK_MOMALGO_S02_RunTwapPlus;                     //外部系统，运行TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTwapPlus cbRspSK_MOMALGO_S02_StopTwapPlus;                    //外部系统，停止TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTwapPlus cbRspSK_MOMALGO_S02_EndTwapPlus;                    //外部系统，终止TWAP+指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTwapPlus cbRspSK_MOMALGO_S02_AddAndRunTwapPlus; //外部系统，运行TWAP+指令 异步API回调函数
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTwapPlusStatus cbRtnSK_MOMALGO_S02_RTNTwapPlusStatus; //外部系统，TWAP+私有状态返回回调函数

        /// <summary>
        /// TPOV set in the same order, ending the struct.
        /// </summary>
        public ApexStServerDef.RspSK_MOMALGO_S02_AddTpov cbRspSK_MOMALGO_S02_AddTpov;                     //外部系统，添加TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_UptTpov cbRspSK_MOMALGO_S02_UptTpov;                     //外部系统，修改TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_DelTpov cbRspSK_MOMALGO_S02_DelTpov;                     //外部系统，删除TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_QryTpov cbRspSK_MOMALGO_S02_QryTpov;                     //外部系统，查询TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_RunTpov cbRspSK_MOMALGO_S02_RunTpov;                     //外部系统，运行TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_StopTpov cbRspSK_MOMALGO_S02_StopTpov;                    //外部系统，停止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_EndTpov cbRspSK_MOMALGO_S02_EndTpov;                    //外部系统，终止TPOV指令 异步API回调函数
        public ApexStServerDef.RspSK_MOMALGO_S02_AddAndRunTpov cbRspSK_MOMALGO_S02_AddAndRunTpov; //外部系统，运行TPOV指令 异步API回调函数
        /// <summary>
        /// Last field. Since every field is one pointer when marshaled, its offset is the struct's
        /// marshaled size minus one pointer, and a field added after it changes no earlier offset.
        /// </summary>
        public ApexStServerDef.RtnSK_MOMALGO_S02_RTNTpovStatus cbRtnSK_MOMALGO_S02_RTNTpovStatus; //外部系统，TPOV私有状态返回回调函数

    }

    #endregion
}
