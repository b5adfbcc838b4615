/*
 * Collects a calendar-spread order from the user and hands it to the presenter. On Load the form
 * registers itself with the presenter and fills the instrument combo with names from the
 * presenter's list. Picking a known name shows that instrument's monitor types and subscribes to
 * its market data. The presenter then pushes basis and leg quotes back through the two update
 * methods. Buy and Sell build an S03CombOrderData from the editors and send it with a command that
 * depends on the manual flag. Closing the form or a successful add detaches the view by passing
 * null to InitAddOrderView.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.S03CalendarSpread
{
    public partial class XtraAddS3OrderForm : XtraForm, IXtraS03AddOrderView<XtraS03SpreadPresenter>, IViewDisposeGuiDataSource
    {
        public XtraS03SpreadPresenter presenter { get; set; }

        /// <summary>
        /// Instruments copied from the presenter on Load; searched by instrument ID when a name is
        /// picked.
        /// </summary>
        private readonly List<S03InstrumentData> lkS3InstSrc;
        /// <summary>
        /// Display name to instrument ID; filled by indexer, so if two instruments share a name the
        /// later one wins.
        /// </summary>
        private readonly Dictionary<string, string> s3InstIdNameMap;
        /// <summary>
        /// Latest quote per leg keyed by SecurityId, so the grid keeps one row per leg however many
        /// updates arrive.
        /// </summary>
        private readonly Dictionary<string, AppMarketData> legMarketSrc;
        /// <summary>
        /// Set once in the constructor; disables the basis editor and switches the order command to
        /// ADD_ITEM_CMD.
        /// </summary>
        private bool MannualOrderFlag;

        /// <summary>
        /// Empty string when nothing is selected, so callers can test with IsNullOrEmpty.
        /// </summary>
        public string S3InstName {
            get {
                return teSpreadInstName.EditValue?.ToString() ?? string.Empty;
            }
        }

        public double S3TargetBasis {
            get {
                return (double)speTargetBasis.Value;
            }
        }

        /// <summary>
        /// The designer limits this editor to whole numbers from 1 upward, so the cast does not
        /// drop a fraction.
        /// </summary>
        public int S3TargetVolume {
            get {
                return (int)speTargetVolume.Value;
            }
        }

        /// <summary>
        /// Toggle on gives '2', off gives '1'.
        /// </summary>
        public char S3TargetTradeType {
            get {
                if (toggTradeType.IsOn)
                    return '2';
                return '1';
            }
        }

        /// <summary>
        /// Uses the selected index, not the item values; index 0 gives '1' and any other index,
        /// including -1 for no selection, gives '2'.
        /// </summary>
        public char S3OrderOffsetType {
            get {
                if (rgOrderOffset.SelectedIndex == 0)
                    return '1';
                return '2';
            }
        }

        /// <summary>
        /// InitializeComponent must run before InitGui, which styles the controls it creates.
        /// </summary>
        public XtraAddS3OrderForm(XtraS03SpreadPresenter pPresenter, bool isMannual) {
            InitializeComponent();

            InitGui();

            presenter = pPresenter;
            this.MannualOrderFlag = isMannual;

            lkS3InstSrc = new List<S03InstrumentData>();
            legMarketSrc = new Dictionary<string, AppMarketData>();
            s3InstIdNameMap = new Dictionary<string, string>();

            teSpreadInstName.TextChanged += TeSpreadInstName_TextChanged;
            this.Load += XtraAddS3OrderForm_Load;
            this.FormClosing += XtraAddS3OrderForm_FormClosing;
            this.rgOrderOffset.SelectedIndexChanged += RgOrderOffset_SelectedIndexChanged;
        }

        /// <summary>
        /// The grid layout is read from the same file that FormClosing writes, so column changes
        /// persist between openings.
        /// </summary>
        private void InitGui() {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewLegMarket);
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewLegMarket, "layout\\S03\\Order.xml");

            this.teSpreadInstName.BackColor = AppConstantString.AppGridBackColor;
            this.teNearPrcMnt.BackColor = AppConstantString.AppGridBackColor;
            this.teFarPrcMnt.BackColor = AppConstantString.AppGridBackColor;
            this.speTargetBasis.BackColor = AppConstantString.AppGridBackColor;
            this.speTargetVolume.BackColor = AppConstantString.AppGridBackColor;
            this.rgOrderOffset.BackColor = AppConstantString.AppGridBackColor;

            this.reqBuyBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.reqBuyBtn.ForeColor = System.Drawing.Color.White;

            this.reqSellBtn.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.reqSellBtn.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Empties the caches and unbinds both binding sources so the grid and combo release their
        /// rows.
        /// </summary>
        public void DisposeGuiDataSource() {
            lkS3InstSrc.Clear();
            s3InstIdNameMap.Clear();
            legMarketSrc.Clear();

            s03InstrumentDataBindingSource.DataSource = null;
            appMarketDataBindingSource.DataSource = null;
        }

        /// <summary>
        /// Only indexes 0 and 1 change the basis label; any other index leaves the current text.
        /// </summary>
        private void RgOrderOffset_SelectedIndexChanged(object sender, EventArgs e) {
            if (rgOrderOffset.SelectedIndex == 0)
                lciBasis.Text = "基差 >  ";
            else if (rgOrderOffset.SelectedIndex == 1)
                lciBasis.Text = "基差 <  ";
        }

        /// <summary>
        /// Detaching first stops the presenter pushing updates to a closing form.
        /// </summary>
        private void XtraAddS3OrderForm_FormClosing(object sender, FormClosingEventArgs e) {
            presenter.InitAddOrderView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewLegMarket, "layout\\S03\\Order.xml");
        }

        /// <summary>
        /// Runs on each text change; a name missing from the map does nothing, and choosing a known
        /// name again subscribes again.
        /// </summary>
        private void TeSpreadInstName_TextChanged(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(S3InstName)) {
                if (s3InstIdNameMap.TryGetValue(S3InstName, out string pInstId)) {
                    S03InstrumentData xx = lkS3InstSrc.Find(x => string.Compare(pInstId, x.szInstrumentID) == 0);
                    if (xx != null) {
                        this.teNearPrcMnt.Text = xx.NearMonitorTypeStr;
                        this.teFarPrcMnt.Text = xx.FarMonitorTypeStr;

                        presenter.SubscribeS3Market(xx);
                    }
                }
            } else {
                ShowErrMsg("未识别的近远期合约，请先创建该合约.");
            }
        }

        /// <summary>
        /// The view is registered before instruments are read; a null list leaves the combo empty.
        /// </summary>
        private void XtraAddS3OrderForm_Load(object sender, EventArgs e) {
            presenter.InitAddOrderView(this);

            this.rgOrderOffset.SelectedIndex = 0;

            List<S03InstrumentData> pS3Insts = presenter.GetSkS3Instruments();
            if (pS3Insts != null) {
                lkS3InstSrc.AddRange(pS3Insts);

                foreach (var it in lkS3InstSrc) {
                    s3InstIdNameMap[it.szInstrumentName] = it.szInstrumentID;
                }

                teSpreadInstName.Properties.Items.AddRange(s3InstIdNameMap.Keys.ToList());
            }

            if (MannualOrderFlag) {
                this.speTargetBasis.Enabled = false;
            }
        }

        public void ShowErrMsg(string errMsg) {
            MessageBox.Show(errMsg, "错误");
        }

        /// <summary>
        /// Setting DialogResult closes a modally shown form; the presenter is then detached.
        /// </summary>
        public void AddOrderSuccess() {
            this.DialogResult = DialogResult.OK;

            presenter.InitAddOrderView(null);
        }

        /// <summary>
        /// BeginInvoke queues the label change on the UI thread; the basis is shown with two
        /// decimals, e.g. 12.3 becomes "12.30".
        /// </summary>
        public void OnS3InstMarketUpdated(S03InstrumentData data) {
            BeginInvoke(new EventHandler((object e, EventArgs x) => {
                this.sliLatestBasis.Text = data.dBasis.ToString("F2");
            }));
        }

        /// <summary>
        /// The dictionary is changed only inside the queued delegate, so only the UI thread touches
        /// it; a fresh list is bound on each update.
        /// </summary>
        public void OnS3LegInstMarketUpdated(AppMarketData data) {
            BeginInvoke(new EventHandler((object e, EventArgs x) => {
                legMarketSrc[data.SecurityId] = data;

                appMarketDataBindingSource.DataSource = legMarketSrc.Values.ToList();
                appMarketDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// An unknown name passes validation but fails the lookup, so nothing is sent. In manual
        /// mode the basis standard is zeroed and ADD_ITEM_CMD is used; otherwise the basis is kept
        /// for ADD_AUTO_ORDER_ITEM_CMD.
        /// </summary>
        private void reqBuyBtn_Click(object sender, EventArgs e) {
            if (!CheckValidatation())
                return;

            if (s3InstIdNameMap.TryGetValue(S3InstName, out string pInstId)) {
                S03CombOrderData x = new S03CombOrderData();
                x.sInstrumentID = pInstId;
                x.cType = S3OrderOffsetType;
                x.cDirection = 'b';
                x.iTarget = S3TargetVolume;
                x.dAutoOrderStandard = S3TargetBasis;
                x.cTradeType = S3TargetTradeType;
                x.cStatus = 'C';

                if (MannualOrderFlag) {
                    x.dAutoOrderStandard = 0.0;
                    presenter.OperateS3Order(x, SKOperationType.ADD_ITEM_CMD);
                }
                else {
                    presenter.OperateS3Order(x, SKOperationType.ADD_AUTO_ORDER_ITEM_CMD);
                }
            }
        }

        /// <summary>
        /// Same steps as the buy handler, with direction 's'.
        /// </summary>
        private void reqSellBtn_Click(object sender, EventArgs e) {
            if (!CheckValidatation())
                return;

            if (s3InstIdNameMap.TryGetValue(S3InstName, out string pInstId)) {
                S03CombOrderData x = new S03CombOrderData();
                x.sInstrumentID = pInstId;
                x.cType = S3OrderOffsetType;
                x.cDirection = 's';
                x.iTarget = S3TargetVolume;
                x.dAutoOrderStandard = S3TargetBasis;
                x.cTradeType = S3TargetTradeType;
                x.cStatus = 'C';

                if (MannualOrderFlag) {
                    x.dAutoOrderStandard = 0.0;

                    presenter.OperateS3Order(x, SKOperationType.ADD_ITEM_CMD);
                }
                else {
                    presenter.OperateS3Order(x, SKOperationType.ADD_AUTO_ORDER_ITEM_CMD);
                }
            }
        }

        /// <summary>
        /// Checks only that a name is present; whether it is known is left to the caller's lookup.
        /// </summary>
        private bool CheckValidatation() {
            if (string.IsNullOrEmpty(S3InstName)) {
                ShowErrMsg("未识别的近远期合约，请先创建该合约.");

                return false;
            }

            return true;
        }
    }
}
