/*
 * Lets the user view, build, copy, load and delete named stock baskets. Private and local baskets
 * are shown on one tab and standard ETF baskets on another, and a third page reads CSV portfolio
 * files. The form creates a GBasketPresenter when it loads, asks it for baskets and candidate
 * securities, and receives results through UpdateGBaskets, UpdateLkSecurity and ToastMsg; those
 * callbacks move their UI work onto the form's thread with BeginInvoke. The shared state is
 * mGBasketSrc, a name-to-basket map that every selection lookup and duplicate-name check reads.
 * Member edits change only the private grid until Save takes a snapshot of the grid and stores it,
 * either through the presenter or, when not logged in, by raising a SavingGBasketResponseEvent.
 * When opened for import, the form instead hands the chosen basket back through ImportedGBasket
 * and DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.RequestResponse;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;

namespace Jallazo.GBasket
{
    public partial class GBasketManageForm : XtraForm, IGBasketView<GBasketPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Holds the Guid passed to the constructor; it is assigned at the end of the constructor.
        /// </summary>
        public Guid TargetGuidID = Guid.Empty;

        string SltBasketName = string.Empty;


        /// <summary>
        /// Selects between import mode, where the bottom button returns a basket to the caller, and
        /// save mode, where it stores the private basket.
        /// </summary>
        private bool showForImport = false;
        /// <summary>
        /// Filled by the import button in import mode. The caller reads it after the dialog ends
        /// with DialogResult.OK; it stays null on the No path.
        /// </summary>
        public GBasketData ImportedGBasket = null;

        /// <summary>
        /// Created in GBasketManageForm_Load, not in the constructor, so code that runs earlier
        /// (InitGui, the checkbox handler) must tolerate a null presenter.
        /// </summary>
        public GBasketPresenter presenter { get; set; }

        /// <summary>
        /// Both grids are built in InitGui and placed inside the designer panels. The private grid
        /// is the working copy that add, delete and save read from.
        /// </summary>
        SCDevGrid<GBasketItemData> gridPrivateBasket = null;    //自定义篮子
        SCDevGrid<GBasketItemData> gridStandardBasket = null;   //标准篮子
        /// <summary>
        /// Picks the ordinary-stock or credit branch throughout the form. Any other asset type
        /// matches neither branch, so most add, delete, save and name-lookup paths do nothing for
        /// it.
        /// </summary>
        private AppAssetType AssetType = AppAssetType.SHANGHAI_SHENZHEN_STOCK;                          //篮子类型
        /// <summary>
        /// Optional arguments default to save mode and ordinary stocks, so a plain `new
        /// GBasketManageForm(guid)` opens the manager rather than the import picker.
        /// </summary>
        public GBasketManageForm(Guid guid,bool forImport = false, AppAssetType assetType = AppAssetType.SHANGHAI_SHENZHEN_STOCK)
        {
            this.showForImport = forImport;
            this.AssetType = assetType;
            // Mode and asset type are stored before InitializeComponent and InitGui because
            // InitGui reads both: the button caption comes from forImport and the checkbox setting
            // from AssetType.
            InitializeComponent();

            // Must follow InitializeComponent, since it adds grids to panels and styles controls
            // that the designer creates.
            InitGui(forImport);
            #region GBasketManage
            // Handlers are attached after InitGui so the checkbox and combo changes made during
            // setup do not reach these handlers.
            this.btn_AddStock.MouseClick += new MouseEventHandler(Btn_AddStock_MouseClick);
            this.btn_DelStock.MouseClick += new MouseEventHandler(Btn_DelStock_MouseClick);
            this.btn_copyToPrivate.MouseClick += Btn_copyToPrivate_MouseClick;
            this.btn_importToPolicy.MouseClick += Btn_importToPolicy_MouseClick;
            this.cmb_privateBaskets.SelectedIndexChanged += Cmb_privateBaskets_SelectedIndexChanged;
            this.cmb_stdBaskets.SelectedIndexChanged += Cmb_stdBaskets_SelectedIndexChanged;
            #endregion



            // The presenter and the initial basket load wait until Load; FormClosing disposes that
            // presenter.
            this.Load += GBasketManageForm_Load;
            this.FormClosing += GBasketManageForm_FormClosing;
            this.TargetGuidID = guid;
        }

        private void Cmb_stdBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // GetSelectedGBasket reads whichever combo belongs to the active tab, so this lookup
            // uses the standard combo only while the standard tab is showing.
            GBasketData data = GetSelectedGBasket();
            if (data != null && data.BasketItems != null)
            {
                // In import mode the button caption shows the basket that would be returned, for
                // example "导入篮子 " followed by the basket name.
                if (this.showForImport == true)
                    this.btn_importToPolicy.Text = "导入篮子 " + data.BasketName;

                // The grid is cleared and reloaded with the basket's current items, so the grid
                // reflects the stored basket and not earlier unsaved edits.
                this.gridStandardBasket.ClearGridData();
                this.gridStandardBasket.UpdateData(data.BasketItems.ToArray());
            }
        }

        /// <summary>
        /// Same flow as the standard combo, but for the private grid; this handler is also called
        /// directly from DoUpdateGBaskets after a reload.
        /// </summary>
        private void Cmb_privateBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketData data = GetSelectedGBasket();
            if (data != null && data.BasketItems != null)
            {
                if (this.showForImport == true)
                    this.btn_importToPolicy.Text = "导入篮子 " + data.BasketName;

                this.gridPrivateBasket.ClearGridData();
                this.gridPrivateBasket.UpdateData(data.BasketItems.ToArray());
            }
            else
            {
                // When the text resolves to no basket (or a basket with null items), the selection
                // falls back to the first entry. That assignment raises this event again only if
                // the index actually changes.
                cmb_privateBaskets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Bottom-right button. In import mode it only picks a basket; in save mode it optionally
        /// saves the private grid, and in both modes it sets DialogResult so a modal dialog closes.
        /// </summary>
        private void Btn_importToPolicy_MouseClick(object sender, MouseEventArgs e)
        {
            if (showForImport)
            {
                // 保存到已选中
                ImportedGBasket = GetSelectedGBasket();
                if (ImportedGBasket != null)
                {
                    // Setting DialogResult on a modally shown form closes it; the caller then
                    // reads ImportedGBasket.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.No;

                }
            }
            else
            {
                // Save mode: a confirmed save goes through DoHandleBasketMember with
                // addToSave=true, which takes a snapshot of the private grid rows.
                if (GetSelectedGBasket() != null)
                {
                    if (MessageBox.Show("是否要把当前篮子保存为全局篮子？", "保存提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DoHandleBasketMember(SKOperationType.Add, true);
                    }
                }

                // OK is set whether or not the user confirmed, so declining the prompt still
                // closes the dialog.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies the basket selected on the current tab under a new, unique name and stores it as
        /// a private basket.
        /// </summary>
        private void Btn_copyToPrivate_MouseClick(object sender, MouseEventArgs e)
        {
            //将标准篮子中保存的数据
            GBasketData data0 = GetSelectedGBasket();
            if (data0 == null)
            {
                MessageBox.Show("请先选择要复制的标准篮子");
                return;
            }
            // An empty or cancelled input stops the copy. The name is then checked against
            // mGBasketSrc so an existing basket of any type is never overwritten.
            string inputBasketName = XtraInputBox.Show("请输入将创建的全局篮子的名称 *不能重复", "输入股票篮子", string.Empty);
            if (string.IsNullOrEmpty(inputBasketName))
            {
                MessageBox.Show("请输入全局篮子名称");
                return;
            }
            if (this.mGBasketSrc.ContainsKey(inputBasketName))
            {
                MessageBox.Show("全局篮子名称不能重复");
                return;
            }

            // The clone is renamed, so the source standard basket in mGBasketSrc is not altered.
            GBasketData data = data0.Clone();
            data.BasketName = inputBasketName;
            // The combo item and map entry are added before the presenter call, so the new basket
            // can be selected at once without waiting for a reload.
            this.cmb_privateBaskets.Properties.Items.Add(inputBasketName);
            this.mGBasketSrc[data.BasketName] = data;
            this.presenter.OperateGBasket(data, SKOperationType.Add, true);
            // Switching to tab 0 must happen before setting SelectedItem: the resulting
            // SelectedIndexChanged calls GetSelectedGBasket, which picks the combo by active tab
            // and would otherwise read the standard combo.
            this.basketTabPanel.SelectedPageIndex = 0;  //0自定义篮子 1标准篮子 2组合管理

            //控制组合下拉框的变更

            this.cmb_privateBaskets.SelectedItem = inputBasketName;


        }

        /// <summary>
        /// Disposes the presenter that Load created.
        /// </summary>
        private void GBasketManageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            presenter.Dispose();
        }

        private void InitGui(bool forImport)
        {
            // Applies the app-wide form styling first, so the per-control colours set below are
            // applied after it.
            XtraGridHelper.InitAppFormGUI(this);

            // The false argument is passed to both grids alike; each grid fills its designer
            // panel.
            this.gridPrivateBasket = new SCDevGrid<GBasketItemData>(false);
            this.pnl_privateBasketGrid.Controls.Add(this.gridPrivateBasket);
            this.gridPrivateBasket.Dock = DockStyle.Fill;

            this.gridStandardBasket = new SCDevGrid<GBasketItemData>(false);
            this.pnl_stdBasketGrid.Controls.Add(this.gridStandardBasket);
            this.gridStandardBasket.Dock = DockStyle.Fill;

            // Header and cell text in the portfolio grid are aligned to the far side before the
            // shared grid-view styling is applied.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewGBasketItem.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewGBasketItem);

            this.timeTWAPStart.BackColor = AppConstantString.AppGridBackColor;
            this.timeTWAPEnd.BackColor = AppConstantString.AppGridBackColor;
            this.spinTWAPFreq.BackColor = AppConstantString.AppGridBackColor;
            this.cmb_privateBaskets.BackColor = AppConstantString.AppGridBackColor;
            this.cmb_stdBaskets.BackColor = AppConstantString.AppGridBackColor;

            this.se_Volume.BackColor = AppConstantString.AppGridBackColor;
            this.btn_AddStock.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_AddStock.ForeColor = Color.White;

            this.btn_DelStock.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_DelStock.ForeColor = Color.White;
            this.btn_copyToPrivate.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_copyToPrivate.ForeColor = Color.White;
            this.btn_importToPolicy.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_importToPolicy.ForeColor = Color.White;

            this.btn_UserGManage.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_UserGManage.ForeColor = Color.White;

            this.btn_GUserAdd.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_GUserAdd.ForeColor = Color.White;
            this.btn_CL.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_CL.ForeColor = Color.White;
            this.btn_Load.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btn_Load.ForeColor = Color.White;
            // The caption set here is later replaced by "导入篮子 <name>" whenever a basket is
            // selected in import mode.
            if (forImport)
                this.btn_importToPolicy.Text = "导入";
            else
                this.btn_importToPolicy.Text = "保存";
            //显示标准ETF
            if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                this.ck_ShowStandEtf.Checked = PrivateSettingConfigManager.PrivateSetting.ShowCRTStandETF;
            else
                this.ck_ShowStandEtf.Checked = PrivateSettingConfigManager.PrivateSetting.ShowStandETF;
        }

        /// <summary>
        /// Runs once the window handle exists, which UpdateGBaskets requires before it will accept
        /// data.
        /// </summary>
        private void GBasketManageForm_Load(object sender, EventArgs e)
        {
            // Column layouts are loaded under separate keys, so the two grids keep independent
            // layouts.
            this.gridPrivateBasket.ConfigColumn("GBasket.PrivateBasketGrid");
            this.gridStandardBasket.ConfigColumn("GBasket.StandardBasketGrid");

            presenter = new GBasketPresenter(this);

            // Only ordinary stocks ask for the first ETF to be shown; credit and any other asset
            // type pass false.
            bool showFirstETF = this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK ? true : false;
            // The basket load is requested before the security lists; results come back through
            // UpdateGBaskets and UpdateLkSecurity.
            presenter.LoadGBasket(showFirstETF);
            // The lookup editor and its candidate list are set up per asset type. Other types get
            // neither, so the add-member path has no securities to pick.
            if (this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
            {
                this.lueSecurity.Init(AppAssetType.SHANGHAI_SHENZHEN_STOCK);
                presenter.LoadCandidateSecuritys();
            }
            else if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
            {
                this.lueSecurity.Init(AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK);
                presenter.LoadCandidateCreditSecuritys();
            }

            lueSecurity.SetFont("Tahoma", 10);
        }

        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// Thin wrappers that route create or delete of a whole basket to DoHandleBasket.
        /// </summary>
        private void Btn_DelBasket_MouseClick(object sender, MouseEventArgs e)
        {
            DoHandleBasket(SKOperationType.Delete);
        }

        private void Btn_AddBasket_MouseClick(object sender, MouseEventArgs e)
        {
            DoHandleBasket(SKOperationType.Add);
        }
        /// <summary>
        /// Delete removes the grid row selected in the private grid; add only stages the picked
        /// security in the grid (addToSave=false) without saving.
        /// </summary>
        private void Btn_DelStock_MouseClick(object sender, MouseEventArgs e)
        {
            DoHandleBasketMember(SKOperationType.Delete);
        }

        private void Btn_AddStock_MouseClick(object sender, MouseEventArgs e)
        {
            DoHandleBasketMember(SKOperationType.Add, false);
        }
        /// <summary>
        /// Name-to-basket map used for every lookup, duplicate check and reselection; it is rebuilt
        /// by UpdateGBaskets and also extended locally by create, copy and load.
        /// </summary>
        Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        Dictionary<string, GBasketData> uGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Keyed by the first underscore-separated part of a basket name; filled by
        /// GBasketSrcToUserSrc.
        /// </summary>
        private Dictionary<string, UserGMarket> GBasketSrc_User = new Dictionary<string, UserGMarket>();
        /// <summary>
        /// Presenter callback. It rebuilds the map on the caller's thread and then posts the combo
        /// rebuild to the UI thread.
        /// </summary>
        public void UpdateGBaskets(List<GBasketData> data)
        {
            // BeginInvoke throws without a window handle, so data that arrives before the form is
            // shown is dropped.
            if (!this.IsHandleCreated)
                return;
            if (data == null)
                return;

            // The map is replaced wholesale. Entries added locally but not present in the incoming
            // list disappear, and for duplicate names the later item in the list wins.
            this.mGBasketSrc.Clear();
            // Iterates over a copy (ToArray), so changes to the caller's list during the loop do
            // not break enumeration.
            foreach (GBasketData item in data.ToArray())
            {
                string name = item.BasketName;

                this.mGBasketSrc[item.BasketName] = item;
                if (!name.Contains("Aim"))
                {
                    this.mGBasketSrc[item.BasketName] = item;

                }
            }
            // Combo work must run on the UI thread; the map itself was already updated
            // synchronously above.
            this.BeginInvoke(new EventHandler((e, o) =>
            {
                DoUpdateGBaskets(data);
            }));
        }

        /// <summary>
        /// Splits a name such as "u1_strat_0" into key "u1", StrageName "strat" and flag "0"; any
        /// name that does not split into exactly three parts is ignored.
        /// </summary>
        private void GBasketSrcToUserSrc(string name, GBasketData data)
        {
            if (data == null)
                return;

            string[] arr = name.Split('_');
            if (arr.Length != 3)
                return;


            if (arr.Length == 3)
            {
                if (!this.GBasketSrc_User.ContainsKey(arr[0]))
                    this.GBasketSrc_User.Add(arr[0], new UserGMarket());
                this.GBasketSrc_User[arr[0]].StrageName = arr[1];

                // Flag "0" marks the items as buys: each item's Volume becomes GVolume, and its
                // StockID and ExchangeID become SecurityId and ExchangeId.
                if (arr[2] == "0")
                {

                    for (int i = 0; i < data.BasketItems.Count; i++)
                    {

                        UserGMarketData user = new UserGMarketData();
                        user.Direction = "买入";
                        GBasketItemData dataUser = data.BasketItems[i];
                        user.GVolume = dataUser.Volume;
                        user.SecurityId = dataUser.StockID;
                        user.ExchangeId = dataUser.ExchangeID;
                    }
                }
            }



        }


        /// <summary>
        /// UI-thread half of UpdateGBaskets. It rebuilds both combos from the list and then tries
        /// to keep the user's current private selection.
        /// </summary>
        private void DoUpdateGBaskets(List<GBasketData> data)
        {
            // The text is captured before Items.Clear(), because clearing loses the selection that
            // is restored further down.
            string privateBasketName = this.cmb_privateBaskets.Text;
            this.cmb_privateBaskets.Properties.BeginUpdate();
            this.cmb_stdBaskets.Properties.BeginUpdate();
            this.cmb_privateBaskets.Properties.Items.Clear();
            this.cmb_stdBaskets.Properties.Items.Clear();
            // "private" and "local" baskets share the private combo and "standard" goes to the
            // standard combo. Any name containing "Aim", such as the portfolio baskets created in
            // DoGuserData, is left out of both lists.
            foreach (GBasketData sdata in data)
            {
                string name = sdata.BasketName;
                if (sdata.BasketType == "private" && (!name.Contains("Aim")))
                    this.cmb_privateBaskets.Properties.Items.Add(sdata.BasketName);
                else if (sdata.BasketType == "standard" && (!name.Contains("Aim")))
                    this.cmb_stdBaskets.Properties.Items.Add(sdata.BasketName);
                else if (sdata.BasketType == "local" && (!name.Contains("Aim")))
                    this.cmb_privateBaskets.Properties.Items.Add(sdata.BasketName);

            }
            this.cmb_privateBaskets.Properties.EndUpdate();
            // After the rebuild the selection is dropped if its basket is missing from the list,
            // is not private or local, or has no items.
            string bskName = this.cmb_privateBaskets.SelectedItem != null ? this.cmb_privateBaskets.SelectedItem.ToString() : "";
            GBasketData GBNowUser = data.Find(x => x.BasketName == bskName && (x.BasketType == "private" || x.BasketType == "local"));
            if (GBNowUser == null || (GBNowUser != null && GBNowUser.BasketItems.Count <= 0))
                this.cmb_privateBaskets.SelectedIndex = -1;

            this.cmb_stdBaskets.Properties.EndUpdate();

            // Restoring calls the change handler directly, so the grid reloads even when setting
            // SelectedItem causes no index change. A name that no longer exists in the map leaves
            // the grid cleared instead.
            if (this.cmb_privateBaskets.Properties.Items.Count > 0)
            {
                if (!string.IsNullOrEmpty(privateBasketName) && this.mGBasketSrc.ContainsKey(privateBasketName))
                {
                    this.cmb_privateBaskets.SelectedItem = privateBasketName;
                    Cmb_privateBaskets_SelectedIndexChanged(null, null);
                }
                if (!string.IsNullOrEmpty(privateBasketName)
                    && !this.mGBasketSrc.ContainsKey(privateBasketName))
                    this.gridPrivateBasket.ClearGridData();
            }
        }
        /// <summary>
        /// Both overloads hand the candidate list to the lookup editor on the UI thread; the
        /// overload is chosen by the asset type that requested it in Load.
        /// </summary>
        public void UpdateLkSecurity(List<AppInstrumentData> data)
        {
            this.BeginInvoke(new EventHandler((e, o) =>
            {
                this.lueSecurity.InitDataSource(data);
            }));
        }

        public void UpdateLkSecurity(List<AppCreditSecurityData> data)
        {
            this.BeginInvoke(new EventHandler((e, o) =>
            {
                this.lueSecurity.InitDataSource(data);
            }));
        }

        /// <summary>
        /// Shared message sink for the presenter and the form itself. It shows a toast over the
        /// form's bounds and brings the form forward.
        /// </summary>
        public void ToastMsg(string pMsg)
        {
            this.BeginInvoke(new EventHandler((e, o) =>
            {
                Jallazo.Framework.CommonPart.Toast.Show(pMsg, this.Bounds);
                this.BringToFront();

                // If the presenter reports no baskets at all, the form closes after showing the
                // message.
                if (presenter.GBasketsCount() <= 0)
                {
                    this.Close();
                }
            }));
        }



        /// <summary>
        /// Creates an empty basket locally or deletes the selected whole basket.
        /// </summary>
        private void DoHandleBasket(SKOperationType oprtType)
        {
            switch (oprtType)
            {
                case SKOperationType.Add:
                    // Cancel or empty input stops creation. A name already in mGBasketSrc is
                    // rejected so an existing basket is not replaced.
                    string nBasketName = XtraInputBox.Show("请输入将创建的全局篮子的名称 *不能重复", "输入股票篮子", string.Empty);
                    if (string.IsNullOrEmpty(nBasketName))
                        return;
                    if (this.mGBasketSrc.ContainsKey(nBasketName))
                    {
                        MessageBox.Show("全局篮子名称不能重复");
                        return;
                    }

                    // The new basket is only registered in the map and the combo. Nothing is sent
                    // to the presenter here; it is persisted later by Save.
                    GBasketData data = new GBasketData(nBasketName);
                    this.mGBasketSrc[nBasketName] = data;
                    this.BeginInvoke(new EventHandler((e, o) =>
                    {
                        this.cmb_privateBaskets.Properties.BeginUpdate();
                        this.cmb_privateBaskets.Properties.Items.Add(nBasketName);
                        this.cmb_privateBaskets.Properties.EndUpdate();
                    }));


                    break;
                case SKOperationType.Delete:
                    // Deletion targets whatever GetSelectedGBasket returns for the active tab, and
                    // the confirmation text shows its name and item count.
                    GBasketData delData = GetSelectedGBasket();
                    if (delData == null)
                    {
                        this.ToastMsg("无效全局篮子");
                        return;
                    }

                    if (MessageBox.Show(string.Format("将全部删除全局篮子{0}以及篮子中的{1}支成分股，是否继续？", delData.BasketName, delData.BasketItems.Count), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The boolean passed to CanbeDelByStrage is true for ordinary stocks and
                        // false for credit.
                        if (this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                        {
                            //看看是否被其它策略引用
                            if (this.presenter.CanbeDelByStrage(delData.BasketName, true))
                                this.presenter.OperateGBasket(delData, SKOperationType.Delete);
                            else
                            {
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(delData.BasketName, new List<GBasketItemData>());
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                        }
                        else if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                        {
                            if (this.presenter.CanbeDelByStrage(delData.BasketName, false))
                                this.presenter.OperateGBasket(delData, SKOperationType.Delete);
                            else
                            {
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(delData.BasketName, new List<GBasketItemData>());
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                        }

                    }


                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Looks up the portfolio loaded under the label's file name and converts its buy and sell
        /// rows that have a positive GVolume into basket items.
        /// </summary>
        private void DoHandleUserBasketMember()
        {
            string name = this.lbl_CSV.Text;
            UserGMarket UGMarket = UserGMarketManage.GetUserMarket(name);
            if (UGMarket != null)
            {
                List<GBasketItemData> GData = new List<GBasketItemData>();
                List<GBasketItemData> Poool = new List<GBasketItemData>();
                for (int i = 0; i < UGMarket.GList.Count; i++)
                {
                    UserGMarketData item = UGMarket.GList[i];
                    if (item.Direction == "买入" && item.GVolume > 0)
                    {
                        GBasketItemData data = new GBasketItemData();
                        data.StockID = item.SecurityId;
                        data.ExchangeID = item.ExchangeId;
                        data.Volume = item.GVolume;

                        GData.Add(data);
                    }
                    if (item.Direction == "卖出" && item.GVolume > 0)
                    {
                        GBasketItemData data = new GBasketItemData();
                        data.StockID = item.SecurityId;
                        data.ExchangeID = item.ExchangeId;
                        data.Volume = item.GVolume;

                        GData.Add(data);
                    }
                }
                GBasketData bsk = new GBasketData(name);
                bsk.UserBasket = UGMarket;
            }

        }



        /// <summary>
        /// Add with addToSave=true saves the whole private grid as the basket; add with
        /// addToSave=false only stages one security in the grid; Delete removes the selected grid
        /// row.
        /// </summary>
        private void DoHandleBasketMember(SKOperationType oprtType, bool addToSave = true)
        {
            switch (oprtType)
            {
                case SKOperationType.Add:
                    GBasketData data = GetSelectedGBasket();
                    if (data == null)
                    {
                        this.ToastMsg("无效全局篮子");
                        return;
                    }
                    // A missing security stops only the staging path; saving does not need a
                    // picked security.
                    object security = this.lueSecurity.SelectedData;
                    if (security == null && !addToSave)
                        return;

                    if (this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                    {
                        // Save takes a snapshot of the current grid rows, including staged rows,
                        // into a fresh private basket under the selected name.
                        if (addToSave)
                        {
                            GBasketData newData = new GBasketData(data.BasketName);
                            newData.BasketType = "private";
                            var originData = gridPrivateBasket.GetDataSource();
                            if (originData != null && originData.Length > 0)
                            {
                                for (int i = 0; i < originData.Length; i++)
                                    newData.BasketItems.Add(originData[i]);
                            }

                            // When not logged in, the save is raised as a
                            // SavingGBasketResponseEvent that carries the snapshot; when logged
                            // in, it goes through the presenter.
                            if (!Global.SkStockLogined())
                            {
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(newData.BasketName, newData.BasketItems);
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                            else
                                this.presenter.OperateGBasket(newData, SKOperationType.Add);

                        }
                        else
                        {
                            // Ordinary stocks need an AppInstrumentData; the credit branch uses
                            // AppCreditSecurityData and its SecurityID and ExchangeIDStr fields.
                            AppInstrumentData appSecurity = security as AppInstrumentData;
                            if (appSecurity == null)
                            {
                                this.ToastMsg("无效成分股");
                                return;
                            }
                            // A member is a duplicate when both StockID and ExchangeID match an
                            // item of the stored basket.
                            if (data.BasketItems.Find(x => x.StockID == appSecurity.SecurityId && x.ExchangeID == appSecurity.ExchangeId) != null)
                            {
                                this.ToastMsg("成分股已存在");
                                return;
                            }
                            // The spin edit is integer-masked with a step of 100; the decimal is
                            // cast to int, and zero or negative values are rejected.
                            int volume = (int)se_Volume.Value;
                            if (volume <= 0)
                            {
                                this.ToastMsg("成分股数量无效");
                                return;
                            }
                            GBasketItemData itemData = new GBasketItemData()
                            { ExchangeID = appSecurity.ExchangeId, StockID = appSecurity.SecurityId, Volume = volume, SecurityName = appSecurity.SecurityName };

                            // The grid receives the stored basket items plus the new one.
                            // mGBasketSrc is not changed, so the addition lasts only until Save or
                            // a reload.
                            List<GBasketItemData> dataList = new List<GBasketItemData>();
                            dataList.AddRange(data.BasketItems);
                            dataList.Add(itemData);
                            GBasketItemData[] specifyedDataList = dataList.ToArray();

                            this.gridPrivateBasket.UpdateData(specifyedDataList);
                        }
                    }
                    else if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                    {
                        if (addToSave)
                        {
                            GBasketData newData = new GBasketData(data.BasketName);
                            newData.BasketType = "private";
                            var originData = gridPrivateBasket.GetDataSource();
                            if (originData != null && originData.Length > 0)
                            {
                                for (int i = 0; i < originData.Length; i++)
                                    newData.BasketItems.Add(originData[i]);
                            }
                            if (!Global.SkCreditLogined())
                            {
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(newData.BasketName, newData.BasketItems);
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                            else
                                this.presenter.OperateGBasket(newData, SKOperationType.Add);

                        }
                        else
                        {
                            var appSecurity = security as AppCreditSecurityData;
                            if (appSecurity == null)
                            {
                                this.ToastMsg("无效成分股");
                                return;
                            }
                            if (data.BasketItems.Find(x => x.StockID == appSecurity.SecurityID && x.ExchangeID == appSecurity.ExchangeIDStr) != null)
                            {
                                this.ToastMsg("成分股已存在");
                                return;
                            }
                            int volume = (int)se_Volume.Value;
                            if (volume <= 0)
                            {
                                this.ToastMsg("成分股数量无效");
                                return;
                            }
                            GBasketData newData = new GBasketData(data.BasketName);
                            newData.BasketType = "private";
                            GBasketItemData itemData = new GBasketItemData()
                            { ExchangeID = appSecurity.ExchangeIDStr, StockID = appSecurity.SecurityID, Volume = volume, SecurityName = appSecurity.SecurityName };

                            List<GBasketItemData> dataList = new List<GBasketItemData>();
                            dataList.AddRange(data.BasketItems);
                            dataList.Add(itemData);
                            GBasketItemData[] specifyedDataList = dataList.ToArray();

                            this.gridPrivateBasket.UpdateData(specifyedDataList);
                        }
                    }
                    break;
                case SKOperationType.Delete:
                    // The row to delete comes from the private grid's selection, whichever tab is
                    // active.
                    GBasketData dataD = GetSelectedGBasket();
                    if (dataD == null)
                    {
                        this.ToastMsg("无效全局篮子");
                        return;
                    }
                    GBasketItemData selectedItem = this.GetSelectedGBasketItem();
                    if (selectedItem == null)
                    {
                        this.ToastMsg("未选中成分股");
                        return;
                    }

                    if (MessageBox.Show("将删除全局篮子" + dataD.BasketName + "中的成分股" + selectedItem.StockID + "，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // A one-item basket that names the row is what the presenter is asked to
                        // delete when deletion is allowed.
                        GBasketData newData = new GBasketData(dataD.BasketName);
                        newData.AddItems(new List<GBasketItemData>() { selectedItem });

                        var originData = gridPrivateBasket.GetDataSource();

                        if (this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                        {
                            if (this.presenter.CanbeDelByStrage(newData.BasketName, true))
                                this.presenter.OperateGBasket(newData, SKOperationType.Delete, false);
                            else
                            {
                                // Otherwise the remaining rows are saved instead: with grid rows
                                // A, B, C and B selected, the event carries [A, C], matched by
                                // PrmKey.
                                newData.BasketItems.Clear();
                                if (originData != null && originData.Length > 0)
                                {
                                    for (int i = 0; i < originData.Length; i++)
                                    {
                                        if (originData[i].PrmKey != selectedItem.PrmKey)
                                            newData.BasketItems.Add(originData[i]);
                                    }
                                }
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(newData.BasketName, newData.BasketItems);
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                        }
                        else if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                        {
                            if (this.presenter.CanbeDelByStrage(newData.BasketName, false))
                                this.presenter.OperateGBasket(newData, SKOperationType.Delete, false);
                            else
                            {
                                newData.BasketItems.Clear();
                                if (originData != null && originData.Length > 0)
                                {
                                    for (int i = 0; i < originData.Length; i++)
                                    {
                                        if (originData[i].PrmKey != selectedItem.PrmKey)
                                            newData.BasketItems.Add(originData[i]);
                                    }
                                }
                                ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                                response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                                response.DelAllBasket = false;
                                response.mGBasketMap.Add(newData.BasketName, newData.BasketItems);
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                            }
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resolves the basket for the active tab: tab 0 uses the private combo text, tab 1 the
        /// standard combo text, and tab 2 the label's file name.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            GBasketData data = null;
            string basketName = string.Empty;
            int indexTab = this.basketTabPanel.SelectedPageIndex;
            if (indexTab == 0)
            {
                //自定义篮子
                basketName = this.cmb_privateBaskets.Text;
            }
            else if (indexTab == 1)
            {
                //标准篮子
                basketName = this.cmb_stdBaskets.Text;
            }
            else if (indexTab == 2)
            {

                //组合管理
                basketName = this.lbl_CSV.Text;
                // The portfolio page has no entry in mGBasketSrc, so a new GBasketData is wrapped
                // around the loaded portfolio, or null is returned if none is loaded.
                UserGMarket UGMarket = UserGMarketManage.GetUserMarket(basketName);
                if (UGMarket != null)
                    return new GBasketData(basketName) { UserBasket = UGMarket };
                else
                    return null;
            }
            // An unknown name returns null. A found basket is returned as the stored instance, not
            // a copy.
            if (this.mGBasketSrc.TryGetValue(basketName, out data))
            {
                foreach (GBasketItemData item in data.BasketItems)
                {
                    // Names that are empty or contain a digit are filled in place from the
                    // security lookup by PrmKey, falling back to StockID. For example, "600000" is
                    // replaced by the looked-up name.
                    if (string.IsNullOrEmpty(item.SecurityName) || IsNumber(item.SecurityName))
                    {
                        if (AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                        {
                            AppInstrumentData dataAi = PresenterHelper.FindSecurity(item.PrmKey);
                            if (dataAi != null)
                            {
                                item.SecurityName = dataAi.SecurityName;
                            }
                            else
                            {
                                item.SecurityName = item.StockID;
                            }

                        }
                        else if (AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                        {
                            AppCreditSecurityData dataAi = PresenterHelper.FindCreditSecurity(item.PrmKey);
                            if (dataAi != null)
                            {
                                item.SecurityName = dataAi.SecurityName;
                            }
                            else
                            {
                                item.SecurityName = item.StockID;
                            }
                        }
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// Returns true when the text contains at least one digit anywhere: "600000" and "ABC1"
        /// both match, while a name with no digits does not.
        /// </summary>
        public bool IsNumber(string t)
        {
            Regex rex = new Regex(@"[0-9]");
            if (rex.IsMatch(t))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Always reads the private grid; the standard grid's selection is never used.
        /// </summary>
        private GBasketItemData GetSelectedGBasketItem()
        {
            return this.gridPrivateBasket.GetSelectedRowData();
        }

        private void ck_ShowGBasket_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 上传篮子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UserGManage_Click(object sender, EventArgs e)
        {
            // The button stays disabled until UserMarketLoad parses a file and re-enables it.
            this.btn_UserGManage.Enabled = false;
            DialogResult ret = this.openFileDialog1.ShowDialog();
            if (ret == DialogResult.OK)
            {
                // The worker thread only posts back to the UI thread, so the file is read inside
                // the UI-thread callback.
                Task.Run(() => UserMarketLoad());
            }

        }

        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler((o, e) =>
            {
                string path = this.openFileDialog1.FileName;
                string filename = openFileDialog1.SafeFileName;
                // A null result means the file could not be parsed and leads to the format error
                // message.
                UserGMarket uGMarket = UserGMarketManage.DefaultGMarket.LoadFileData(path, filename);
                if (uGMarket != null)
                {
                    IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                    // Times are expected as six digits, for example "093000" → 09:30:00; other
                    // formats make ParseExact throw.
                    this.timeTWAPStart.Time = DateTime.ParseExact(uGMarket.TimeTWAPStart, "HHmmss", format);
                    this.timeTWAPEnd.Time = DateTime.ParseExact(uGMarket.TimeTWAPEnd, "HHmmss", format);
                    string[] str = path.Split('\\');
                    this.lbl_CSV.Text = str[str.Length - 1];
                    // The label ends up holding the file name returned by the dialog. The label
                    // text is also the key that GetUserMarket uses in later portfolio lookups.
                    this.lbl_CSV.Text = filename;
                    this.spinTWAPFreq.Text = uGMarket.TWAPFreq;
                    // Binding the row list and resetting the bindings refreshes the portfolio grid
                    // with the file's rows.
                    this.appUserGMarketBindingSource.DataSource = uGMarket.GList;
                    this.appUserGMarketBindingSource.ResetBindings(false);
                    this.btn_UserGManage.Enabled = true;

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("CSV文件格式有误", "读取提示", MessageBoxButtons.OK);
                }
            }));


        }

        /// <summary>
        /// Proceeds only when a portfolio is registered under the label's file name.
        /// </summary>
        private void btn_GUserAdd_Click(object sender, EventArgs e)
        {
            string name = this.lbl_CSV.Text;
            if (UserGMarketManage.GetUserMarket(name) != null)
                this.DoGuserData(name);
        }

        private void DoGuserData(string name)
        {
            string strageName = this.lbl_CSV.Text;


            // The time stamp in HHmmss form, for example "143005", makes the two basket names and
            // the appended portfolio key share one suffix.
            string strTime = DateTime.Now.ToString("HHmmss");
            UserGMarket userGM = UserGMarketManage.GetUserMarket(strageName);

            if (userGM != null)
            {
                if (userGM.GList != null)
                {
                    #region 此时是本机篮子
                    // Buy rows go to the basket ending "]0" and sell rows to the one ending "]1".
                    // Both names contain "Aim", so the combo rebuild never lists them.
                    GBasketData Buyitem = new GBasketData("Aim]Postion" + strTime + "]0");
                    Buyitem.BasketType = "private";
                    GBasketData Saleitem = new GBasketData("Aim]Postion" + strTime + "]1");
                    Saleitem.BasketType = "private";

                    for (int i = 0; i < userGM.GList.Count; i++)
                    {
                        UserGMarketData var = userGM.GList[i];
                        // Only rows with positive GVolume and a buy or sell direction become
                        // items; all other rows are skipped.
                        if (var.Direction == "买入" && var.GVolume > 0)
                        {
                            GBasketItemData item = new GBasketItemData();
                            item.ExchangeID = var.ExchangeId;
                            item.StockID = var.SecurityId;
                            item.Volume = var.GVolume;
                            Buyitem.BasketItems.Add(item);
                        }
                        if (var.Direction == "卖出" && var.GVolume > 0)
                        {
                            GBasketItemData item = new GBasketItemData();
                            item.ExchangeID = var.ExchangeId;
                            item.StockID = var.SecurityId;
                            item.Volume = var.GVolume;
                            Saleitem.BasketItems.Add(item);
                        }

                    }
                    // The two saves are issued in order, with the UI thread blocked for 500 ms
                    // between them.
                    this.presenter.OperateGBasket(Buyitem, SKOperationType.Add);
                    System.Threading.Thread.Sleep(500);
                    this.presenter.OperateGBasket(Saleitem, SKOperationType.Add);
                    #endregion

                    // The portfolio is stored again under "Postion" plus the same time stamp used
                    // in the basket names.
                    UserGMarketManage.AppendData("Postion" + strTime, userGM);
                }


            }
        }

        private void btn_CL_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Same in-place name filling as in GetSelectedGBasket, applied to a basket that was just
        /// loaded from a file.
        /// </summary>
        private void SetGBaksetStockName(GBasketData GData)
        {
            foreach (GBasketItemData item in GData.BasketItems)
            {
                if (string.IsNullOrEmpty(item.SecurityName) || IsNumber(item.SecurityName))
                {

                    if (AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                    {
                        AppInstrumentData dataAi = PresenterHelper.FindSecurity(item.PrmKey);
                        if (dataAi != null)
                        {
                            item.SecurityName = dataAi.SecurityName;
                        }
                        else
                        {
                            item.SecurityName = item.StockID;
                        }
                    }
                    else if (AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                    {
                        AppCreditSecurityData dataAi = PresenterHelper.FindCreditSecurity(item.PrmKey);
                        if (dataAi != null)
                        {
                            item.SecurityName = dataAi.SecurityName;
                        }
                        else
                        {
                            item.SecurityName = item.StockID;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Imports a basket file into the private list and saves it immediately.
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            //读路径
            DialogResult result = this.BasketFileReader.ShowDialog();
            if (result == DialogResult.OK)
            {
                string path = this.BasketFileReader.FileName;
                // The name without extension is the text before the first dot, so "my.basket.csv"
                // yields "my".
                string filename = this.BasketFileReader.SafeFileName.Split('.')[0];
                string name = "";
                GBasketData GData;
                List<ErrorLoadFileLog> logs;
                GData = UserGMarketManage.DefaultGMarket.LoadGBasketData(path, filename, out name, out logs);
                if (GData != null)
                {
                    // A loaded basket whose name is already in mGBasketSrc is refused before
                    // anything is registered or saved.
                    if (this.mGBasketSrc.ContainsKey(GData.BasketName))
                    {
                        MessageBox.Show("已经存在相同名字的篮子，请返回修改篮子名字");
                        return;
                    }
                    //   显示名字
                    SetGBaksetStockName(GData);
                    if (this.mGBasketSrc.ContainsKey(GData.BasketName))
                    {
                        this.mGBasketSrc[GData.BasketName] = GData;
                    }
                    else
                    {
                        // The new basket is added to both the map and the combo so it can be
                        // selected before any reload arrives.
                        this.mGBasketSrc.Add(GData.BasketName, GData);
                        this.cmb_privateBaskets.Properties.BeginUpdate();
                        this.cmb_privateBaskets.Properties.Items.Add(GData.BasketName);
                        this.cmb_privateBaskets.Properties.EndUpdate();
                    }
                    // The final selection is the loaded basket. The change handler then fills the
                    // private grid, provided tab 0 is active, because GetSelectedGBasket picks the
                    // combo by active tab.
                    this.cmb_privateBaskets.SelectedIndex = 0;
                    this.cmb_privateBaskets.SelectedItem = GData.BasketName;


                    if (this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK)
                    {
                        // Saving follows the same rule as Save: through the presenter when logged
                        // in, and otherwise as a local SavingGBasketResponseEvent.
                        if (Global.SkStockLogined())
                            this.presenter.OperateGBasket(GData, SKOperationType.Add);
                        else
                        {
                            ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                            response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                            response.DelAllBasket = false;
                            response.mGBasketMap.Add(GData.BasketName, GData.BasketItems);
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                        }
                    }
                    else if (this.AssetType == AppAssetType.CREDIT_SHANGHAI_SHENZHEN_STOCK)
                    {
                        if (Global.SkCreditLogined())
                            this.presenter.OperateGBasket(GData, SKOperationType.Add);
                        else
                        {
                            ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowWhenGBasket);
                            response.mGBasketMap = new Dictionary<string, List<GBasketItemData>>();
                            response.DelAllBasket = false;
                            response.mGBasketMap.Add(GData.BasketName, GData.BasketItems);
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SavingGBasketResponseEvent, response);
                        }
                    }
                }
            }
        }
        #region 模板格式
        /// <summary>
        /// Writes the basket template CSV under a fixed file name into the chosen folder; a false
        /// return from SaveBasketData shows a failure message.
        /// </summary>
        private void btn_Down_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dd = new FolderBrowserDialog();
            dd.Description = "请选择文件路径";
            if (dd.ShowDialog() == DialogResult.OK)
            {
                string path = dd.SelectedPath + "\\篮子格式.csv";
                if (!UserGMarketManage.DefaultGMarket.SaveBasketData(path))
                    MessageBox.Show("下载失败");
            }
        }
        #endregion
        /// <summary>
        /// Reloads baskets through the presenter. The null check skips the call made while InitGui
        /// sets Checked, before Load creates the presenter.
        /// </summary>
        private void ck_ShowStandEtf_CheckedChanged(object sender, EventArgs e)
        {
            // The flag sent depends only on AssetType, not on the checkbox state.
            bool showFirstETF = this.AssetType == AppAssetType.SHANGHAI_SHENZHEN_STOCK ? true : false;
            if (this.presenter != null)
                presenter.LoadGBasket(showFirstETF);
        }
    }
}
