/*
 * A WinForms dialog that collects the settings for a basket order (name, basket, buy or sell
 * direction, and TWAP or TPOV parameters) and hands the finished order to the presenter for
 * creation or update. The presenter supplies the baskets and existing orders through LoadBaskets
 * and LoadCmbOrders. The form registers itself with the presenter on Load and unregisters on
 * closing. Choosing a basket rebinds the member grid from the basketSrc dictionary filled during
 * Load. On a button click, the inputs are checked in sequence and the first failure stops with a
 * message. When an order is passed to the constructor, the same form runs in edit mode and sends
 * an update instead of a create.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S04SpotBasket
{
    public partial class S04CreateCmbOrderForm : XtraForm, IXtraS04CreateCmbOrderView<XtraS04BasketPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Maps each basket name to its basket. It is filled in Load and read both when the basket
        /// text changes and on submit, so only names present here are accepted.
        /// </summary>
        readonly Dictionary<string,S01SpotBasketData> basketSrc;
        /// <summary>
        /// Stays null in create mode. In edit mode it holds a new S04CombOrderData built from the
        /// passed order, and the submit handler writes its changes to that instance.
        /// </summary>
        S04CombOrderData EditingOrder;
        
        public XtraS04BasketPresenter presenter
        {
            get;
            set;
        }

        /// <summary>
        /// Converts the combo position into an order type code: index 0 gives '1' (TWAP) and index
        /// 1 gives '2' (TPOV). Any other index, including -1 when nothing is selected, gives '\0',
        /// which neither the toggle handler nor the submit handler acts on.
        /// </summary>
        public char GetOrderType
        {
            get
            {
                if (cmbOrderType.SelectedIndex == 0)
                    return '1';
                else if (cmbOrderType.SelectedIndex == 1)
                    return '2';
                else
                    return '\0';
            }
        }

        /// <summary>
        /// Converts the depth combo position into a depth of 1 to 5, so index 2 gives 3. With no
        /// selection the index is -1 and the result is 0, which the TPOV validation rejects.
        /// </summary>
        public int GetTpovDepth
        {
            get {
                switch (cmbDepth.SelectedIndex)
                {
                    case 0: return 1;
                    case 1: return 2;
                    case 2: return 3;
                    case 3: return 4;
                    case 4: return 5;
                    default: return 0;
                }
            }
        }

        public S04CreateCmbOrderForm(XtraS04BasketPresenter pPresenter)
        {
            // InitializeComponent must run before InitGui, because InitGui styles controls that
            // only exist after the designer code has created them.
            InitializeComponent();
            InitGui();
            presenter = pPresenter;
            basketSrc = new Dictionary<string, S01SpotBasketData>();

            this.Load += S04CreateCmbOrderForm_Load;
            this.FormClosing += S04CreateCmbOrderForm_FormClosing;
            // Both TextChanged handlers are attached after InitializeComponent. The designer's
            // default order type therefore does not trigger the toggle, and the TPOV layout items
            // stay disabled as the designer set them.
            cmbBasket.TextChanged += CmbBasket_TextChanged;
            cmbOrderType.TextChanged += CmbOrderType_TextChanged;
        }

        public S04CreateCmbOrderForm(XtraS04BasketPresenter pPresenter,S04CombOrderData pOrder)
        {
            InitializeComponent();
            InitGui();
            presenter = pPresenter;
            // Edit mode also relabels the button below. Everything else matches the create
            // constructor, and the remaining differences take effect in Load and on submit.
            EditingOrder = new S04CombOrderData(pOrder);
            basketSrc = new Dictionary<string, S01SpotBasketData>();

            reqCreateOrderBtn.Text = "更新";
            this.Load += S04CreateCmbOrderForm_Load;
            this.FormClosing += S04CreateCmbOrderForm_FormClosing;
            cmbBasket.TextChanged += CmbBasket_TextChanged;
            cmbOrderType.TextChanged += CmbOrderType_TextChanged;
        }

        void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewBskStock);
            teOrderName.BackColor = AppConstantString.AppGridBackColor;
            cmbBasket.BackColor = AppConstantString.AppGridBackColor;
            rgOrderDirection.BackColor = AppConstantString.AppGridBackColor;
            cmbOrderType.BackColor = AppConstantString.AppGridBackColor;
            tseStartTime.BackColor = AppConstantString.AppGridBackColor;
            tseEndTime.BackColor = AppConstantString.AppGridBackColor;
            speOrderFreq.BackColor = AppConstantString.AppGridBackColor;
            cmbDepth.BackColor = AppConstantString.AppGridBackColor;
            speTPOVRatio.BackColor = AppConstantString.AppGridBackColor;

            foreach (var item in new SimpleButton[] { reqCreateOrderBtn })
            {
                item.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                item.ForeColor = System.Drawing.Color.White;
            }

            // The grid layout is read from the same file that the FormClosing handler writes, so
            // column changes persist between openings.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewBskStock, @"layout\S04\Order.xml");
        }

        /// <summary>
        /// Empties the basket lookup and unbinds the grid so that the data source no longer holds
        /// the basket members.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            basketSrc.Clear();
            s01SpotBasketItemDataBindingSource.DataSource = null;
        }

        void CmbOrderType_TextChanged(object sender, EventArgs e)
        {
            // TWAP uses the start time, end time and frequency fields, while TPOV uses depth and
            // ratio. The fields of the other type are disabled. For '\0' the enabled states are
            // left unchanged.
            if (this.GetOrderType == '1')
            {
                lciTwapStart.Enabled = true;
                lciTwapEnd.Enabled = true;
                lciTwapFreq.Enabled = true;
                lciTpovDepth.Enabled = false;
                lciTpovRatio.Enabled = false;
            }
            else if (this.GetOrderType == '2')
            {
                lciTwapStart.Enabled = false;
                lciTwapEnd.Enabled = false;
                lciTwapFreq.Enabled = false;
                lciTpovDepth.Enabled = true;
                lciTpovRatio.Enabled = true;
            }
        }

        void CmbBasket_TextChanged(object sender, EventArgs e)
        {
            var s = cmbBasket.Text;
            S01SpotBasketData v;
            // Only an exact match on a known basket name rebinds the grid. Typed text that matches
            // no basket leaves the previously shown members in place.
            if (basketSrc.TryGetValue(s,out v))
            {
                s01SpotBasketItemDataBindingSource.DataSource = v.BasketMembers;
                s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        void S04CreateCmbOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregisters this view from the presenter, undoing the registration made in Load.
            presenter.InitCreateOrderView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewBskStock, @"layout\S04\Order.xml");
        }

        void S04CreateCmbOrderForm_Load(object sender, EventArgs e)
        {
            presenter.InitCreateOrderView(this);
            // Removes the second entry, so only the TWAP option can be chosen from the list.
            cmbOrderType.Properties.Items.RemoveAt(1); //禁用TPOV

            var bsks = presenter.LoadBaskets();
            
            if (bsks != null)
            {

                foreach (var item in bsks)
                {
                    // Uses indexer assignment, so if two baskets share a name the later one
                    // replaces the earlier one and the name appears only once in the combo.
                    basketSrc[item.BasketName] = item;
                }
                cmbBasket.Properties.Items.AddRange(basketSrc.Keys.ToList());
            }
            rgOrderDirection.SelectedIndex = 0; //默认选中第一个

            //转向编辑
            if (this.EditingOrder != null)
            {
                teOrderName.Text = this.EditingOrder.szComOrderName;
                cmbBasket.SelectedText = this.EditingOrder.szBasketName;
                // Direction '1' selects the second radio item (sell). Any other value keeps the
                // buy default set just above.
                if (this.EditingOrder.cDirection == '1')
                    rgOrderDirection.SelectedIndex = 1;
                if (this.EditingOrder.cType == '1')
                {
                    cmbOrderType.SelectedIndex = 0;
                    tseStartTime.EditValue = EditingOrder.szStartTime;
                    tseEndTime.EditValue = EditingOrder.szEndTime;
                    speOrderFreq.Value = EditingOrder.iInterTime;
                }
                else
                {
                    cmbOrderType.SelectedIndex = 1;  //暂不支持
                    // Stored depths run from 1 to 5 while combo indexes run from 0 to 4, hence the
                    // minus one. It is the reverse of GetTpovDepth.
                    cmbDepth.SelectedIndex = EditingOrder.iDepth - 1;
                    speTPOVRatio.Value = (decimal)EditingOrder.dRatio;
                }
                // The name cannot change during an edit, which is why the duplicate-name check on
                // submit runs only when creating.
                teOrderName.Enabled = false;
                
            }
        }

        public void ShowErrMsg(string errMsg)
        {
            XtraMessageBox.Show(errMsg, "错误");
        }

        public void OnOrderCreated()
        {
        }

        private void reqCreateOrderBtn_Click(object sender, EventArgs e)
        {
            var orderName = teOrderName.Text;
            //check input parameters
            if (string.IsNullOrEmpty(orderName))
            {
                this.ShowErrMsg("策略名称不能为空");
                return;
            }

            //是否有重名订单
            if (EditingOrder == null)//create new
            {
                // The name is compared exactly against every existing order, and a match blocks
                // creation. When LoadCmbOrders returns null, the check is skipped.
                var cmbs = presenter.LoadCmbOrders();
                if (cmbs != null)
                {
                    var cmb = cmbs.Find((x) => x.szComOrderName == orderName);
                    if (cmb != null)
                    {
                        this.ShowErrMsg("策略名称不能重复");
                        return;
                    }
                }
            }

            var basketName = cmbBasket.Text;
            if (string.IsNullOrEmpty(basketName))
            {
                ShowErrMsg("股票篮子不能为空");
                return;
            }

            S01SpotBasketData basket = null;
            // Checking the text against basketSrc rejects names that were typed in but never
            // loaded from the presenter.
            if (!basketSrc.TryGetValue(basketName,out basket))
            {
                ShowErrMsg("未能识别的股票篮子");
                return;
            }

            var basketDirection = '\0';
            if (rgOrderDirection.SelectedIndex == 0)
                basketDirection = '0';
            else if (rgOrderDirection.SelectedIndex == 1)
                basketDirection = '1';
            if (basketDirection == '\0')
            {
                this.ShowErrMsg("未能识别的买卖方向");
                return;
            }

            if (this.GetOrderType == '1')
            {
                //对于TWAP，检查起始/结束时间格式
                var szStartTime = this.tseStartTime.Text;
                var szEndTime = this.tseEndTime.Text;

                DateTime dStartTime;
                // A failed parse leaves the default DateTime, whose TimeOfDay is zero. If both
                // parses fail, start and end are both zero and the start-before-end check below
                // rejects them.
                DateTime.TryParse(szStartTime, out dStartTime);

                DateTime dEndTime;
                DateTime.TryParse(szEndTime, out dEndTime);

                var allowOpenStartFrom = DateTime.Parse(AppConfig.Instance.S04_StockTradeTime_Am_Open).TimeOfDay;
                var allowOpenStartTo = DateTime.Parse(AppConfig.Instance.S04_StockTradeTime_Am_Close).TimeOfDay;

                var allowOpenEndFrom = DateTime.Parse(AppConfig.Instance.S04_StockTradeTime_Pm_Open).TimeOfDay;
                var allowOpenEndTo = DateTime.Parse(AppConfig.Instance.S04_StockTradeTime_Pm_Close).TimeOfDay;

                //insureStart less than insureEnd
                if (dStartTime.TimeOfDay >= dEndTime.TimeOfDay)
                {
                    this.ShowErrMsg("策略运行结束时间不能早于开始时间");
                    return;
                }

                //insure time in range
                if ((dStartTime.TimeOfDay < allowOpenStartFrom || dStartTime.TimeOfDay > allowOpenEndTo) ||
                (dStartTime.TimeOfDay > allowOpenStartTo && dStartTime.TimeOfDay < allowOpenEndFrom))
                {
                    this.ShowErrMsg("策略运行开始时间必须置于 " + AppConfig.Instance.S04_StockTradeTime_Am_Open + "-" + AppConfig.Instance.S04_StockTradeTime_Am_Close + " 或 " + AppConfig.Instance.S04_StockTradeTime_Pm_Open + "-" + AppConfig.Instance.S04_StockTradeTime_Pm_Close);
                    return;
                }
                if ((dEndTime.TimeOfDay < allowOpenStartFrom || dEndTime.TimeOfDay > allowOpenEndTo) ||
                (dEndTime.TimeOfDay > allowOpenStartTo && dEndTime.TimeOfDay < allowOpenEndFrom))
                {
                    this.ShowErrMsg("策略运行结束时间必须置于 " + AppConfig.Instance.S04_StockTradeTime_Am_Open + "-" + AppConfig.Instance.S04_StockTradeTime_Am_Close + " 或 " + AppConfig.Instance.S04_StockTradeTime_Pm_Open + "-" + AppConfig.Instance.S04_StockTradeTime_Pm_Close);
                    return;
                }

                //对于twap，结束时间必须在开始时间的一侧
                if ((dStartTime.TimeOfDay >= allowOpenStartFrom && dStartTime.TimeOfDay <= allowOpenStartTo) && (dEndTime.TimeOfDay >= allowOpenEndFrom && dEndTime.TimeOfDay <= allowOpenEndTo))
                {
                    this.ShowErrMsg("策略运行起始时间不能横跨早晚两个时间区间");
                    return;
                }

                //twapFreq
                var twapFreq = (int)speOrderFreq.Value;
                if (twapFreq <= 0)
                {
                    this.ShowErrMsg("策略下单频率不能为非负数");
                    return;
                }

                //所有检查通过
                if (EditingOrder == null)
                {
                    var newOrder = new S04CombOrderData();
                    newOrder.szComOrderName = orderName;
                    newOrder.szBasketName = basketName;
                    newOrder.cDirection = basketDirection;
                    newOrder.cType = '1';
                    // The editor text is stored as entered, not the parsed DateTime value.
                    newOrder.szStartTime = szStartTime;
                    newOrder.szEndTime = szEndTime;
                    newOrder.iInterTime = twapFreq;
                    // Only new orders receive status 'C'. Updates keep whatever status the edited
                    // order already had.
                    newOrder.cStatus = 'C';
                    presenter.OprtCmbOrder(newOrder, SKOperationType.NewCmbOrder);
                }
                else
                {
                    EditingOrder.szComOrderName = orderName;
                    EditingOrder.szBasketName = basketName;
                    EditingOrder.cDirection = basketDirection;
                    EditingOrder.cType = '1';
                    EditingOrder.szStartTime = szStartTime;
                    EditingOrder.szEndTime = szEndTime;
                    EditingOrder.iInterTime = twapFreq;
                    presenter.OprtCmbOrder(EditingOrder, SKOperationType.UpdateCmbOrder);
                }
            }
            else if (this.GetOrderType == '2')
            {
                if (this.GetTpovDepth <= 0)
                {
                    this.ShowErrMsg("无效的触发深度.");
                    return;
                }
                // The designer limits the ratio to at most 1, with steps of 0.02 and a default of
                // 0. The default therefore fails this check until the user raises it.
                double ratio = (double)speTPOVRatio.Value;
                if (ratio <= 0)
                {
                    this.ShowErrMsg("无效的执行比例");
                    return;
                }

                //所有检查通过
                if (EditingOrder == null)
                {
                    var newOrder = new S04CombOrderData();
                    newOrder.szComOrderName = orderName;
                    newOrder.szBasketName = basketName;
                    newOrder.cDirection = basketDirection;
                    newOrder.iDepth = this.GetTpovDepth;
                    newOrder.dRatio = ratio;
                    newOrder.cStatus = 'C';
                    presenter.OprtCmbOrder(newOrder, SKOperationType.NewCmbOrder);
                }
                else
                {
                    EditingOrder.szComOrderName = orderName;
                    EditingOrder.szBasketName = basketName;
                    EditingOrder.cDirection = basketDirection;
                    EditingOrder.iDepth = this.GetTpovDepth;
                    EditingOrder.dRatio = ratio;
                    presenter.OprtCmbOrder(EditingOrder, SKOperationType.UpdateCmbOrder);
                }
            }
        }
    }
}
