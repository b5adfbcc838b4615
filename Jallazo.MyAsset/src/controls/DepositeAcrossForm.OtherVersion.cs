/*
 * Runs a cross-account transfer window. The user picks a source kind and a target kind in two
 * combo boxes, enters an amount and passwords, and the form builds a request and hands it to an
 * XtraDepositeCrossPresenter. The two selections set CurrentDepositeType and, through
 * queryCheckOffPlatforms, the CanOut and CanIn flags. The transfer button dispatches on
 * CurrentDepositeType to one of three request builders. Replies return through the form's own
 * events, are matched against ReqListAll by ProtocolId, and update the status grid bound to
 * rspMsgData. SetPresenter must run before any selection or request, because nearly every path
 * reads presenter.MainAcount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.MyAsset.Properties;

namespace Jallazo.MyAsset.controls
{
    /// <summary>
    /// 跨产品级别资金转账窗体
    /// </summary>
    #region DepositeAcrossForm
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        #region MVP

        /// <summary>
        /// 成功返回
        /// </summary>
        public event Action<NodeListMsg> OnSuccess = delegate { };

        /// <summary>
        /// 错误返回
        /// </summary>
        public event Action<MyError> OnError = delegate { };

        /// <summary>
        /// 查询成功的委托
        /// </summary>
        public event Action<QryDepositeCrossRespon> OnQry = delegate { };

        /// <summary>
        /// 同步银行账户查询
        /// </summary>
        public event Action<QryDepositeExRes> DepositeExQry = delegate { };

        /// <summary>
        /// 查询资金产品列表
        /// </summary>
        public event Action<QryAssetTypeRespon> OnQryAssetType = delegate { };

        /// <summary>
        /// Assigned only in SetPresenter and null until then. Requests, closing, the status query
        /// and every MainAcount lookup go through it without a null check, except RefreshQryMsg.
        /// </summary>
        private XtraDepositeCrossPresenter presenter;

        /// <summary>
        /// 设置presenter
        /// </summary>
        /// <returns></returns>
        public XtraDepositeCrossPresenter SetPresenter()
        {
            // Each call creates a new presenter and replaces the one the form uses for every
            // request.
            presenter = new XtraDepositeCrossPresenter(this);
            return presenter;
        }
        #endregion


        #region 变量区域
        private FrmVKeyboard vb;
        /// <summary>
        /// 请求所有转账列表
        /// </summary>
        private List<DepositeAcrossReq> ReqListAll = new List<DepositeAcrossReq>();

        /// <summary>
        /// 保护锁
        /// </summary>
        private static Object thisLock = new Object();

        /// <summary>
        /// 当前链路校验类型
        /// </summary>
        private DepositeType CurrentDepositeType = DepositeType.NoonType;
        /// <summary>
        /// 能否出金
        /// </summary>
        private bool CanOut = false;

        /// <summary>
        /// 能否入金
        /// </summary>
        private bool CanIn = false;
        /// <summary>
        /// 当前出金节点列表
        /// </summary>
        private List<CheckOffPlatformsRspType> OutNodeList = new List<CheckOffPlatformsRspType>();
        /// <summary>
        /// 当前入金节点列表
        /// </summary>
        private List<CheckOffPlatformsRspType> InNodeList = new List<CheckOffPlatformsRspType>();
        /// <summary>
        /// 当前已签约银行列表
        /// </summary>
        private List<InCustBankRecord> AsingBankList = new List<InCustBankRecord>();
        /// <summary>
        /// 转账信息列表
        /// </summary>
        private BindingList<AppDepositeCrossData> rspMsgData = new BindingList<AppDepositeCrossData>();
        #endregion


        #region 初始化以及查询
        /// <summary>
        /// 窗体加载
        /// </summary>
        public DepositeAcrossForm()
        {
            // InitializeComponent has to run first, because InitialData uses the grid, binding
            // source and layout controls it creates.
            InitializeComponent();
            InitialData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitialData()
        {
            // The form is wired to its own events. The presenter raises them, and the empty
            // default delegates mean raising never hits null.
            MyLS.ApplyCustomRes += OnLsApply;
            OnSuccess += OnOnSuccess;
            OnError += OnOnError;
            OnQry += OnDepositeAcrossQry;
            OnQryAssetType += QryAssetType;
            // DepositeExQry is fed by the presenter with the QryDepositeExRes replies to the bank
            // balance query sent from ReqDepositeAsset's sibling ReqDepositeBank.
            DepositeExQry += MutiQryExAssetEvent;
            //初始化表格数据
            rspMsgDataBindingSource.DataSource = rspMsgData;
            // Setting the data source to null and then back forces the grid to bind to the cleared
            // list.
            rspMsgData.Clear();
            gridViewDepositeMsg.GridControl.DataSource = null;
            gridViewDepositeMsg.GridControl.DataSource = rspMsgDataBindingSource;
            // Called after the ApplyCustomRes handler is attached, so a reply cannot arrive before
            // OnLsApply is subscribed.
            MyLS.ApplyCustom();
            // initPanel only changes appearance. It reads layoutControl1.Controls, which
            // InitializeComponent has already filled.
            initPanel();

        }

        /// <summary>
        /// Invoke runs the change on the UI thread and blocks the raising thread until it finishes.
        /// </summary>
        private void OnLsApply(byte[] data)
        {
            Invoke(new Action(() =>
            {
                // btnReqDeposite is the button wired to btnReqDeposite_Click, so hiding it stops
                // new transfers from being started by a click. Activate then brings the form to
                // the front.
                btnReqDeposite.Visible = false;
                Activate();
            }));

        }

        /// <summary>
        /// 初始化拦变量
        /// </summary>
        private void initPanel()
        {
            // InitializeComponent places grpOut and grpIn directly in layoutControl1 as plain
            // GroupControl instances. Both therefore lose their caption and border, while the
            // grid, button and marquee bar are skipped by the type test.
            for (var i = 0; i < layoutControl1.Controls.Count; i++)
            {
                // An exact type match, so subclasses of GroupControl keep their caption and
                // border.
                if (layoutControl1.Controls[i].GetType() == typeof(GroupControl))
                {
                    GroupControl panel = (GroupControl)layoutControl1.Controls[i];
                    panel.ShowCaption = false;
                    panel.ShowBorder = false;
                }
            }
        }

        /// <summary>
        /// presenter is used without a null check, so this handler needs SetPresenter to have run
        /// before the form can lose focus.
        /// </summary>
        private void MyDepositeAcrossForm_Deactivate(object sender, EventArgs e)
        {
            // Losing focus closes the window through the presenter, the same as the escape button.
            presenter.OnCloseCusWindow(this, new EventArgs());
        }
        #endregion

        #region 输入框变化区域

        /// <summary>
        /// 出金资产账户变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeFromAcctType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resetting to NoonType first means the switch below always enters the NoonType case,
            // so the link type is worked out again from the two combo indexes on every change. An
            // index pairing with no matching branch leaves it at NoonType, and the transfer button
            // then asks the user to choose a type.
            CurrentDepositeType = DepositeType.NoonType;
            // With nothing selected on the From side, the type stays NoonType and only the To-side
            // refresh below runs.
            if (cbeFromAcctType.SelectedItem != null)
            {
                switch (CurrentDepositeType)
                {
                    case DepositeType.NoonType:
                        //获取股票
                        if (cbeFromAcctType.SelectedIndex == 0)
                        {
                            // The From indexes tested here refer to whatever item list
                            // DepositeToAccount last loaded into cbeFromAcctType. Reordering those
                            // AddRange lists changes which branch each entry takes.
                            if (cbeToAcctType.SelectedItem == null || cbeToAcctType.SelectedIndex == 3|| cbeToAcctType.SelectedIndex == 4)
                            {
                                // Example: From index 0 with To index 4, or with no target, gives
                                // OutStockFund and clears the bank box. From index 0 with To index
                                // 1 falls to the else branch and gives OutStockIn.
                                CurrentDepositeType = DepositeType.OutStockFund;
                                cbeOutBankId.Text = "";
                                lciFromPass.Text = Resources.StockPass;

                            }
                            else
                            {
                                CurrentDepositeType = DepositeType.OutStockIn;
                                // Reads presenter.MainAcount, so SetPresenter must have run before
                                // this branch can be taken. The bank box then shows the main
                                // account's CustId and CustName separated by a space.
                                cbeOutBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                lciFromPass.Text = Resources.StockPass;
                            }
                        }
                        else if (cbeFromAcctType.SelectedIndex == 1)//资金
                        {
                            // For From index 1, the To indexes that choose OutFundStock are 0 and
                            // 4, or no target. Any other To index, for example 2, chooses
                            // OutFundIn.
                            if (cbeToAcctType.SelectedItem == null || cbeToAcctType.SelectedIndex == 0 || cbeToAcctType.SelectedIndex == 4)
                            {
                                CurrentDepositeType = DepositeType.OutFundStock;
                                cbeOutBankId.Text = "";
                                lciFromPass.Text = Resources.AssetPass;
                            }
                            else
                            {
                                CurrentDepositeType = DepositeType.OutFundIn;
                                cbeOutBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                lciFromPass.Text = Resources.AssetPass;
                            }
                        }
                        else if (cbeFromAcctType.SelectedIndex == 2)//基金
                        {
                            // Gives the same two outcomes as index 1, but the To indexes tested
                            // are 0 and 3 instead of 0 and 4.
                            if (cbeToAcctType.SelectedItem == null || cbeToAcctType.SelectedIndex == 0 || cbeToAcctType.SelectedIndex == 3)
                            {
                                CurrentDepositeType = DepositeType.OutFundStock;
                                cbeOutBankId.Text = "";
                                lciFromPass.Text = Resources.AssetPass;
                            }
                            else
                            {
                                CurrentDepositeType = DepositeType.OutFundIn;
                                cbeOutBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                lciFromPass.Text = Resources.AssetPass;
                            }
                        }
                        else if (cbeFromAcctType.SelectedIndex == 3)
                        {
                            // OutBank sets no bank text here. For this type, MutiQryExAssetEvent
                            // fills both bank boxes when the balance reply arrives.
                            CurrentDepositeType = DepositeType.OutBank;
                            lciFromPass.Text = Resources.AssetPass;
                        }
                        else // 委托资金账户
                        {
                            // From indexes 4 and above land here. Example: From index 4 with To
                            // index 1 matches neither condition, so CurrentDepositeType stays
                            // NoonType.
                            if (cbeToAcctType.SelectedItem == null || cbeToAcctType.SelectedIndex == 0 || cbeToAcctType.SelectedIndex == 3)
                            {
                                CurrentDepositeType = DepositeType.OutMandateStock;
                                cbeOutBankId.Text = "";
                                lciFromPass.Text = Resources.AssetPass;
                            }
                        }

                        break;
                    case DepositeType.Other:
                        //获取其他信息
                        break;
                }
            }

            // DepositeToAccount clears and refills the From item list, so it runs after the link
            // type has already been read from the old indexes.
            if (cbeToAcctType.SelectedItem != null)
            {
                DepositeToAccount(cbeToAcctType.SelectedIndex);
            }

            // Recomputed after every selection change because CanOut and CanIn depend on both
            // sides together.
            queryCheckOffPlatforms();
        }

        /// <summary>
        /// 入金资产账户变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeToAcctType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no target selected there is nothing to rebuild and no node check to run.
            if (cbeToAcctType.SelectedItem == null) return;
            DepositeToAccount(cbeToAcctType.SelectedIndex);
            queryCheckOffPlatforms();
        }

        /// <summary>
        ///根据转入的资金类型判断转出账户类型
        /// </summary>
        /// <param name="type"></param>
        public void DepositeToAccount(int type)
        {

            // type is the To combo index. Values outside 0 to 4 hit default and leave both the
            // From list and the To password caption unchanged.
            switch (type)
            {
                case 0: //目标账户 股票资产账户
                    // The To password caption appears only once a From item is selected; otherwise
                    // it is blanked.
                    if(cbeFromAcctType.SelectedItem!= null)
                    {
                        lciToPass.Text = Resources.StockPass;
                    }
                    else
                    {
                        lciToPass.Text = "";
                    }
                    cbeFromAcctType.Properties.Items.Clear();
                    // Item order here defines the From index meanings that
                    // cbeFromAcctType_SelectedIndexChanged tests by number.
                    cbeFromAcctType.Properties.Items.AddRange(new object[] { Resources.Fund, Resources.Capital, Resources.OtherInMoney });
                    break;
                case 1://目标账户 资金账户
                    if (cbeFromAcctType.SelectedItem != null)
                    {
                        lciToPass.Text = Resources.AssetPass;
                    }
                    else
                    {
                        lciToPass.Text = "";
                    }
                    cbeFromAcctType.Properties.Items.Clear();
                    // Only the lists for targets 1 and 3 have five entries, so From indexes 3 and
                    // 4, which cbeFromAcctType_SelectedIndexChanged tests, can be chosen only
                    // after one of them is loaded.
                    cbeFromAcctType.Properties.Items.AddRange(new object[] {Resources.StockSub, Resources.Fund, Resources.Capital, Resources.OtherInMoney, Resources.MandateFundMoney });
                    break;
                case 2://目标账户 基金系统
                    if (cbeFromAcctType.SelectedItem != null)
                    {
                        lciToPass.Text = Resources.AssetPass;
                    }
                    else
                    {
                        lciToPass.Text = "";
                    }
                    cbeFromAcctType.Properties.Items.Clear();
                    // Target 2 offers three sources in a different order from targets 0 and 4, so
                    // From index 1 here is Capital rather than Capital's position in the other
                    // lists.
                    cbeFromAcctType.Properties.Items.AddRange(new object[] { Resources.StockSub, Resources.Capital,  Resources.OtherInMoney });
                    break;
                case 3://目标账户 银行账户
                    if (cbeFromAcctType.SelectedItem != null)
                    {
                        lciToPass.Text = Resources.AssetPass;
                    }
                    else
                    {
                        lciToPass.Text = "";
                    }
                    cbeFromAcctType.Properties.Items.Clear();
                    // For the bank target the second entry is OutMoney, so From index 1 means a
                    // different source here than after target 1 or 2 is loaded.
                    cbeFromAcctType.Properties.Items.AddRange(new object[] { Resources.StockSub, Resources.OutMoney, Resources.Fund, Resources.Capital, Resources.MandateFundMoney });
                    break;
                case 4://目标账户 其他转账账户
                    // Unlike the other targets, this label is set even when nothing is selected on
                    // the From side.
                    lciToPass.Text = Resources.StockPass;
                    cbeFromAcctType.Properties.Items.Clear();
                    cbeFromAcctType.Properties.Items.AddRange(new object[] { Resources.Fund, Resources.Capital, Resources.OtherInMoney });
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region resp 回调区域

        /// <summary>
        /// 所有转账请求
        /// </summary>
        /// <param name="resp"></param>
        private void OnDepositeAcrossQry(QryDepositeCrossRespon resp)
        {
            // The lock is static, so all open instances of this form share it and serialize
            // updates to their request lists.
            lock (thisLock)
            {
                // new bool() is false. It becomes true once any stored request shares the reply's
                // ProtocolId.
                bool isHave = new bool();
                // Every stored entry is checked. If several share the ProtocolId, all of them
                // receive the same Msg and Result.
                for (int i = 0; i < ReqListAll.Count; i++)
                {
                    var reqModel = ReqListAll[i];
                    if (reqModel.ProtocolId == resp.ProtocolId)
                    {
                        isHave = true;
                        reqModel.ProtocolId = ReqListAll[i].ProtocolId;
                        reqModel.Msg = resp.MSG;
                        // An OpRst of 0 is the only value treated as success; any other value
                        // marks the request as failed.
                        reqModel.Result = resp.OpRst == 0 ? OperateResult.Sucess : OperateResult.Fail;
                    }
                }
                // The grid is refreshed only when the response matched one of this form's
                // requests. Replies for other ProtocolIds change nothing.
                if (isHave)
                {
                    // AddReqMsg receives the whole ReqListAll, not only the entry that matched.
                    AddReqMsg(ReqListAll);
                }
            }
        }

        /// <summary>
        /// 资产类型查询
        /// </summary>
        /// <param name="resp"></param>
        private void QryAssetType(QryAssetTypeRespon resp)
        {
            // The request path disabled the layout and showed the marquee, and every response
            // callback undoes that, whether it succeeds or fails.
            layoutControl1.Enabled = true;
            marqueeProgressBarControl1.Visible = false;
            if (resp.OpRst == 0)
            {
                var depositeExResMsg = resp.GetModel<AssetTypeMsg>();
                // Setting these indexes raises the SelectedIndexChanged handlers, which work out
                // the link type and query the nodes for the default pair, stock to "other".
                cbeFromAcctType.SelectedIndex = 0;
                cbeToAcctType.SelectedIndex = 4;
            }
            else
            {
                // On failure the combo selections are left as they were, and the server's MSG text
                // is shown unchanged.
                XtraMsgBox.Show(resp.MSG);
                return;
            }
        }

        private void MutiQryExAssetEvent(QryDepositeExRes depositeEx)
        {
            // The form is unlocked before any check, so every early return below still leaves
            // input enabled.
            layoutControl1.Enabled = true;
            marqueeProgressBarControl1.Visible = false;
            if (depositeEx.OpRst == 0)
            {
                var depositeExResMsg = depositeEx.GetModel<DepositeExResMsg>();
                // The reply has to pass three checks in turn: OpRst 0, then RSPCODE "0", then a
                // RatifyResult that is neither "2" nor "0". The first two failures get different
                // messages, and RatifyResult "0" gets the same message as "2".
                if (depositeExResMsg.RSPCODE == "0")
                {
                    if (depositeExResMsg.ACCTINFOMSG.RatifyResult == "2")
                    {
                        XtraMsgBox.Show("查询银行账户余额发生错误，请联系柜台业务人员");
                        return;
                    }
                    if (depositeExResMsg.ACCTINFOMSG.RatifyResult != "0")
                    {
                        // The switch reads CurrentDepositeType as it stands when the reply
                        // arrives. Types other than OutBank, OutStockIn and OutFundIn ignore a
                        // successful reply.
                        switch (CurrentDepositeType)
                        {
                            // Here the bank side is filled in only while CanOut or CanIn is still
                            // false, so it runs only if the node query did not already enable that
                            // side.
                            case DepositeType.OutBank:
                                if (cbeFromAcctType.SelectedIndex == 3 && CanOut == false)
                                {
                                    cbeOutBankId.Text = string.Format("{0} {1}", depositeExResMsg.ACCTINFOMSG.CustId, depositeExResMsg.ACCTINFOMSG.CustName);
                                    cbeInBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                    cbeFromAcctType.Enabled = true;
                                    cbeToAcctType.Enabled = true;
                                    addLink(depositeExResMsg);
                                }
                                else if (depositeEx.DepositeId % 10 == 4 && cbeToAcctType.SelectedIndex == 3 && CanIn == false)
                                {
                                    cbeInBankId.Text = string.Format("{0} {1}", depositeExResMsg.ACCTINFOMSG.CustId, depositeExResMsg.ACCTINFOMSG.CustName);
                                    cbeOutBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                    cbeFromAcctType.Enabled = true;
                                    cbeToAcctType.Enabled = true;
                                    addLink(depositeExResMsg);
                                }
                                break;
                            case DepositeType.OutStockIn:
                            case DepositeType.OutFundIn://资金->入金证券（正常）
                                // Only replies whose DepositeId ends in the digit 4 reach the
                                // balance check. Others leave both bank boxes unchanged.
                                if (depositeEx.DepositeId % 10 == 4)
                                {
                                    // Both values go through Convert.ToDecimal, which throws on
                                    // text it cannot parse. The amount box therefore has to hold a
                                    // number by the time this reply arrives.
                                    if (Convert.ToDecimal(depositeExResMsg.ACCTINFOMSG.ENABLE_BALANCE) < Convert.ToDecimal(teTransferMny.Text))
                                    {
                                        // Returning here leaves the bank boxes and link untouched,
                                        // so the user can lower the amount and send again.
                                        XtraMsgBox.Show("转账金额大于资金账户可用余额，请修改后重试");
                                        return;
                                    }
                                    cbeInBankId.Text = string.Format("{0} {1}", depositeExResMsg.ACCTINFOMSG.CustId, depositeExResMsg.ACCTINFOMSG.CustName);
                                    cbeOutBankId.Text = string.Format("{0} {1}", presenter.MainAcount.CustId, presenter.MainAcount.CustName);
                                    addLink(depositeExResMsg);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        XtraMsgBox.Show("查询银行账户余额发生错误，请联系柜台业务人员");
                        return;
                    }
                }
                else
                {
                    XtraMsgBox.Show("查询转账账号余额发生错误，请联系柜台业务人员");
                    return;
                }
            }
            else
            {
                XtraMsgBox.Show(depositeEx.MSG);
                return;
            }
        }

        /// <summary>
        /// 所有转账响应
        /// </summary>
        /// <param name="resp"></param>
        private void OnOnSuccess(NodeListMsg resp)
        {
            layoutControl1.Enabled = true;
            marqueeProgressBarControl1.Visible = false;
            // Responses are matched to requests only by ProtocolId. A null result means the reply
            // belongs to a request this form does not hold, and it is ignored after the UI has
            // been unlocked.
            var req = ReqListAll.Find(Item => Item.ProtocolId == resp.ProtocolId);
            if(req == null)
            {
                return;
            }
            try
            {
                // Reading resp.Node may throw. The catch shows the exception text instead, so the
                // row is still updated.
                switch (resp.Node.TransStatus)
                {
                    case "1":
                        req.Msg = "当前转账衔接出金方或出金方已受理";
                        break;
                    default:
                        // Any TransStatus other than "1", including an empty one, clears the row
                        // message.
                        req.Msg = "";
                        break;
                }
            }
            catch (Exception e)
            {
                req.Msg = e.Message;
            }
            // Any reply on the success channel marks the row Sucess, whatever TransStatus says;
            // TransStatus only chooses the message.
            req.Result = OperateResult.Sucess;
            // AddReqMsg redraws from ReqListAll first. RefreshQryMsg then clears the grid, sends a
            // new status query, and redraws again from the same list.
            AddReqMsg(ReqListAll);
            RefreshQryMsg();

        }

        /// <summary>
        /// 所有有关转账错误返回
        /// </summary>
        /// <param name="error"></param>
        private void OnOnError(MyError error)
        {
            layoutControl1.Enabled = true;
            marqueeProgressBarControl1.Visible = false;
            // Uses the same ProtocolId lookup as OnOnSuccess. A reply for an unknown request stops
            // here, after the form has already been unlocked.
            var req = ReqListAll.Find(Item => Item.ProtocolId == error.ProtocolId);
            if (req == null)
            {
                return;
            }
            try
            {
                // The message sources are tried in a fixed order: decode ErrorInfo when it is
                // null, otherwise use Msg, otherwise use ErrorMsg. A decoding exception becomes
                // the message itself.
                if (error.ErrorInfo == null)
                {
                    var errorInfo = error.GetError<MyError.Types.ErrorInfo>();
                    req.Msg = errorInfo.Msg;
                }
                else if (error.Msg != null)
                {
                    req.Msg = error.Msg;
                }
                else
                {
                    req.Msg = error.ErrorMsg;
                }
            }
            catch (Exception e)
            {
                req.Msg = e.Message;
            }
            // Every reply on the error channel marks the row Fail, whichever of the three message
            // sources supplied the text.
            req.Result = OperateResult.Fail;
            AddReqMsg(ReqListAll);
            RefreshQryMsg();
        }
        #endregion


        #region 点击区域
        /// <summary>
        /// 资产密码按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Closing is left to the presenter rather than calling Close on the form, and it needs
            // SetPresenter to have run.
            presenter.OnCloseCusWindow(this, new EventArgs());
        }

        /// <summary>
        /// 转账请求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReqDeposite_Click(object sender, EventArgs e)
        {
            // The signed-bank check comes before the rate limit. With no signed bank, the form
            // hides instead of staying open.
            if (IsHaveCheck(AsingBankList) == false)
            {
                // Hide keeps the form object alive, so its event subscriptions and ReqListAll
                // remain in place.
                XtraMsgBox.Alert ("对不起，您没有签约银行，无法进行跨账户转账！");
                Hide();
                return;
            }
            // IsRest gates on recent activity in ReqListAll; the message states a two-minute
            // window.
            if (IsRest(ReqListAll) == false)
            {
                XtraMsgBox.Alert ("最近两分钟内有转账操作，请稍后再试！");
                return;
            }
            // OutStockIn and OutFundIn send a cross-system request. OutBank only queries the bank
            // balance. The three asset-to-asset types build a request with FromProp and ToProp.
            // Other does nothing, and NoonType only prompts.
            switch (CurrentDepositeType)
            {
                case DepositeType.NoonType:
                    XtraMsgBox.Show("请选择出金资金类型");
                    break;
                case DepositeType.OutStockIn:
                case DepositeType.OutFundIn:
                    ReqDepositeAsset();
                    break;
                case DepositeType.OutBank://银行转出
                    ReqDepositeBank();
                    break;
                case DepositeType.OutFundStock:
                case DepositeType.OutStockFund:
                case DepositeType.OutMandateStock:
                    ReqDepositeAssetToAsset();
                    break;
                case DepositeType.Other:
                    break;
            }
        }

        /// <summary>
        /// 刷新查询列表
        /// </summary>
        private void RefreshQryMsg()
        {
            // Needs a presenter, because MainAcount and ClientId are read from it to build the
            // query.
            if (presenter == null)
            {
                // Only a message is shown here; the grid keeps its current rows and no query is
                // sent.
                XtraMsgBox.Show("对话框已丢失");
            }
            else
            {
                // Clearing and re-attaching the data source makes the grid drop cached rows before
                // AddReqMsg repopulates it.
                rspMsgData.Clear();
                gridViewDepositeMsg.GridControl.DataSource = null;
                gridViewDepositeMsg.GridControl.DataSource = rspMsgDataBindingSource;

                //查询所有转账请求
                var req = new QryDepositeCrossRequest();
                // OperatorNo and ExternSeq come from the shared SqlConst.UInfo, while FundAccount
                // and ClientId come from the presenter.
                req.OperatorNo = SqlConst.UInfo.OperatorNo;
                req.FundAccount = presenter.MainAcount.AccTypeValue;
                req.ExternSeq = SqlConst.UInfo.ExternSeq;
                req.ClientId = presenter.ClientId;
                presenter.SendRequest(req);
                // AddReqMsg runs right after sending, without waiting for the reply, so it redraws
                // from ReqListAll as it stands now.
                AddReqMsg(ReqListAll);
            }
        }
        #endregion

        #region 输入框限制
        /// <summary>
        /// 数字框限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void teTransferMny_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 48 to 57 are '0' to '9', 46 is '.', and 8 is backspace. Setting KeyChar to 0
            // swallows the key. The RegEx mask on this editor further limits the input to at most
            // two decimals.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46 && e.KeyChar != 8)
            {                                         //如果不是数字0到9、.和回删键，则不接受该输入
                // Example: typing 'a' (97) fails every test and is swallowed, while '5' (53) or
                // '.' (46) passes.
                e.KeyChar = (char)0;
            }
        }
        #endregion

        #region 转账
        /// <summary>
        /// 转账-资金系统到CGS系统
        /// </summary>
        private void ReqDepositeAsset()
        {
            // The checks run in order: source type, amount, then confirmation of an empty
            // password. Each failure returns before the form is locked.
            if (string.IsNullOrWhiteSpace(cbeFromAcctType.Text))
            {
                XtraMsgBox.Show("请选择资金类型");
                return;
            }

            if (string.IsNullOrWhiteSpace(teTransferMny.Text))
            {
                XtraMsgBox.Show("请输入转账金额");
                return;
            }

            if (string.IsNullOrWhiteSpace(teFromPass.Text))
            {
                // An empty password is allowed but has to be confirmed. Cancel aborts before
                // anything is disabled or sent.
                var areYouSure = DevExpress.XtraEditors.XtraMessageBox.Show("是否发送空的资金密码", "友情提示", MessageBoxButtons.OKCancel);

                if (areYouSure == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Input is locked until OnOnSuccess, OnOnError or a query callback re-enables it.
            layoutControl1.Enabled = false;
            marqueeProgressBarControl1.Visible = true;
            //CGS产品只有证券帐户或者资金帐户，所以未知是请求内部还是请求外部，转出账户和转入账户需要通过IS系统获取
            var protocol = new DepositeAcrossReq();
            // This ProtocolId is the key that OnOnSuccess, OnOnError and OnDepositeAcrossQry use
            // to find the request again.
            protocol.ProtocolId = SequenceId.Instance.Next();
            // ClientId here comes from SqlConst.UInfo, while the bank query in ReqDepositeBank
            // takes presenter.ClientId.
            protocol.ClientId = SqlConst.UInfo.ClientId;
            // decimal.Parse throws on text it cannot read. The key filter and mask are what keep
            // this text numeric.
            protocol.TargetMny = decimal.Parse(teTransferMny.Text);
            protocol.AssetPass = teFromPass.Text;
            protocol.OutNode = cbeOutNode.Text;
            protocol.OutNode = cbeOutNode.Text;
            // Branching is on the displayed text, so these literals must match the resource
            // strings loaded into the combo. Unmatched source text reports "无效端" and stops;
            // unmatched target text still falls through and sends.
            switch (cbeFromAcctType.Text)
            {
                case "证券账户":
                    // Each source case copies a sub-account and a main account from
                    // presenter.MainAcount and stops with a message when the sub-account is blank.
                    protocol.FromSubAccount = presenter.MainAcount.CustStock;
                    protocol.FromMainAccount = presenter.MainAcount.CustStockMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的证券资金类型");
                        return;
                    }
                    break;
                case "资金账户":
                    protocol.FromSubAccount = presenter.MainAcount.CustFund;
                    protocol.FromMainAccount = presenter.MainAcount.CustFundMajor;
                    if (presenter == null || String.IsNullOrWhiteSpace(protocol.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的资金资金类型");
                        return;
                    }
                    break;
                case "保证金账户":
                    protocol.FromSubAccount = presenter.MainAcount.CustCapital;
                    protocol.FromMainAccount = presenter.MainAcount.CustCapitalMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的保证金资金类型");
                        return;
                    }
                    break;
                case "基金账户":
                    // The selected fund sub-account text must match a BizUnitNoStr, because the
                    // Find result is dereferenced directly.
                    var item = presenter.MainAcount.FundSubAccount.Find(accountModel =>
                        accountModel.BizUnitNoStr == cbbFundSubAccount.Text);
                    protocol.FromSubAccount = item.FundBarCode;
                    protocol.FromMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的基金资金类型");
                        return;
                    }
                    break;
                default:
                    XtraMsgBox.Show("无效端");
                    // The default case unlocks the form and hides the marquee before returning.
                    layoutControl1.Enabled = true;
                    marqueeProgressBarControl1.Visible = false;
                    return;
            }

            // AssetType is set here and then overwritten before sending.
            protocol.AssetType = cbeToAcctType.Text;
            // The in-bank and in-node values are copied as displayed text, including the "CustId
            // CustName" form written into cbeInBankId.
            protocol.ToBankId = cbeInBankId.Text;
            protocol.InNode = CbeInNode.Text;
            switch (cbeToAcctType.Text)
            {
                case "证券账户":
                    protocol.TargetSubAccount = presenter.MainAcount.CustStock;
                    protocol.TargetMainAccount = presenter.MainAcount.CustStockMajor;
                    if (String.IsNullOrWhiteSpace(protocol.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的证券资金类型");
                        return;
                    }
                    break;
                case "资金账户":
                    protocol.TargetSubAccount = presenter.MainAcount.CustFund;
                    protocol.TargetMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的资金资金类型");
                        return;
                    }
                    break;
                case "保证金账户":
                    protocol.TargetSubAccount = presenter.MainAcount.CustCapital;
                    protocol.TargetMainAccount = presenter.MainAcount.CustCapitalMajor;
                    if (String.IsNullOrWhiteSpace(protocol.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的保证金资金类型");
                        return;
                    }
                    break;
                case "基金账户":
                    // The target fund case uses the To-side selector cbbtoFundSubAccount. As on
                    // the source side, the Find result is dereferenced directly, so a matching
                    // BizUnitNoStr must exist.
                    var toItem=presenter.MainAcount.FundSubAccount.Find(accountModel => accountModel.BizUnitNoStr == cbbtoFundSubAccount.Text);
                    protocol.TargetSubAccount = toItem.FundBarCode;
                    protocol.TargetMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的基金资金类型");
                        return;
                    }
                    break;
                default:
                    XtraMsgBox.Show("无效端");
                    break;
            }

            // teToPass goes into ToBankAssetPass and teToBankPass into ToCgsAssetPass.
            protocol.ToBankAssetPass = teToPass.Text;
            protocol.ToCgsAssetPass = teToBankPass.Text;
            // The literal "基金系统" is compared with the combo text. Every other target is sent as
            // "CGS".
            protocol.AssetType = cbeToAcctType.Text == "基金系统" ? Resources.Fund : "CGS";
            // This is the only send on this path, and it comes after both switches have filled the
            // account fields.
            presenter.SendRequest(protocol, true);
        }

        /// <summary>
        /// 转账-银行到CGS账户
        /// </summary>
        private void ReqDepositeBank()
        {
            // Unlike ReqDepositeAsset, no source-type check comes first; only the amount and the
            // password are tested.
            if(string.IsNullOrWhiteSpace(teTransferMny.Text))
            {
                XtraMsgBox.Show("请输入转账金额");
                return;
            }

            if(string.IsNullOrWhiteSpace(teFromPass.Text))
            {
                var areYouSure = DevExpress.XtraEditors.XtraMessageBox.Show("是否发送空的资金密码", "友情提示", MessageBoxButtons.OKCancel);

                if (areYouSure == DialogResult.Cancel)
                {
                    return;
                }
            }
            layoutControl1.Enabled = false;
            marqueeProgressBarControl1.Visible = true;
            // On this path only the bank balance query is sent. Its reply goes to
            // MutiQryExAssetEvent, which fills in the account fields; the DepositeAcrossReq built
            // here is never sent.
            var QryBankReq = new QryDepositeExRequest();
            QryBankReq.OperatorNo = SqlConst.UInfo.OperatorNo;
            QryBankReq.FundAccount = presenter.MainAcount.AccTypeValue;
            QryBankReq.ExternSeq = SqlConst.UInfo.ExternSeq;
            QryBankReq.ClientId = presenter.ClientId;
            // The source password entered on the From side is carried in the balance query itself.
            QryBankReq.Password =  teFromPass.Text;
            var protocol = new DepositeAcrossReq();

            // Only the 基金账户 case reads any data. It fills the In fields and returns when the fund
            // bar code is blank.
            switch (cbeToAcctType.Text)
            {
                case "证券账户":
                    break;
                case "资金账户":
                    break;
                case "保证金账户":
                    break;
                case "基金账户":
                    // Uses cbbFundSubAccount, the From-side selector, even though this switch is
                    // on the target type.
                    var item = presenter.MainAcount.FundSubAccount.Find(accountModel =>
                        accountModel.BizUnitNoStr == cbbFundSubAccount.Text);
                    protocol.InSubAccount = item.FundBarCode;
                    protocol.InMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.InSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的基金资金类型");
                        return;
                    }
                    break;
                default:
                    XtraMsgBox.Show("无效端");
                    break;
            }
            protocol.ToBankAssetPass = teToPass.Text;
            protocol.ToCgsAssetPass = teToBankPass.Text;
            protocol.ClientId = presenter.ClientId;
            // The query is sent after the switch, so a blank fund bar code in the fund case keeps
            // it from being sent.
            presenter.SendRequest(QryBankReq);
        }

        /// <summary>
        /// 转账-CGS系统到CGS系统或基金系统
        /// </summary>
        private void ReqDepositeAssetToAsset()
        {
            // The amount check runs first, then the password prompt, then the same-index check, so
            // a user can confirm an empty password and still be stopped there.
            if (string.IsNullOrWhiteSpace(teTransferMny.Text))
            {
                XtraMsgBox.Show("请输入转账金额");
                return;
            }

            if (string.IsNullOrWhiteSpace(teFromPass.Text))
            {
                var areYouSure = DevExpress.XtraEditors.XtraMessageBox.Show("是否发送空的资金密码", "友情提示", MessageBoxButtons.OKCancel);

                if (areYouSure == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Compares the positions in two separately populated lists, not the account kinds. The
            // same index can mean different accounts on each side.
            if (cbeFromAcctType.SelectedIndex == cbeToAcctType.SelectedIndex)
            {
                XtraMsgBox.Show("转出资金类型和转入资金类型相同");
                return;
            }
            layoutControl1.Enabled = false;
            marqueeProgressBarControl1.Visible = true;
            //CGS产品只有证券帐户或者资金帐户，所以未知是请求内部还是请求外部，转出账户和转入账户需要通过IS系统获取
            NormalInfo normalInfo = new NormalInfo()
            {
                ID = SequenceId.Instance.Next(),
                Account = SqlConst.UInfo.OperatorNo,
                ExternSeq = SqlConst.UInfo.ExternSeq,
                ClientId = SqlConst.UInfo.ClientId,
            };
            // FromAssetType 0 and the empty account fields are placeholders that the switch below
            // fills in for the chosen type.
            FromProp fromProp = new FromProp()
            {
                FromAssetType =0,
                FromMainAccount = "",
                FromAssetAccount = "",
                FromAssetPass = teFromPass.Text,
                FromBankId = "",
                FromBankAssetPass = teFromPass.Text,
                FromCgsAssetPass = teToBankPass.Text
            };
            // ToType 1 is replaced below by 2 for a fund account and by 0 for any other target.
            ToProp toProp = new ToProp()
            {
                ToType =1,
                ToMainAccount = "",
                ToAssetAccount = "",
                ToAssetPass = teToPass.Text,
                ToBankId = cbeInBankId.Text,
            };
            // decimal.Parse throws on text it cannot read, as in ReqDepositeAsset. The key filter
            // and mask keep the amount numeric.
            DepositeAcrossReq protocol = new DepositeAcrossReq
            {
                NormalInfo = normalInfo,
                FromProp = fromProp,
                ToProp = toProp,
                TargetMny = decimal.Parse(teTransferMny.Text)

            };

            // protocol.FromProp is the same fromProp object built above, so these assignments fill
            // that object in place.
            switch (cbeFromAcctType.Text)
            {
                case "证券账户":
                    protocol.FromProp.FromSubAccount = presenter.MainAcount.CustStock;
                    protocol.FromProp.FromMainAccount = presenter.MainAcount.CustStockMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromProp.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的证券资金类型");
                        return;
                    }
                    break;
                case "资金账户":
                    protocol.FromProp.FromSubAccount = presenter.MainAcount.CustFund;
                    protocol.FromProp.FromMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromProp.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的资金资金类型");
                        return;
                    }
                    break;
                case "保证金账户":
                    protocol.FromProp.FromSubAccount = presenter.MainAcount.CustCapital;
                    protocol.FromProp.FromMainAccount = presenter.MainAcount.CustCapitalMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromProp.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的保证金资金类型");
                        return;
                    }
                    break;
                case "基金账户":
                    var item = presenter.MainAcount.FundSubAccount.Find(accountModel =>
                        accountModel.BizUnitNoStr == cbbFundSubAccount.Text);
                    protocol.FromProp.FromSubAccount = item.FundBarCode;
                    protocol.FromProp.FromMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.FromProp.FromSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的基金资金类型");
                        return;
                    }
                    break;
                default:
                    XtraMsgBox.Show("无效端");
                    break;
            }


            // Target fields go into protocol.ToProp, the same toProp object built above.
            switch (cbeToAcctType.Text)
            {
                case "证券账户":
                    protocol.ToProp.TargetSubAccount = presenter.MainAcount.CustStock;
                    protocol.ToProp.TargetMainAccount = presenter.MainAcount.CustStockMajor;
                    if (String.IsNullOrWhiteSpace(protocol.ToProp.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的证券资金类型");
                        return;
                    }
                    break;
                case "资金账户":
                    protocol.ToProp.TargetSubAccount = presenter.MainAcount.CustFund;
                    protocol.ToProp.TargetMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.ToProp.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的资金资金类型");
                        return;
                    }
                    break;
                case "保证金账户":
                    protocol.ToProp.TargetSubAccount = presenter.MainAcount.CustCapital;
                    protocol.ToProp.TargetMainAccount = presenter.MainAcount.CustCapitalMajor;
                    if (String.IsNullOrWhiteSpace(protocol.ToProp.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的保证金资金类型");
                        return;
                    }
                    break;
                case "基金账户":
                    // The target fund case uses cbbtoFundSubAccount, and its Find result must
                    // exist because FundBarCode is read from it directly.
                    var toItem = presenter.MainAcount.FundSubAccount.Find(accountModel => accountModel.BizUnitNoStr == cbbtoFundSubAccount.Text);
                    protocol.ToProp.TargetSubAccount = toItem.FundBarCode;
                    protocol.ToProp.TargetMainAccount = presenter.MainAcount.CustFundMajor;
                    if (String.IsNullOrWhiteSpace(protocol.ToProp.TargetSubAccount))
                    {
                        XtraMsgBox.Show("请选择正确的基金资金类型");
                        return;
                    }
                    break;
                default:
                    XtraMsgBox.Show("无效端");
                    break;
            }

            protocol.ToProp.ToBankAssetPass = teToPass.Text;
            protocol.ToProp.ToCgsAssetPass = teToBankPass.Text;
            // "基金账户" selects ToType 2. Every other target, including unmatched text, sends 0.
            protocol.ToProp.ToType = cbeToAcctType.Text == "基金账户" ? 2 : 0;
            presenter.SendRequest(protocol, true);
        }
        #endregion

        #region 银行转出
        /// <summary>
        /// 回调银行转出账户信息
        /// </summary>
        /// <param name="depositeEx"></param>
        public void onTransferAcrossOutBankSuccess(QryDepositeExRes depositeEx)
        {
            // GetModel decodes the reply as DepositeExResMsg. The out-bank box then shows CustId
            // and CustName separated by one space.
            DepositeExResMsg depositeExRsq = depositeEx.GetModel<DepositeExResMsg>();
            // Assumes ACCTINFOMSG is present in the decoded reply.
            cbeOutBankId.Text = depositeExRsq.ACCTINFOMSG.CustId + " " + depositeExRsq.ACCTINFOMSG.CustName;
        }
        #endregion

        #region 账户查询
        private void cbbCusrrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every currency change reruns the balance lookup against the signed bank list.
            queryInfo();
        }


        /// <summary>
        /// 查询账户余额
        /// </summary>
        private void queryInfo()
        {
            // Balance lookup is driven by the signed bank list, which must already be loaded.
            GetDepositeMsg(AsingBankList);
        }

        #endregion

        #region 查询转账可用节点

        /// <summary> 查询可用的分离金融节点 </summary>
        private void queryCheckOffPlatforms()
        {
            // Both flags are reset before the early returns, so an identical or empty pair leaves
            // both sides disabled.
            CanOut = false;
            CanIn = false;
            // Example: From index 1 and To index 1 return at once with both flags false. From
            // index 0 and To index 4 go on to look up both node lists.
            int OutIndex = cbeFromAcctType.SelectedIndex;
            int InIndex = cbeToAcctType.SelectedIndex;
            // The same index on both sides is skipped without a node lookup, and the node combos
            // keep their old items.
            if (OutIndex == InIndex)
            {
                return;
            }
            if ((String.IsNullOrWhiteSpace(cbeFromAcctType.Text)) || String.IsNullOrWhiteSpace(cbeToAcctType.Text))
            {
                return;
            }
            // The node combos are cleared here, and this method adds no items back to them.
            cbeOutNode.Properties.Items.Clear();
            // OutNodeList must hold an entry for the GetNodeType value of the selected text,
            // because the Find result is used without a null check. The same applies to InNodeList
            // below.
            CheckOffPlatformsRspType curitem = OutNodeList.Find(item => item.NodeType == GetNodeType(cbeFromAcctType.Text));
            // GetModel decodes the stored reply as CheckOffPlatformsInfo on every call. The
            // NodeCount it reports is what sets the flag.
            var model = curitem.GetModel<CheckOffPlatformsInfo>();     //拿到Message 
            // A side counts as available when it reports at least one platform node.
            if (model.platformNodes.NodeCount != 0)
            {

                CanOut = true;
            }
            CbeInNode.Properties.Items.Clear();
            // The In side repeats the lookup against InNodeList, keyed by GetNodeType of the To
            // combo text.
            CheckOffPlatformsRspType curitem1 = InNodeList.Find(item => item.NodeType == GetNodeType(cbeToAcctType.Text));
            var model1 = curitem1.GetModel<CheckOffPlatformsInfo>();     //拿到Message 
            if (model1.platformNodes.NodeCount != 0)
            {
                CanIn = true;
            }
        }
        #endregion

        /// <summary>
        /// 查看转账链路结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 撤销
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused row index is a data source index, so it maps straight into rspMsgData.
            var indexRow = gridViewDepositeMsg.GetFocusedDataSourceRowIndex();
            var resultModel = rspMsgData[indexRow];
            // Rows are linked back to requests by DepositeId, not ProtocolId. The account and
            // amount details for the rollback come from that stored request.
            var req = ReqListAll.Find(Item => Item.DepositeID == resultModel.DepositeId);
            var protocol = new RollBackReq();
            // A fresh ProtocolId is used, so the rollback reply is tracked separately from the
            // original transfer.
            protocol.ProtocolId = SequenceId.Instance.Next();
            protocol.OperatorNo = SqlConst.UInfo.OperatorNo;
            protocol.ExternSeq = SqlConst.UInfo.ExternSeq;
            protocol.ClientId = SqlConst.UInfo.ClientId;
            protocol.DepositeId = resultModel.DepositeId;
            protocol.ReqType = resultModel.DepositeType;
            //出金账户
            protocol.FromMainAccount = req.FromMainAccount;
            protocol.FromSubAccount = req.FromSubAccount;
            protocol.FromAssetPass = req.FromAssetPass;
            // GetType with an argument is a different method from object.GetType(). Its result for
            // the row's OutAssetType becomes FromType, and the same applies to InAssetType for
            // ToType.
            protocol.FromType = GetType(resultModel.OutAssetType);
            //入金账户
            protocol.ToMainAccount = req.TargetMainAccount;
            protocol.ToSubAccount = req.TargetSubAccount;
            protocol.ToType = GetType(resultModel.InAssetType);
            // The amount sent for rollback is the stored request's TargetMny, not the value shown
            // in the grid's DepositeMoney column.
            protocol.TranAmount = req.TargetMny;
            presenter.SendRequest(protocol);
        }

        /// <summary>
        /// 申请回滚
        /// </summary>
        /// <param name="type"></param>
        private void RollBack(int type)
        {
            // type 0 marks the row as accepted for rollback and type 1 as rolled back. Any other
            // value only triggers a refresh when a request matches.
            lock (thisLock)
            {
                // Changes the row object in the grid list directly, then AddReqMsg redraws it.
                var req = rspMsgData[gridViewDepositeMsg.GetFocusedDataSourceRowIndex()];
                // Stays false until some stored request has the focused row's DepositeId, and only
                // then is the grid redrawn.
                bool isHave = new bool();
                for (int i = 0; i < ReqListAll.Count; i++)
                {
                    var reqModel = ReqListAll[i];
                    if (reqModel.DepositeID == req.DepositeId)
                    {
                        isHave = true;
                        switch (type)
                        {
                            case 0:
                                // The accepted and rolled-back states both set DepositeType to
                                // BlsRollBack; only RollBackStr tells them apart.
                                req.RollBackStr = Resources.DepoShiAccepted;
                                req.DepositeType = Resources.BlsRollBack;
                                break;
                            case 1:
                                req.RollBackStr = Resources.DepoShiRoolBacked;
                                req.DepositeType = Resources.BlsRollBack;
                                break;
                        }
                    }
                }
                if (isHave)
                {
                    AddReqMsg(ReqListAll);
                }
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Builds the control tree. The outer layoutControl6 holds the cb_Desp category combo and
        /// layoutControl1, which holds the source and target groups, the transfer button, the
        /// status grid and the marquee bar. The grid binds to rspMsgDataBindingSource, and its
        /// columns map by FieldName to AppDepositeCrossData properties. The last column hosts the
        /// 撤销 button, which calls repositoryItemButtonEdit1_ButtonClick. The handlers wired here
        /// are the two account-type combos, the transfer button, that grid button and
        /// FocusedRowChanged. teTransferMny gets the RegEx mask, and the password editors use the
        /// system password character.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            rspMsgDataBindingSource = new System.Windows.Forms.BindingSource(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            btnReqDeposite = new DevExpress.XtraEditors.SimpleButton();
            gridTransferMsg = new DevExpress.XtraGrid.GridControl();
            gridViewDepositeMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            ColOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            colOutAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            colInAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTargetMny = new DevExpress.XtraGrid.Columns.GridColumn();
            colOutStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colInStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colRollBack = new DevExpress.XtraGrid.Columns.GridColumn();
            ColRoolBack = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            grpOut = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnOutKey = new DevExpress.XtraEditors.SimpleButton();
            cbeOutNode = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeOutBankId = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeFromAcctType = new DevExpress.XtraEditors.ComboBoxEdit();
            teFromPass = new DevExpress.XtraEditors.TextEdit();
            teTransferMny = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciFromAcctType = new DevExpress.XtraLayout.LayoutControlItem();
            lciFromPass = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            lciOutNode = new DevExpress.XtraLayout.LayoutControlItem();
            lciFromPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            lciTransferMny = new DevExpress.XtraLayout.LayoutControlItem();
            grpIn = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            btnBankInKey = new DevExpress.XtraEditors.SimpleButton();
            btnInKey = new DevExpress.XtraEditors.SimpleButton();
            CbeInNode = new DevExpress.XtraEditors.ComboBoxEdit();
            teToBankPass = new DevExpress.XtraEditors.TextEdit();
            teToPass = new DevExpress.XtraEditors.TextEdit();
            cbeInBankId = new DevExpress.XtraEditors.ComboBoxEdit();
            cbeToAcctType = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            lciToAssetType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            lciToPass = new DevExpress.XtraLayout.LayoutControlItem();
            lciToBankPass = new DevExpress.XtraLayout.LayoutControlItem();
            lcInNode = new DevExpress.XtraLayout.LayoutControlItem();
            lciToPassTp = new DevExpress.XtraLayout.LayoutControlItem();
            lciToBankPassTP = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupFromTo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemRight = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLeft = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemMsg = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemImg2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            cb_Desp = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)rspMsgDataBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTransferMsg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepositeMsg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpOut).BeginInit();
            grpOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbeOutNode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeOutBankId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeFromAcctType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teFromPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTransferMny.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFromAcctType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFromPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciOutNode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFromPassTp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciTransferMny).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpIn).BeginInit();
            grpIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CbeInNode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teToBankPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teToPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeInBankId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbeToAcctType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToAssetType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToBankPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcInNode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToPassTp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciToBankPassTP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupFromTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMsg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImg2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cb_Desp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // rspMsgDataBindingSource
            // 
            rspMsgDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppDepositeCrossData);
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(marqueeProgressBarControl1);
            layoutControl1.Controls.Add(btnReqDeposite);
            layoutControl1.Controls.Add(gridTransferMsg);
            layoutControl1.Controls.Add(grpOut);
            layoutControl1.Controls.Add(grpIn);
            layoutControl1.Location = new System.Drawing.Point(10, 34);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1081, 468, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(849, 384);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.EditValue = "跨账户转账执行中";
            marqueeProgressBarControl1.Location = new System.Drawing.Point(2, 367);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Size = new System.Drawing.Size(845, 15);
            marqueeProgressBarControl1.StyleController = layoutControl1;
            marqueeProgressBarControl1.TabIndex = 13;
            // 
            // btnReqDeposite
            // 
            btnReqDeposite.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            btnReqDeposite.Appearance.Options.UseFont = true;
            btnReqDeposite.Location = new System.Drawing.Point(2, 175);
            btnReqDeposite.MaximumSize = new System.Drawing.Size(0, 30);
            btnReqDeposite.MinimumSize = new System.Drawing.Size(0, 30);
            btnReqDeposite.Name = "btnReqDeposite";
            btnReqDeposite.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnReqDeposite.Size = new System.Drawing.Size(845, 30);
            btnReqDeposite.StyleController = layoutControl1;
            btnReqDeposite.TabIndex = 10;
            btnReqDeposite.Text = "转账";
            btnReqDeposite.Click += new System.EventHandler(btnReqDeposite_Click);
            // 
            // gridTransferMsg
            // 
            gridTransferMsg.DataSource = rspMsgDataBindingSource;
            gridTransferMsg.Location = new System.Drawing.Point(2, 209);
            gridTransferMsg.MainView = gridViewDepositeMsg;
            gridTransferMsg.Name = "gridTransferMsg";
            gridTransferMsg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1 });
            gridTransferMsg.Size = new System.Drawing.Size(845, 154);
            gridTransferMsg.TabIndex = 11;
            gridTransferMsg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDepositeMsg });
            // 
            // gridViewDepositeMsg
            // 
            gridViewDepositeMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ColOperate, colOutAccountId, colInAccountId, colTargetMny, colOutStatus, colInStatus, colRollBack, ColRoolBack });
            gridViewDepositeMsg.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridViewDepositeMsg.GridControl = gridTransferMsg;
            gridViewDepositeMsg.Name = "gridViewDepositeMsg";
            gridViewDepositeMsg.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDepositeMsg.OptionsView.ShowGroupPanel = false;
            gridViewDepositeMsg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_FocusedRowChanged);
            // 
            // ColOperate
            // 
            ColOperate.Caption = "转账类型";
            ColOperate.FieldName = "DepositeTypeStr";
            ColOperate.MinWidth = 22;
            ColOperate.Name = "ColOperate";
            ColOperate.OptionsColumn.AllowEdit = false;
            ColOperate.OptionsColumn.ReadOnly = true;
            ColOperate.Visible = true;
            ColOperate.VisibleIndex = 0;
            ColOperate.Width = 125;
            // 
            // colOutAccountId
            // 
            colOutAccountId.Caption = "出金账户";
            colOutAccountId.FieldName = "OutAccountId";
            colOutAccountId.Name = "colOutAccountId";
            colOutAccountId.OptionsColumn.AllowEdit = false;
            colOutAccountId.OptionsColumn.ReadOnly = true;
            colOutAccountId.Visible = true;
            colOutAccountId.VisibleIndex = 1;
            colOutAccountId.Width = 114;
            // 
            // colInAccountId
            // 
            colInAccountId.Caption = "入金账户";
            colInAccountId.FieldName = "InAccountId";
            colInAccountId.Name = "colInAccountId";
            colInAccountId.OptionsColumn.AllowEdit = false;
            colInAccountId.OptionsColumn.ReadOnly = true;
            colInAccountId.Visible = true;
            colInAccountId.VisibleIndex = 2;
            colInAccountId.Width = 114;
            // 
            // colTargetMny
            // 
            colTargetMny.Caption = "转账金额";
            colTargetMny.FieldName = "DepositeMoney";
            colTargetMny.Name = "colTargetMny";
            colTargetMny.OptionsColumn.AllowEdit = false;
            colTargetMny.OptionsColumn.ReadOnly = true;
            colTargetMny.Visible = true;
            colTargetMny.VisibleIndex = 3;
            colTargetMny.Width = 114;
            // 
            // colOutStatus
            // 
            colOutStatus.Caption = "出金转账状态";
            colOutStatus.FieldName = "DepositeOutStats";
            colOutStatus.Name = "colOutStatus";
            colOutStatus.OptionsColumn.AllowEdit = false;
            colOutStatus.OptionsColumn.ReadOnly = true;
            colOutStatus.Visible = true;
            colOutStatus.VisibleIndex = 4;
            colOutStatus.Width = 155;
            // 
            // colInStatus
            // 
            colInStatus.Caption = "入金转账状态";
            colInStatus.FieldName = "DepositeInStats";
            colInStatus.MinWidth = 22;
            colInStatus.Name = "colInStatus";
            colInStatus.OptionsColumn.AllowEdit = false;
            colInStatus.OptionsColumn.ReadOnly = true;
            colInStatus.Visible = true;
            colInStatus.VisibleIndex = 5;
            colInStatus.Width = 109;
            // 
            // colRollBack
            // 
            colRollBack.Caption = "回滚状态";
            colRollBack.FieldName = "RollBackStr";
            colRollBack.MinWidth = 22;
            colRollBack.Name = "colRollBack";
            colRollBack.OptionsColumn.AllowEdit = false;
            colRollBack.OptionsColumn.ReadOnly = true;
            colRollBack.Visible = true;
            colRollBack.VisibleIndex = 6;
            colRollBack.Width = 84;
            // 
            // ColRoolBack
            // 
            ColRoolBack.Caption = "操作";
            ColRoolBack.ColumnEdit = repositoryItemButtonEdit1;
            ColRoolBack.MinWidth = 22;
            ColRoolBack.Name = "ColRoolBack";
            ColRoolBack.Visible = true;
            ColRoolBack.VisibleIndex = 7;
            ColRoolBack.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject1.Options.UseForeColor = true;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "撤销", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            // 
            // grpOut
            // 
            grpOut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpOut.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpOut.Appearance.Options.UseBackColor = true;
            grpOut.Controls.Add(layoutControl2);
            grpOut.Location = new System.Drawing.Point(2, 2);
            grpOut.Name = "grpOut";
            grpOut.Size = new System.Drawing.Size(417, 169);
            grpOut.TabIndex = 7;
            grpOut.Text = "出金账户";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(btnOutKey);
            layoutControl2.Controls.Add(cbeOutNode);
            layoutControl2.Controls.Add(cbeOutBankId);
            layoutControl2.Controls.Add(cbeFromAcctType);
            layoutControl2.Controls.Add(teFromPass);
            layoutControl2.Controls.Add(teTransferMny);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 21);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(771, 345, 650, 400);
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(413, 146);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnOutKey
            // 
            btnOutKey.ImageOptions.Image = Resources.键盘1;
            btnOutKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            btnOutKey.Location = new System.Drawing.Point(372, 82);
            btnOutKey.Margin = new System.Windows.Forms.Padding(2);
            btnOutKey.Name = "btnOutKey";
            btnOutKey.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            btnOutKey.Size = new System.Drawing.Size(31, 18);
            btnOutKey.StyleController = layoutControl2;
            btnOutKey.TabIndex = 9;
            // 
            // cbeOutNode
            // 
            cbeOutNode.Location = new System.Drawing.Point(60, 106);
            cbeOutNode.Margin = new System.Windows.Forms.Padding(2);
            cbeOutNode.Name = "cbeOutNode";
            cbeOutNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeOutNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeOutNode.Size = new System.Drawing.Size(343, 20);
            cbeOutNode.StyleController = layoutControl2;
            cbeOutNode.TabIndex = 8;
            // 
            // cbeOutBankId
            // 
            cbeOutBankId.Location = new System.Drawing.Point(60, 34);
            cbeOutBankId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cbeOutBankId.Name = "cbeOutBankId";
            cbeOutBankId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeOutBankId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeOutBankId.Size = new System.Drawing.Size(343, 20);
            cbeOutBankId.StyleController = layoutControl2;
            cbeOutBankId.TabIndex = 7;
            // 
            // cbeFromAcctType
            // 
            cbeFromAcctType.Location = new System.Drawing.Point(60, 10);
            cbeFromAcctType.Name = "cbeFromAcctType";
            cbeFromAcctType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            cbeFromAcctType.Properties.Appearance.Options.UseBackColor = true;
            cbeFromAcctType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeFromAcctType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeFromAcctType.Size = new System.Drawing.Size(343, 20);
            cbeFromAcctType.StyleController = layoutControl2;
            cbeFromAcctType.TabIndex = 4;
            cbeFromAcctType.SelectedIndexChanged += new System.EventHandler(cbeFromAcctType_SelectedIndexChanged);
            // 
            // teFromPass
            // 
            teFromPass.Location = new System.Drawing.Point(60, 82);
            teFromPass.Name = "teFromPass";
            teFromPass.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teFromPass.Properties.Appearance.Options.UseBackColor = true;
            teFromPass.Properties.UseSystemPasswordChar = true;
            teFromPass.Size = new System.Drawing.Size(308, 20);
            teFromPass.StyleController = layoutControl2;
            teFromPass.TabIndex = 6;
            // 
            // teTransferMny
            // 
            teTransferMny.Location = new System.Drawing.Point(60, 58);
            teTransferMny.Name = "teTransferMny";
            teTransferMny.Properties.Appearance.BackColor = System.Drawing.Color.White;
            teTransferMny.Properties.Appearance.Options.UseBackColor = true;
            teTransferMny.Properties.Mask.EditMask = "\\d+(\\R.\\d{0,2})?";
            teTransferMny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            teTransferMny.Size = new System.Drawing.Size(343, 20);
            teTransferMny.StyleController = layoutControl2;
            teTransferMny.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciFromAcctType, lciFromPass, layoutControlItem9, lciOutNode, lciFromPassTp, lciTransferMny });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(413, 146);
            layoutControlGroup1.TextVisible = false;
            // 
            // lciFromAcctType
            // 
            lciFromAcctType.Control = cbeFromAcctType;
            lciFromAcctType.Location = new System.Drawing.Point(0, 0);
            lciFromAcctType.Name = "lciFromAcctType";
            lciFromAcctType.Size = new System.Drawing.Size(397, 24);
            lciFromAcctType.Text = "资金账号";
            lciFromAcctType.TextLocation = DevExpress.Utils.Locations.Left;
            lciFromAcctType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciFromPass
            // 
            lciFromPass.Control = teFromPass;
            lciFromPass.Location = new System.Drawing.Point(0, 72);
            lciFromPass.Name = "lciFromPass";
            lciFromPass.Size = new System.Drawing.Size(362, 24);
            lciFromPass.Text = "资金密码";
            lciFromPass.TextLocation = DevExpress.Utils.Locations.Left;
            lciFromPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cbeOutBankId;
            layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(397, 24);
            layoutControlItem9.Text = "银行卡号";
            layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOutNode
            // 
            lciOutNode.Control = cbeOutNode;
            lciOutNode.Location = new System.Drawing.Point(0, 96);
            lciOutNode.Name = "lciOutNode";
            lciOutNode.Size = new System.Drawing.Size(397, 34);
            lciOutNode.Text = "转出节点";
            lciOutNode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciFromPassTp
            // 
            lciFromPassTp.Control = btnOutKey;
            lciFromPassTp.Location = new System.Drawing.Point(362, 72);
            lciFromPassTp.MaxSize = new System.Drawing.Size(35, 22);
            lciFromPassTp.MinSize = new System.Drawing.Size(35, 22);
            lciFromPassTp.Name = "lciFromPassTp";
            lciFromPassTp.Size = new System.Drawing.Size(35, 24);
            lciFromPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFromPassTp.TextSize = new System.Drawing.Size(0, 0);
            lciFromPassTp.TextVisible = false;
            // 
            // lciTransferMny
            // 
            lciTransferMny.Control = teTransferMny;
            lciTransferMny.CustomizationFormText = "转账金额";
            lciTransferMny.Location = new System.Drawing.Point(0, 48);
            lciTransferMny.Name = "lciTransferMny";
            lciTransferMny.Size = new System.Drawing.Size(397, 24);
            lciTransferMny.Text = "转账金额";
            lciTransferMny.TextLocation = DevExpress.Utils.Locations.Left;
            lciTransferMny.TextSize = new System.Drawing.Size(48, 14);
            // 
            // grpIn
            // 
            grpIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpIn.Appearance.BackColor = System.Drawing.Color.Transparent;
            grpIn.Appearance.Options.UseBackColor = true;
            grpIn.Controls.Add(layoutControl4);
            grpIn.Location = new System.Drawing.Point(423, 2);
            grpIn.Name = "grpIn";
            grpIn.Size = new System.Drawing.Size(424, 169);
            grpIn.TabIndex = 8;
            grpIn.Text = "入金账户";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(btnBankInKey);
            layoutControl4.Controls.Add(btnInKey);
            layoutControl4.Controls.Add(CbeInNode);
            layoutControl4.Controls.Add(teToBankPass);
            layoutControl4.Controls.Add(teToPass);
            layoutControl4.Controls.Add(cbeInBankId);
            layoutControl4.Controls.Add(cbeToAcctType);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 21);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup2;
            layoutControl4.Size = new System.Drawing.Size(420, 146);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // btnBankInKey
            // 
            btnBankInKey.ImageOptions.Image = Resources.键盘1;
            btnBankInKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            btnBankInKey.Location = new System.Drawing.Point(379, 82);
            btnBankInKey.Margin = new System.Windows.Forms.Padding(2);
            btnBankInKey.Name = "btnBankInKey";
            btnBankInKey.Size = new System.Drawing.Size(31, 18);
            btnBankInKey.StyleController = layoutControl4;
            btnBankInKey.TabIndex = 12;
            // 
            // btnInKey
            // 
            btnInKey.ImageOptions.Image = Resources.键盘1;
            btnInKey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            btnInKey.Location = new System.Drawing.Point(379, 58);
            btnInKey.Margin = new System.Windows.Forms.Padding(2);
            btnInKey.Name = "btnInKey";
            btnInKey.Size = new System.Drawing.Size(31, 18);
            btnInKey.StyleController = layoutControl4;
            btnInKey.TabIndex = 11;
            // 
            // CbeInNode
            // 
            CbeInNode.Location = new System.Drawing.Point(60, 106);
            CbeInNode.Margin = new System.Windows.Forms.Padding(2);
            CbeInNode.Name = "CbeInNode";
            CbeInNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CbeInNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            CbeInNode.Size = new System.Drawing.Size(350, 20);
            CbeInNode.StyleController = layoutControl4;
            CbeInNode.TabIndex = 10;
            // 
            // teToBankPass
            // 
            teToBankPass.Location = new System.Drawing.Point(60, 82);
            teToBankPass.Margin = new System.Windows.Forms.Padding(2);
            teToBankPass.Name = "teToBankPass";
            teToBankPass.Properties.UseSystemPasswordChar = true;
            teToBankPass.Size = new System.Drawing.Size(315, 20);
            teToBankPass.StyleController = layoutControl4;
            teToBankPass.TabIndex = 9;
            // 
            // teToPass
            // 
            teToPass.Location = new System.Drawing.Point(60, 58);
            teToPass.Margin = new System.Windows.Forms.Padding(2);
            teToPass.Name = "teToPass";
            teToPass.Properties.UseSystemPasswordChar = true;
            teToPass.Size = new System.Drawing.Size(315, 20);
            teToPass.StyleController = layoutControl4;
            teToPass.TabIndex = 8;
            // 
            // cbeInBankId
            // 
            cbeInBankId.Location = new System.Drawing.Point(60, 34);
            cbeInBankId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cbeInBankId.Name = "cbeInBankId";
            cbeInBankId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeInBankId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeInBankId.Size = new System.Drawing.Size(350, 20);
            cbeInBankId.StyleController = layoutControl4;
            cbeInBankId.TabIndex = 7;
            // 
            // cbeToAcctType
            // 
            cbeToAcctType.Location = new System.Drawing.Point(60, 10);
            cbeToAcctType.Name = "cbeToAcctType";
            cbeToAcctType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            cbeToAcctType.Properties.Appearance.Options.UseBackColor = true;
            cbeToAcctType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeToAcctType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeToAcctType.Size = new System.Drawing.Size(350, 20);
            cbeToAcctType.StyleController = layoutControl4;
            cbeToAcctType.TabIndex = 4;
            cbeToAcctType.SelectedIndexChanged += new System.EventHandler(cbeToAcctType_SelectedIndexChanged);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciToAssetType, layoutControlItem10, lciToPass, lciToBankPass, lcInNode, lciToPassTp, lciToBankPassTP });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(420, 146);
            layoutControlGroup2.TextVisible = false;
            // 
            // lciToAssetType
            // 
            lciToAssetType.Control = cbeToAcctType;
            lciToAssetType.Location = new System.Drawing.Point(0, 0);
            lciToAssetType.Name = "lciToAssetType";
            lciToAssetType.Size = new System.Drawing.Size(404, 24);
            lciToAssetType.Text = "资金账号";
            lciToAssetType.TextLocation = DevExpress.Utils.Locations.Left;
            lciToAssetType.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = cbeInBankId;
            layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(404, 24);
            layoutControlItem10.Text = "银行卡号";
            layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToPass
            // 
            lciToPass.Control = teToPass;
            lciToPass.Location = new System.Drawing.Point(0, 48);
            lciToPass.Name = "lciToPass";
            lciToPass.Size = new System.Drawing.Size(369, 24);
            lciToPass.Text = "资金密码";
            lciToPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToBankPass
            // 
            lciToBankPass.Control = teToBankPass;
            lciToBankPass.Location = new System.Drawing.Point(0, 72);
            lciToBankPass.Name = "lciToBankPass";
            lciToBankPass.Size = new System.Drawing.Size(369, 24);
            lciToBankPass.Text = "银行密码";
            lciToBankPass.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcInNode
            // 
            lcInNode.Control = CbeInNode;
            lcInNode.Location = new System.Drawing.Point(0, 96);
            lcInNode.Name = "lcInNode";
            lcInNode.Size = new System.Drawing.Size(404, 34);
            lcInNode.Text = "转入节点";
            lcInNode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciToPassTp
            // 
            lciToPassTp.Control = btnInKey;
            lciToPassTp.Location = new System.Drawing.Point(369, 48);
            lciToPassTp.MaxSize = new System.Drawing.Size(35, 22);
            lciToPassTp.MinSize = new System.Drawing.Size(35, 22);
            lciToPassTp.Name = "lciToPassTp";
            lciToPassTp.Size = new System.Drawing.Size(35, 24);
            lciToPassTp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciToPassTp.TextSize = new System.Drawing.Size(0, 0);
            lciToPassTp.TextVisible = false;
            // 
            // lciToBankPassTP
            // 
            lciToBankPassTP.Control = btnBankInKey;
            lciToBankPassTP.Location = new System.Drawing.Point(369, 72);
            lciToBankPassTP.MaxSize = new System.Drawing.Size(35, 22);
            lciToBankPassTP.MinSize = new System.Drawing.Size(35, 22);
            lciToBankPassTP.Name = "lciToBankPassTP";
            lciToBankPassTP.Size = new System.Drawing.Size(35, 24);
            lciToBankPassTP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciToBankPassTP.TextSize = new System.Drawing.Size(0, 0);
            lciToBankPassTP.TextVisible = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupFromTo, layoutControlItemMsg, layoutControlItem3, layoutControlItem7 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(849, 384);
            Root.TextVisible = false;
            // 
            // layoutControlGroupFromTo
            // 
            layoutControlGroupFromTo.CustomizationFormText = "Root";
            layoutControlGroupFromTo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupFromTo.GroupBordersVisible = false;
            layoutControlGroupFromTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemRight, layoutControlItemLeft });
            layoutControlGroupFromTo.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupFromTo.MoveFocusRightToLeft = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupFromTo.Name = "layoutControlGroupFromTo";
            layoutControlGroupFromTo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupFromTo.Size = new System.Drawing.Size(849, 173);
            layoutControlGroupFromTo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupFromTo.Text = "Root";
            layoutControlGroupFromTo.TextVisible = false;
            // 
            // layoutControlItemRight
            // 
            layoutControlItemRight.Control = grpIn;
            layoutControlItemRight.CustomizationFormText = "layoutControlItem3";
            layoutControlItemRight.Location = new System.Drawing.Point(421, 0);
            layoutControlItemRight.Name = "layoutControlItemRight";
            layoutControlItemRight.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItemRight.Size = new System.Drawing.Size(428, 173);
            layoutControlItemRight.Text = "layoutControlItem3";
            layoutControlItemRight.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemRight.TextVisible = false;
            // 
            // layoutControlItemLeft
            // 
            layoutControlItemLeft.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            layoutControlItemLeft.AppearanceItemCaption.Options.UseBackColor = true;
            layoutControlItemLeft.Control = grpOut;
            layoutControlItemLeft.CustomizationFormText = "layoutControlItem1";
            layoutControlItemLeft.Location = new System.Drawing.Point(0, 0);
            layoutControlItemLeft.Name = "layoutControlItemLeft";
            layoutControlItemLeft.Size = new System.Drawing.Size(421, 173);
            layoutControlItemLeft.Text = "layoutControlItem1";
            layoutControlItemLeft.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemLeft.TextVisible = false;
            // 
            // layoutControlItemMsg
            // 
            layoutControlItemMsg.Control = gridTransferMsg;
            layoutControlItemMsg.Location = new System.Drawing.Point(0, 207);
            layoutControlItemMsg.MinSize = new System.Drawing.Size(91, 19);
            layoutControlItemMsg.Name = "layoutControlItemMsg";
            layoutControlItemMsg.Size = new System.Drawing.Size(849, 158);
            layoutControlItemMsg.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemMsg.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemMsg.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = marqueeProgressBarControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 365);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(849, 19);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.BestFitWeight = 30;
            layoutControlItem7.Control = btnReqDeposite;
            layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            layoutControlItem7.Location = new System.Drawing.Point(0, 173);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem7.Size = new System.Drawing.Size(849, 34);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItemImg2
            // 
            layoutControlItemImg2.Location = new System.Drawing.Point(0, 0);
            layoutControlItemImg2.Name = "layoutControlItemImg2";
            layoutControlItemImg2.Size = new System.Drawing.Size(0, 0);
            layoutControlItemImg2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(layoutControl1);
            layoutControl6.Controls.Add(cb_Desp);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(0, 0);
            layoutControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 0, 812, 500);
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new System.Drawing.Size(869, 428);
            layoutControl6.TabIndex = 1;
            layoutControl6.Text = "layoutControl6";
            // 
            // cb_Desp
            // 
            cb_Desp.Location = new System.Drawing.Point(96, 10);
            cb_Desp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cb_Desp.Name = "cb_Desp";
            cb_Desp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cb_Desp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb_Desp.Size = new System.Drawing.Size(137, 20);
            cb_Desp.StyleController = layoutControl6;
            cb_Desp.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, emptySpaceItem2, layoutControlItem8 });
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Size = new System.Drawing.Size(869, 428);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cb_Desp;
            layoutControlItem6.CustomizationFormText = "跨产品转账类别";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(227, 24);
            layoutControlItem6.Text = "跨市场转账类别";
            layoutControlItem6.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(227, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(626, 24);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = layoutControl1;
            layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(853, 388);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // DepositeAcrossForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(869, 428);
            Controls.Add(layoutControl6);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DepositeAcrossForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "跨市场转账";
            ((System.ComponentModel.ISupportInitialize)rspMsgDataBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTransferMsg).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepositeMsg).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpOut).EndInit();
            grpOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbeOutNode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbeOutBankId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbeFromAcctType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teFromPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTransferMny.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFromAcctType).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFromPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciOutNode).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFromPassTp).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciTransferMny).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpIn).EndInit();
            grpIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CbeInNode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teToBankPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teToPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbeInBankId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbeToAcctType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciToAssetType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciToPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciToBankPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcInNode).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciToPassTp).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciToBankPassTP).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupFromTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemMsg).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemImg2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cb_Desp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
