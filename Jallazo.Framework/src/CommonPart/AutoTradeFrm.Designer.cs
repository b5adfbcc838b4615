namespace Jallazo.Framework.CommonPart
{
    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.CrossDllMessage;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.Utility;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public class AutoTradeFrm : XtraForm, IAutoTradeView<AutoTradePresenter>, IView<AutoTradePresenter>, IViewDisposeGuiDataSource
    {
        private BindingSource appAutoTradebindingSource;
        private TabPane tabPane1;
        private TabNavigationPage tnpOperateTips;
        private GridControl gridAutoControl;
        private GridView gridViewAuto;
        private GridColumn colServerId;
        private GridColumn colType;
        private GridColumn colOption;
        private GridColumn colLiveOrderAction;
        private RepositoryItemButtonEdit gridLiveOrderActionButtonEdit;
        private TabNavigationPage tnpErrorMsg;
        private GridControl gridErrorTradeDatas;
        private GridView gridViewErrorTradeDatas;
        private SimpleButton bt_jumpWithOneClick;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private CheckBox chk_AutoDntWarnAgn;

        public AutoTradeFrm()
        {
            this.InitializeComponent();
            this.InitGUI();
            this.FormClosing += new FormClosingEventHandler(this.AutoTradeFrm_FormClosing);
            this.VisibleChanged += new EventHandler(this.AutoTradeFrm_VisibleChanged);
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(this.Default_OnAccountLogouted);
            AppProxyHandler.Instance.RspManageLogin += new DlgHandleResponse(this.Instance_RspManageLogin);
        }

        public void StartMonitoring()
        {
            this.presenter = new AutoTradePresenter(this);
        }

        private void Instance_RspManageLogin(Jallazo.Common.RequestResponse.AppResponse rsp)
        {
            if (rsp.ResponseStatus != AppResponseStatus.Error)
            {
                Jallazo.Common.RequestResponse.ManageLoginResponse response = rsp as Jallazo.Common.RequestResponse.ManageLoginResponse;
                switch (response.workingFlowType)
                {
                    case AppWorkingFlowType.StockTrade:
                    case AppWorkingFlowType.CreditTrade:
                    case AppWorkingFlowType.OptionTrade:
                    case AppWorkingFlowType.FutureTrade:
                        this.UpdateErrorTradeLogs(this.presenter.GetErrorTradeLogs());
                        break;
                }
            }
        }

        private void AutoTradeFrm_VisibleChanged(object sender, EventArgs e)
        {
            this.setAutoTradeEndDate();
        }

        private void AutoTradeFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.chk_AutoDntWarnAgn.Checked)
            {
                PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate = DateTime.Now.ToString("yyyyMMdd");
            }
            else
            {
                PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate = "";
            }
            PrivateSettingConfigManager.SaveCfgToDrive();
            e.Cancel = true;
            base.Hide();
        }

        private void Bt_jumpWithOneClick_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.autoTradeSrc.Values.Count > 0)
            {
                AppAutoTradeData[] tArray = this.autoTradeSrc.Values.ToArray<AppAutoTradeData>();
                for (int j = 0; j < tArray.Length; j++)
                {
                    AppAutoTradeData pData = tArray[j];
                    if (pData.IsSelected)
                    {
                        if (pData.autoTradeType != AutoTradeType.IPO)
                        {
                            StandardAuthResponse_MarketItem_SelectedMarketItem node = null;
                            switch (pData.asstType)
                            {
                                case AppAssetType.Stock:
                                    node = MtpNodeManger.Dft.CurSTKNode;
                                    break;

                                case AppAssetType.Credit:
                                    node = MtpNodeManger.Dft.CurCRTNode;
                                    break;

                                case AppAssetType.Option:
                                    node = MtpNodeManger.Dft.CurOPTNode;
                                    break;
                            }
                            if ((node != null) && !node.nodeId.Equals(pData.ServerId))
                            {
                                continue;
                            }
                        }
                        this.handleAutoTrade(pData);
                    }
                }
                base.Hide();
            }
        }

        public void DisposeGuiDataSource(AppAssetType type)
        {
            if (this.presenter != null)
            {
                this.presenter.DisposeCache(type);
                this.presenter.Dispose();
                this.appAutoTradebindingSource.DataSource = new List<AppAutoTradeData>();
            }
            if (this.ErrorTradeLogs.Count <= 0)
            {
                base.Hide();
            }
        }

        public void DoClearGuiCache(AppAssetType type)
        {
            this.DisposeGuiDataSource(type);
        }

        public void DoIPOOperation(int ipoCnt)
        {
            AppAutoTradeData pData = new AppAutoTradeData();
            pData.autoTradeType = AutoTradeType.IPO;
            pData.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            pData.asstType = AppAssetType.Stock;
            pData.OptionMsg = string.Format("当日有{0}个新股可以申购", ipoCnt);
            this.UpdateAutoTrade(pData);
        }

        private void gridLiveOrderActionButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AppAutoTradeData selectedData = XtraGridHelper.GetSelectedData<AppAutoTradeData>(this.gridViewAuto, this.appAutoTradebindingSource);
            if (selectedData == null)
            {
                MessageBox.Show("无效操作");
            }
            else
            {
                if (selectedData.autoTradeType != AutoTradeType.IPO)
                {
                    StandardAuthResponse_MarketItem_SelectedMarketItem csync = null;
                    if (selectedData.asstType == AppAssetType.Stock)
                    {
                        csync = MtpNodeManger.Dft.CurSTKNode;
                    }
                    else if (selectedData.asstType == AppAssetType.Credit)
                    {
                        csync = MtpNodeManger.Dft.CurCRTNode;
                    }
                    else if (selectedData.asstType == AppAssetType.Option)
                    {
                        csync = MtpNodeManger.Dft.CurOPTNode;
                    }
                    if ((csync != null) && !csync.nodeId.Equals(selectedData.ServerId))
                    {
                        MessageBox.Show("请先切换到" + selectedData.ServerId + "节点后进行操作");
                        return;
                    }
                }
                this.handleAutoTrade(selectedData);
                base.Hide();
            }
        }

        private void handleAutoTrade(AppAutoTradeData pOrder)
        {
            switch (pOrder.autoTradeType)
            {
                case AutoTradeType.JRRLProtect:
                {
                    NtfyDepositeFormMsg o = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeForm_ShowJRRLAtProtectTip);
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.JRRLProtect) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.JRRLDeposite:
                {
                    NtfyDepositeFormMsg o = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeForm_ShowJRRLDepositeTip);
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.JRRLDeposite) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.Deposite:
                {
                    NtfyDepositeFormMsg o = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeForm_ShowDepositeTip);
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.presenter != null) && (this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.Deposite) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.AutoDebt:
                {
                    NtfyAutoDebtFormMsg o = new NtfyAutoDebtFormMsg(CrossDllMessageType.NtfyAutoDebtForm_AutoDebt_RequestErrorProcess);
                    o.ShowAutoDebtForm = false;
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.AutoDebt) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.JRRLRongzi:
                {
                    NtfyDepositeFormMsg o = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeForm_ShowJRRLRongziTip);
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.JRRLRongzi) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.OrderNew:
                {
                    NtfyOrderFormMsg o = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm_Show);
                    CrossDllMessageHandler.Instance.SendMessage(o);
                    if ((this.autoTradeSrc.Values.ToList<AppAutoTradeData>().Find(x => x.autoTradeType != AutoTradeType.OrderNew) != null) && this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
                }

                case AutoTradeType.IPO:
                    if (this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        NtfyOrderFormMsg o = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm_ShowIPO);
                        CrossDllMessageHandler.Instance.SendMessage(o);
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;

                case AutoTradeType.PreSignVertifyTrade:
                    if (this.autoTradeSrc.ContainsKey(pOrder.PrmKey))
                    {
                        NtfyOrderFormMsg o = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm_ShowPreSignVertifyTrade);
                        CrossDllMessageHandler.Instance.SendMessage(o);
                        this.autoTradeSrc.Remove(pOrder.PrmKey);
                        base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                            this.updateATGrid();
                        }));
                    }
                    break;
            }
        }

        private void InitGridErrorTradeDatas()
        {
            this.bsErrorTradeDatas = new BindingSource();
            this.bsErrorTradeDatas.DataSource = typeof(ErrorTradeLog);
            this.gridErrorTradeDatas.DataSource = this.bsErrorTradeDatas;
            ((GridView) this.gridViewErrorTradeDatas).Columns.Clear();
            Tuple<string, string, string>[] tupleArray = new Tuple<string, string, string>[] { new Tuple<string, string, string>("Market", "市场", ""), new Tuple<string, string, string>("FuncTypeName", "业务类别", ""), new Tuple<string, string, string>("OrderTypeName", "委托类别", ""), new Tuple<string, string, string>("NodeId", "节点号", ""), new Tuple<string, string, string>("InvestorID", "客户号", ""), new Tuple<string, string, string>("ShareholderID", "股东代码", ""), new Tuple<string, string, string>("SecurityID", "代码", ""), new Tuple<string, string, string>("SecurityName", "名称", ""), new Tuple<string, string, string>("ExchangeChn", "交易所", ""), new Tuple<string, string, string>("Direction", "方向", ""), new Tuple<string, string, string>("ErrorTime", "报错时间", ""), new Tuple<string, string, string>("ErrorMsg", "错误信息", "") };
            GridColumn[] columnArray = new GridColumn[tupleArray.Length];
            for (int j = 0; j < tupleArray.Length; j++)
            {
                columnArray[j] = new GridColumn();
                ((GridView) this.gridViewErrorTradeDatas).Columns.Add(columnArray[j]);
                columnArray[j].Visible = true;
                columnArray[j].OptionsColumn.AllowEdit = false;
                columnArray[j].FieldName = tupleArray[j].Item1;
                columnArray[j].Caption = tupleArray[j].Item2;
                ((AppearanceObject) columnArray[j].AppearanceHeader).TextOptions.HAlignment = HorzAlignment.Far;
                ((AppearanceObject) columnArray[j].AppearanceCell).TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(tupleArray[j].Item3))
                {
                    columnArray[j].DisplayFormat.FormatType = FormatType.Numeric;
                    columnArray[j].DisplayFormat.FormatString = tupleArray[j].Item3;
                }
            }
        }

        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.tnpOperateTips.BackColor = AppConstantString.AppGridBackColor;
            GridView[] viewArray = new GridView[] { this.gridViewAuto, this.gridViewErrorTradeDatas };
            for (int j = 0; j < viewArray.Length; j++)
            {
                GridView view1 = viewArray[j];
                foreach (GridColumn column in view1.Columns)
                {
                    ((AppearanceObject) column.AppearanceHeader).TextOptions.HAlignment = HorzAlignment.Far;
                    ((AppearanceObject) column.AppearanceCell).TextOptions.HAlignment = HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(view1);
            }
            this.InitGridErrorTradeDatas();
            this.bt_jumpWithOneClick.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.bt_jumpWithOneClick.MouseClick += new MouseEventHandler(this.Bt_jumpWithOneClick_MouseClick);
            this.appAutoTradebindingSource.DataSource = new List<AppAutoTradeData>(100);
        }

        public static readonly object obj = new object();

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            this.UpdateErrorTradeLogs(this.presenter.GetErrorTradeLogs());
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                List<AppAutoTradeData> pList = this.autoTradeSrc.Values.ToList<AppAutoTradeData>().FindAll(x => x.asstType == AppAssetType.Stock);
                if (pList != null)
                {
                    pList.ForEach(x => this.autoTradeSrc.Remove(x.PrmKey));
                }
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                List<AppAutoTradeData> list2 = this.autoTradeSrc.Values.ToList<AppAutoTradeData>().FindAll(x => x.asstType == AppAssetType.Credit);
                if (list2 != null)
                {
                    list2.ForEach(x => this.autoTradeSrc.Remove(x.PrmKey));
                }
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                this.presenter.ResetFirstReturn();
            }
            if (base.InvokeRequired)
            {
                base.Invoke(new EventHandler(delegate (object a, EventArgs b) {
                    this.DoClearGuiCache(e.LogoutedAccountType);
                }));
            }
            else
            {
                this.DoClearGuiCache(e.LogoutedAccountType);
            }
        }

        public void DisposeGuiDataSource()
        {
        }

        public void InitBelsaRios()
        {
            if (this.presenter != null)
            {
                Dictionary<string, AppAutoTradeData> gtautoSrc = this.presenter.GetCurrentGTradeSrc();
                Dictionary<string, AppAutoTradeData> autoDebtSrc = this.presenter.GetCurrentAutoDebtSrc();
                Dictionary<string, AppAutoTradeData> atCrt = this.presenter.GetCurrentCreditGTradeSrc();
                AppAutoTradeData iPOTradeData = this.presenter.GetIPOTradeData();
                this.autoTradeSrc.Clear();
                if (iPOTradeData != null)
                {
                    string enumFieldDescription = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.IPO);
                    if (!this.autoTradeSrc.ContainsKey(enumFieldDescription))
                    {
                        this.autoTradeSrc.Add(enumFieldDescription, iPOTradeData);
                    }
                }
                if (gtautoSrc != null)
                {
                    gtautoSrc.Keys.ToList<string>().ForEach(x => {
                        if (!this.autoTradeSrc.ContainsKey(x))
                        {
                            this.autoTradeSrc.Add(x, gtautoSrc[x]);
                        }
                    });
                }
                if (autoDebtSrc != null)
                {
                    autoDebtSrc.Keys.ToList<string>().ForEach(x => {
                        if (!this.autoTradeSrc.ContainsKey(x))
                        {
                            this.autoTradeSrc.Add(x, autoDebtSrc[x]);
                        }
                    });
                }
                if (atCrt != null)
                {
                    atCrt.Keys.ToList<string>().ForEach(x => {
                        if (!this.autoTradeSrc.ContainsKey(x))
                        {
                            this.autoTradeSrc.Add(x, atCrt[x]);
                        }
                    });
                }
                base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                    this.tnpErrorMsg.PageVisible = true;
                    this.updateATGrid();
                }));
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            EditorButtonImageOptions imageOptions = new EditorButtonImageOptions();
            SerializableAppearanceObject appearance = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceHovered = new SerializableAppearanceObject();
            SerializableAppearanceObject appearancePressed = new SerializableAppearanceObject();
            SerializableAppearanceObject appearanceDisabled = new SerializableAppearanceObject();
            this.appAutoTradebindingSource = new BindingSource(this.components);
            this.tabPane1 = new TabPane();
            this.tnpOperateTips = new TabNavigationPage();
            this.chk_AutoDntWarnAgn = new CheckBox();
            this.bt_jumpWithOneClick = new SimpleButton();
            this.gridAutoControl = new GridControl();
            this.gridViewAuto = new GridView();
            this.gridColumn2 = new GridColumn();
            this.colServerId = new GridColumn();
            this.colType = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colOption = new GridColumn();
            this.colLiveOrderAction = new GridColumn();
            this.gridLiveOrderActionButtonEdit = new RepositoryItemButtonEdit();
            this.tnpErrorMsg = new TabNavigationPage();
            this.gridErrorTradeDatas = new GridControl();
            this.gridViewErrorTradeDatas = new GridView();
            ((ISupportInitialize) this.appAutoTradebindingSource).BeginInit();
            ((ISupportInitialize) this.tabPane1).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpOperateTips.SuspendLayout();
            ((ISupportInitialize) this.gridAutoControl).BeginInit();
            ((ISupportInitialize) this.gridViewAuto).BeginInit();
            ((ISupportInitialize) this.gridLiveOrderActionButtonEdit).BeginInit();
            this.tnpErrorMsg.SuspendLayout();
            ((ISupportInitialize) this.gridErrorTradeDatas).BeginInit();
            ((ISupportInitialize) this.gridViewErrorTradeDatas).BeginInit();
            base.SuspendLayout();
            this.appAutoTradebindingSource.DataSource = typeof(AppAutoTradeData);
            this.tabPane1.Controls.Add(this.tnpOperateTips);
            this.tabPane1.Controls.Add(this.tnpErrorMsg);
            this.tabPane1.Dock = DockStyle.Fill;
            this.tabPane1.Location = new Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new NavigationPageBase[] { this.tnpOperateTips, this.tnpErrorMsg });
            this.tabPane1.RegularSize = new Size(653, 216);
            this.tabPane1.SelectedPage = this.tnpOperateTips;
            this.tabPane1.Size = new Size(653, 216);
            this.tabPane1.TabAlignment = Alignment.Center;
            this.tabPane1.TabIndex = 6;
            this.tabPane1.Text = "tabPane1";
            this.tnpOperateTips.Caption = "操作提示";
            this.tnpOperateTips.Controls.Add(this.chk_AutoDntWarnAgn);
            this.tnpOperateTips.Controls.Add(this.bt_jumpWithOneClick);
            this.tnpOperateTips.Controls.Add(this.gridAutoControl);
            this.tnpOperateTips.Name = "tnpOperateTips";
            this.tnpOperateTips.Size = new Size(653, 188);
            this.chk_AutoDntWarnAgn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chk_AutoDntWarnAgn.Location = new Point(12, 0xa3);
            this.chk_AutoDntWarnAgn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chk_AutoDntWarnAgn.Name = "chk_AutoDntWarnAgn";
            this.chk_AutoDntWarnAgn.Size = new Size(0x74, 0x13);
            this.chk_AutoDntWarnAgn.TabIndex = 10;
            this.chk_AutoDntWarnAgn.Text = "今日不再显示";
            this.chk_AutoDntWarnAgn.UseVisualStyleBackColor = true;
            this.bt_jumpWithOneClick.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_jumpWithOneClick.Location = new Point(581, 160);
            this.bt_jumpWithOneClick.Margin = new System.Windows.Forms.Padding(2);
            this.bt_jumpWithOneClick.MaximumSize = new Size(70, 0x16);
            this.bt_jumpWithOneClick.MinimumSize = new Size(70, 0x16);
            this.bt_jumpWithOneClick.Name = "bt_jumpWithOneClick";
            this.bt_jumpWithOneClick.Size = new Size(70, 0x16);
            this.bt_jumpWithOneClick.TabIndex = 7;
            this.bt_jumpWithOneClick.Text = "一键打开";
            this.gridAutoControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridAutoControl.DataSource = this.appAutoTradebindingSource;
            this.gridAutoControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridAutoControl.Location = new Point(0, 3);
            this.gridAutoControl.MainView = this.gridViewAuto;
            this.gridAutoControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridAutoControl.Name = "gridAutoControl";
            this.gridAutoControl.RepositoryItems.AddRange(new RepositoryItem[] { this.gridLiveOrderActionButtonEdit });
            this.gridAutoControl.Size = new Size(0x28d, 0x98);
            this.gridAutoControl.TabIndex = 6;
            this.gridAutoControl.ViewCollection.AddRange(new BaseView[] { this.gridViewAuto });
            this.gridViewAuto.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.colServerId, this.colType, this.gridColumn1, this.colOption, this.colLiveOrderAction });
            this.gridViewAuto.DetailHeight = 340;
            this.gridViewAuto.FixedLineWidth = 3;
            this.gridViewAuto.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gridViewAuto.GridControl = this.gridAutoControl;
            this.gridViewAuto.Name = "gridViewAuto";
            this.gridViewAuto.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAuto.OptionsView.ShowGroupPanel = false;
            this.gridViewAuto.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridViewAuto.OptionsView.ShowIndicator = false;
            this.gridViewAuto.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridColumn2.Caption = "   ";
            this.gridColumn2.FieldName = "IsSelected";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.colServerId.AppearanceCell.Options.UseTextOptions = true;
            this.colServerId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colServerId.Caption = "节点号";
            this.colServerId.FieldName = "ServerId";
            this.colServerId.MinWidth = 0x16;
            this.colServerId.Name = "colServerId";
            this.colServerId.OptionsColumn.AllowEdit = false;
            this.colServerId.Visible = true;
            this.colServerId.VisibleIndex = 1;
            this.colServerId.Width = 0x77;
            this.colType.Caption = "业务类别";
            this.colType.FieldName = "AutoType";
            this.colType.MinWidth = 0x16;
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 0x86;
            this.gridColumn1.Caption = "市场";
            this.gridColumn1.FieldName = "AssetTx";
            this.gridColumn1.MinWidth = 0x15;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 0x4f;
            this.colOption.Caption = "操作提示信息";
            this.colOption.FieldName = "OptionMsg";
            this.colOption.MinWidth = 0x16;
            this.colOption.Name = "colOption";
            this.colOption.OptionsColumn.AllowEdit = false;
            this.colOption.Visible = true;
            this.colOption.VisibleIndex = 4;
            this.colOption.Width = 0x1b2;
            this.colLiveOrderAction.AppearanceCell.Options.UseTextOptions = true;
            this.colLiveOrderAction.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colLiveOrderAction.AppearanceHeader.Options.UseTextOptions = true;
            this.colLiveOrderAction.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.colLiveOrderAction.Caption = "操作";
            this.colLiveOrderAction.ColumnEdit = this.gridLiveOrderActionButtonEdit;
            this.colLiveOrderAction.MinWidth = 0x16;
            this.colLiveOrderAction.Name = "colLiveOrderAction";
            this.colLiveOrderAction.Visible = true;
            this.colLiveOrderAction.VisibleIndex = 5;
            this.colLiveOrderAction.Width = 0x89;
            this.gridLiveOrderActionButtonEdit.Appearance.Options.UseTextOptions = true;
            this.gridLiveOrderActionButtonEdit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridLiveOrderActionButtonEdit.AutoHeight = false;
            appearance.ForeColor = Color.FromArgb(0xd4, 60, 0x40);
            appearance.Options.UseForeColor = true;
            appearance.Options.UseTextOptions = true;
            appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridLiveOrderActionButtonEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "前往操作", -1, true, true, false, imageOptions, new DevExpress.Utils.KeyShortcut(Keys.None), appearance, appearanceHovered, appearancePressed, appearanceDisabled, "", 0, null, ToolTipAnchor.Default) });
            this.gridLiveOrderActionButtonEdit.Name = "gridLiveOrderActionButtonEdit";
            this.gridLiveOrderActionButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gridLiveOrderActionButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.gridLiveOrderActionButtonEdit_ButtonClick);
            this.tnpErrorMsg.Caption = "错误信息";
            this.tnpErrorMsg.Controls.Add(this.gridErrorTradeDatas);
            this.tnpErrorMsg.Name = "tnpErrorMsg";
            this.tnpErrorMsg.Size = new Size(653, 188);
            this.gridErrorTradeDatas.Dock = DockStyle.Fill;
            this.gridErrorTradeDatas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridErrorTradeDatas.Location = new Point(0, 0);
            this.gridErrorTradeDatas.MainView = this.gridViewErrorTradeDatas;
            this.gridErrorTradeDatas.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.gridErrorTradeDatas.Name = "gridErrorTradeDatas";
            this.gridErrorTradeDatas.Size = new Size(653, 188);
            this.gridErrorTradeDatas.TabIndex = 2;
            this.gridErrorTradeDatas.ViewCollection.AddRange(new BaseView[] { this.gridViewErrorTradeDatas });
            this.gridViewErrorTradeDatas.DetailHeight = 280;
            this.gridViewErrorTradeDatas.FixedLineWidth = 3;
            this.gridViewErrorTradeDatas.GridControl = this.gridErrorTradeDatas;
            this.gridViewErrorTradeDatas.Name = "gridViewErrorTradeDatas";
            this.gridViewErrorTradeDatas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewErrorTradeDatas.OptionsView.ShowGroupPanel = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x28d, 0xd8);
            base.Controls.Add(this.tabPane1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AutoTradeFrm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "交易提示";
            ((ISupportInitialize) this.appAutoTradebindingSource).EndInit();
            ((ISupportInitialize) this.tabPane1).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpOperateTips.ResumeLayout(false);
            ((ISupportInitialize) this.gridAutoControl).EndInit();
            ((ISupportInitialize) this.gridViewAuto).EndInit();
            ((ISupportInitialize) this.gridLiveOrderActionButtonEdit).EndInit();
            this.tnpErrorMsg.ResumeLayout(false);
            ((ISupportInitialize) this.gridErrorTradeDatas).EndInit();
            ((ISupportInitialize) this.gridViewErrorTradeDatas).EndInit();
            base.ResumeLayout(false);
        }

        public void Show_User()
        {
            base.Opacity = 0.0;
            base.Show();
            base.Hide();
            base.Opacity = 1.0;
        }

        private void showSelf()
        {
            if (!Global.MULTICLIENT)
            {
                if (!string.IsNullOrEmpty(PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate))
                {
                    DateTime time;
                    DateTime.TryParseExact(PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
                    if (time.Date == DateTime.Today)
                    {
                        return;
                    }
                }
                base.Show();
                base.BringToFront();
            }
        }

        private void updateATGrid()
        {
            List<AppAutoTradeData> data = this.autoTradeSrc.Values.ToList<AppAutoTradeData>();
            List<AppAutoTradeData> dataSource = (List<AppAutoTradeData>)this.appAutoTradebindingSource.DataSource;
            Dictionary<string, bool> selts = new Dictionary<string, bool>();
            dataSource.ForEach(x => selts[x.PrmKey] = x.IsSelected);
            data.ForEach(x => {
                if (selts.ContainsKey(x.PrmKey))
                {
                    x.IsSelected = selts[x.PrmKey];
                }
            });
            dataSource.Clear();
            dataSource.AddRange(data);
            this.gridViewAuto.RefreshData();
        }

        private void setAutoTradeEndDate()
        {
            if (PrivateSettingConfigManager.PrivateSetting != null)
            {
                if (!string.IsNullOrEmpty(PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate))
                {
                    DateTime time;
                    DateTime.TryParseExact(PrivateSettingConfigManager.PrivateSetting.AutoTradeEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
                    this.chk_AutoDntWarnAgn.Checked = time.Date == DateTime.Today;
                }
            }
        }

        public void UpdateAutoTrade(List<AppAutoTradeData> data, bool showFrm)
        {
            if ((data != null) && (data.Count != 0))
            {
                this.autoTradeSrc.Clear();
                data.ForEach(x => this.autoTradeSrc[x.PrmKey] = x);
                if (base.IsHandleCreated)
                {
                    base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                        List<AppAutoTradeData> pAutoTradeInfo = this.autoTradeSrc.Values.ToList<AppAutoTradeData>();
                        this.updateATGrid();
                        this.handleMsgToJRRL(pAutoTradeInfo);
                        this.gridViewAuto.RefreshData();
                        if (showFrm)
                        {
                            this.tabPane1.SelectedPage = this.tnpOperateTips;
                            this.tnpErrorMsg.PageVisible = false;
                            this.showSelf();
                        }
                    }));
                }
            }
        }

        public void UpdateAutoTrade(AppAutoTradeData data)
        {
            base.BeginInvoke(new EventHandler(delegate (object sender, EventArgs e) {
                this.autoTradeSrc[data.PrmKey] = data;
                List<AppAutoTradeData> pAutoTradeInfo = this.autoTradeSrc.Values.ToList<AppAutoTradeData>();
                this.updateATGrid();
                this.handleMsgToJRRL(pAutoTradeInfo);
                this.tabPane1.SelectedPage = this.tnpOperateTips;
                this.tnpErrorMsg.PageVisible = false;
                this.showSelf();
            }));
        }

        private void handleMsgToJRRL(List<AppAutoTradeData> data)
        {
            data.ForEach(delegate (AppAutoTradeData x) {
                string msgContent = ((int) x.asstType).ToString() + "|" + x.ServerId + "|" + x.PrmKey + "|" + x.AutoType + "||" + x.OptionMsg + "|";
                WebMarketHandler.Instance.JRRL_SendMsg(msgContent);
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public AutoTradePresenter presenter { get; set; }

        public Dictionary<string, AppAutoTradeData> autoTradeSrc { get; private set; } = new Dictionary<string, AppAutoTradeData>();

        private BindingSource bsErrorTradeDatas = null;

        public List<ErrorTradeLog> ErrorTradeLogs { get; private set; } = new List<ErrorTradeLog>(0x2710);

        private IContainer components = null;

        public void UpdateErrorTradeLogs(List<ErrorTradeLog> data)
        {
            lock (obj)
            {
                this.ErrorTradeLogs.Clear();
                if (data != null)
                {
                    data.ForEach(delegate (ErrorTradeLog x) {
                        if (string.IsNullOrEmpty(x.SecurityName))
                        {
                            x.SecurityName = x.SecurityID;
                            switch (x.AssetType)
                            {
                                case AppAssetType.Stock:
                                {
                                    AppInstrumentData stockData = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
                                    if (stockData != null)
                                    {
                                        x.SecurityName = stockData.SecurityName;
                                    }
                                    break;
                                }
                                case AppAssetType.Credit:
                                {
                                    AppCreditSecurityData creditData = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeStr);
                                    if (creditData != null)
                                    {
                                        x.SecurityName = creditData.SecurityName;
                                    }
                                    break;
                                }
                                case AppAssetType.Option:
                                    if (x.FuncType == AppOrderFuncType.CoveredWarrantActivation)
                                    {
                                        AppInstrumentData stockData = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
                                        if (stockData != null)
                                        {
                                            x.SecurityName = stockData.SecurityName;
                                        }
                                    }
                                    else if (x.FuncType == AppOrderFuncType.CoveredWarrantExercise)
                                    {
                                        string[] strArray = x.SecurityID.Split(new char[] { '&' });
                                        x.SecurityName = string.Join("&", from t in strArray select PresenterHelper.FindOptionSecurity(t + "." + x.ExchangeStr) == null ? x.SecurityID : PresenterHelper.FindOptionSecurity(t + "." + x.ExchangeStr).SecurityName);
                                    }
                                    else
                                    {
                                        AppOptionSecurityData optionData = PresenterHelper.FindOptionSecurity(x.SecurityID + "." + x.ExchangeStr);
                                        if (optionData != null)
                                        {
                                            x.SecurityName = optionData.SecurityName;
                                        }
                                    }
                                    break;

                                case AppAssetType.Future:
                                {
                                    AppInstrumentData futureData = PresenterHelper.FindFutureSecurity(x.SecurityID + "." + x.ExchangeStr);
                                    if (futureData != null)
                                    {
                                        x.SecurityName = futureData.SecurityName;
                                    }
                                    break;
                                }
                            }
                        }
                        if (LoginAccountManager.Default.GetInvestors(x.AssetType, false).Contains<string>(x.InvestorID))
                        {
                            GlobalTradeConfig_TradeCommonSet tradeCommonSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;
                            if ((x.AssetType == AppAssetType.Stock) && (Global.StockLogined() && tradeCommonSet.StockTradeResponseTipedByToast_Failed))
                            {
                                this.ErrorTradeLogs.Add(x);
                            }
                            GlobalTradeConfig_TradeCommonSet set2 = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;
                            if ((x.AssetType == AppAssetType.Credit) && (Global.CreditLogined() && set2.StockTradeResponseTipedByToast_Failed))
                            {
                                this.ErrorTradeLogs.Add(x);
                            }
                            GlobalTradeConfig_TradeCommonSet set3 = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Option;
                            if ((x.AssetType == AppAssetType.Option) && (Global.OptionLogined() && set3.StockTradeResponseTipedByToast_Failed))
                            {
                                this.ErrorTradeLogs.Add(x);
                            }
                            GlobalTradeConfig_TradeCommonSet set4 = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Future;
                            if ((x.AssetType == AppAssetType.Future) && (Global.FutureLogined() && set4.StockTradeResponseTipedByToast_Failed))
                            {
                                this.ErrorTradeLogs.Add(x);
                            }
                        }
                    });
                }
                List<ErrorTradeLog> snapshot = this.ErrorTradeLogs.ToList<ErrorTradeLog>();
                MethodInvoker uiAction = delegate {
                    this.bsErrorTradeDatas.DataSource = null;
                    this.bsErrorTradeDatas.DataSource = snapshot;
                    this.bsErrorTradeDatas.ResetBindings(false);
                };
                XtraGridHelper.UpdateGuiByInvoker(this, uiAction);
            }
        }
    }
}
