/*
 * Dialog that pairs a spot basket with a futures instrument, collects two volume multipliers and
 * two price-monitor rules, and submits the pair through the presenter. Load registers the form
 * with the presenter and fills the basket map, the future list and the rule combos. Text handlers
 * then keep the holdings grid, the pair name and the formula tooltip in step with the user's
 * picks. On OK the form checks the input and either adds the basket first, with the pair sent from
 * OnAddEtfBasketSuccess, or sends the pair at once. The dialog closes with OK only through
 * OnOprtInstSuccess, and FormClosing unregisters the form and saves the grid layout.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

#endregion

namespace Jallazo.S01Arbitrage.S01Views
{
    /// <summary>
    /// Only the presenter constructor creates basketMap and futureInstList and attaches Load,
    /// FormClosing and the text handlers; the designer wires only the two button clicks.
    /// </summary>
    public class S01InstrumentForm : XtraForm, IS01InstMgntView<XtraS01ArbitragePresenter>,
        IViewDisposeGuiDataSource
    {
        #region instances

        /// <summary>
        /// Load, the OK button, OnAddEtfBasketSuccess and FormClosing all call through this
        /// presenter.
        /// </summary>
        public XtraS01ArbitragePresenter presenter { get; set; }

        /// <summary>
        /// Returns an empty string while the name editor has no value.
        /// </summary>
        public string S01InstName
        {
            // Reads EditValue rather than Text, so an empty editor yields string.Empty instead of
            // the editor's text.
            get
            {
                // A null EditValue means no pair name has been built yet.
                if (teS01InstName.EditValue == null)
                    return string.Empty;
                else
                    return teS01InstName.EditValue.ToString();
            }
            // The editor is disabled in the designer, so only the two pair-name builders write it.
            set => teS01InstName.Text = value;
        }

        /// <summary>
        /// The combo's text editor is not disabled, so this can be typed text naming no basket in
        /// basketMap.
        /// </summary>
        public string S01SpotBasketId
        {
            get
            {
                if (cbEtfBasket.Text == null)
                    return string.Empty;
                else
                    return cbEtfBasket.Text;
            }
        }

        /// <summary>
        /// Returns the lookup's display text, the SecurityId column, not its PrmKey value member.
        /// </summary>
        public string S01FutureId => teFutureId.Text;

        /// <summary>
        /// Returns -1 when the spin editor text is not an integer (group separators allowed), so callers must treat
        /// non-positive values as invalid.
        /// </summary>
        public int S01BasketVol
        {
            get
            {
                var vol = int.MinValue;
                // The N00 mask can show group separators, so in a culture that groups with commas
                // the text "1,000" parses to 1000; empty or non-integer text fails and gives -1.
                if (int.TryParse(speS01InstSpotVol.Text, NumberStyles.Integer | NumberStyles.AllowThousands,
                        CultureInfo.CurrentCulture, out vol))
                {
                    return vol;
                }

                return -1;
            }
        }

        /// <summary>
        /// Same rule as S01BasketVol: -1 when the text does not parse.
        /// </summary>
        public int S01FutureVol
        {
            get
            {
                var vol = int.MinValue;
                // Same parse as S01BasketVol; this editor allows up to 1000000, the spot one up to
                // 100000.
                if (int.TryParse(speS01FutureWgtVol.Text, NumberStyles.Integer | NumberStyles.AllowThousands,
                        CultureInfo.CurrentCulture, out vol))
                {
                    return vol;
                }

                return -1;
            }
        }

        /// <summary>
        /// {0} takes the futures price rule text and {1} takes the stock price rule text;
        /// CbPrcMonitorRule_TextChanged fills both.
        /// </summary>
        private string BasisFormulaNote =
            "{0} * 合约乘数 * 市值乘数 - （Σ 成分股权重 * {1} ）* 市值乘数";

        #endregion


        #region construct and init

        /// <summary>
        /// Builds the controls only: no presenter, data lists or event handlers are set up.
        /// </summary>
        public S01InstrumentForm()
        {
            InitializeComponent();
            // InitGui styles controls that InitializeComponent creates, so it must run second.
            InitGui();
        }

        /// <summary>
        /// The presenter and lists are set before the handlers are attached, because Load and the
        /// text handlers read them.
        /// </summary>
        public S01InstrumentForm(XtraS01ArbitragePresenter pPresenter)
        {
            InitializeComponent();
            // Same control setup as the parameterless constructor.
            InitGui();

            presenter = pPresenter;
            basketMap = new Dictionary<string, S01SpotBasketData>();
            futureInstList = new List<AppInstrumentData>();

            Load += S01InstrumentForm_Load;
            FormClosing += S01InstrumentForm_FormClosing;

            // Changing the basket refreshes the holdings grid and may rebuild the pair name.
            cbEtfBasket.TextChanged += CbEtfBasket_TextChanged;
            // Closed fires when the lookup popup shuts, after a row may have been picked.
            teFutureId.Closed += TeFutureId_Closed;

            // Both rule combos share one handler, so changing either one rebuilds the whole
            // tooltip.
            cbPrcMonitorRule.TextChanged += CbPrcMonitorRule_TextChanged;
            cbStkPrcMonitorRule.TextChanged += CbPrcMonitorRule_TextChanged;
        }

        private void InitGui()
        {
            // Applies the shared form and grid styling before the per-control colours below.
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewBasketItems);

            cbEtfBasket.BackColor = AppConstantString.AppGridBackColor;
            teFutureId.BackColor = AppConstantString.AppGridBackColor;
            speS01FutureWgtVol.BackColor = AppConstantString.AppGridBackColor;
            speS01InstSpotVol.BackColor = AppConstantString.AppGridBackColor;
            cbPrcMonitorRule.BackColor = AppConstantString.AppGridBackColor;
            cbStkPrcMonitorRule.BackColor = AppConstantString.AppGridBackColor;
            teS01InstName.BackColor = AppConstantString.AppGridBackColor;

            // Only the two buttons get the gray button background and white text.
            var buttons = new[] {btnS01InstOK, btnS01InstCancel};
            foreach (var button in buttons)
            {
                button.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                button.ForeColor = Color.White;
            }

            // Loads the same relative path that FormClosing writes, so column changes survive
            // between openings.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewBasketItems, "layout\\S01\\Instrument.xml");
        }

        /// <summary>
        /// Empties the lists and unbinds the lookup so the form holds no instrument data after
        /// disposal of the view.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // Clears the shared lists, not just this form's references, so any other holder of
            // these list objects sees them empty.
            basketMap.Clear();
            futureInstList.Clear();
            appInstrumentDataBindingSource.DataSource = null;
        }

        #endregion

        #region xtra widget event handler

        /// <summary>
        /// Rebuilds the pair name once a future row is picked; the lookup text is used, not the
        /// row.
        /// </summary>
        private void TeFutureId_Closed(object sender, ClosedEventArgs e)
        {
            // GetSelectedDataRow gives null when the popup closes with no row chosen, and the name
            // is then left as it was.
            var row = teFutureId.GetSelectedDataRow();
            if (row != null)
            {
                var item = row as AppInstrumentData;
                if (!string.IsNullOrEmpty(S01SpotBasketId) && !string.IsNullOrEmpty(S01FutureId))
                    S01InstName = S01SpotBasketId + "-" + S01FutureId;
            }
        }

        private void CbPrcMonitorRule_TextChanged(object sender, EventArgs e)
        {
            // Reads both combos on each call, whichever one raised the event.
            var mFuturePrcStr = cbPrcMonitorRule.Text;
            var mStockPrcStr = cbStkPrcMonitorRule.Text;

            // When the futures rule is "成本价", the tooltip shows a fixed formula with fees and
            // ignores the stock rule. Otherwise both chosen rule names are put into
            // BasisFormulaNote.
            if (string.Compare(mFuturePrcStr, "成本价") == 0)
            {
                sliFormulaNote.OptionsToolTip.ToolTip =
                    "( 最新价 * 合约乘数 * 市值乘数 - 手续费) - (（Σ 成分股权重 * 最新价 ）* 市值乘数 - 手续费 ) ";
            }
            else
            {
                // For example, futures rule "A" and stock rule "B" give "A * 合约乘数 * 市值乘数 - （Σ
                // 成分股权重 * B ）* 市值乘数".
                sliFormulaNote.OptionsToolTip.ToolTip =
                    string.Format(BasisFormulaNote, mFuturePrcStr, mStockPrcStr);
            }
        }

        private void CbEtfBasket_TextChanged(object sender, EventArgs e)
        {
            // Only names found in basketMap refresh the grid, so typed text that matches no basket
            // leaves the previous holdings on screen.
            if (basketMap.TryGetValue(S01SpotBasketId, out var basketData))
            {
                // ToList takes a snapshot of the holdings, so the grid shows them as they were
                // when the basket was chosen.
                var basketItems = basketData.BasketItems.Values.ToList();
                s01SpotBasketItemDataBindingSource.DataSource = basketItems;
                // false tells bound controls that only the items changed, not the item schema.
                s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }

            // The pair name is "basket-future", for example "B1" and "F1" give "B1-F1". It is
            // built both here and when the future lookup closes, so either order of picking gives
            // the name.
            if (!string.IsNullOrEmpty(S01SpotBasketId) && !string.IsNullOrEmpty(S01FutureId))
                S01InstName = S01SpotBasketId + "-" + S01FutureId;
        }

        private void S01InstrumentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregisters this view from the presenter, pairing the registration in Load, then
            // saves the grid layout to the same file InitGui loads.
            presenter.InitInstMgntView(null);
            // Runs on every close, whether through Cancel, OK or the window frame.
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewBasketItems, "layout\\S01\\Instrument.xml");
        }

        private void S01InstrumentForm_Load(object sender, EventArgs e)
        {
            // Registers this view first so presenter callbacks such as OnAddEtfBasketSuccess and
            // ShowErrMsg reach this form.
            presenter.InitInstMgntView(this);

            // A null result leaves basketMap empty, so the basket combo has no entries.
            var etfBaskets = presenter.GetS1Baskets();
            if (etfBaskets != null)
            {
                foreach (var basket in etfBaskets)
                {
                    // Baskets are keyed by name; a repeated name keeps the last basket.
                    basketMap[basket.BasketName] = basket;
                }
            }

            // Filled from basketMap keys only after the map is loaded, so the combo lists exactly
            // the names the lookup can resolve.
            cbEtfBasket.Properties.Items.AddRange(basketMap.Keys.ToArray());

            var futureInsts = presenter.GetCtpInstruments();
            futureInstList.AddRange(futureInsts);
            // Rebinding makes the future lookup list the loaded instruments.
            appInstrumentDataBindingSource.DataSource = futureInstList;

            var chnList = presenter.GetPriceMonitorChnList();
            // The future rule combo takes entries 0, 5 and 6, so the list needs more than six
            // entries; with fewer, both rule combos stay empty and the OK button stops at the
            // futures price rule check.
            if (chnList != null && chnList.Count > 6)
            {
                // Setting SelectedIndex fires TextChanged, and the handler is already attached by
                // the constructor, so the tooltip is filled here.
                cbPrcMonitorRule.Properties.Items.Add(chnList[0]);
                cbPrcMonitorRule.Properties.Items.Add(chnList[5]);
                cbPrcMonitorRule.Properties.Items.Add(chnList[6]);
                cbPrcMonitorRule.SelectedIndex = 0;

                // The stock rule combo lists every entry, including the three the futures combo
                // offers.
                cbStkPrcMonitorRule.Properties.Items.AddRange(chnList);
                cbStkPrcMonitorRule.SelectedIndex = 0;
            }
        }

        private void btnS01InstOK_Click(object sender, EventArgs e)
        {
            // The checks run in screen order and stop at the first failure, showing one message at
            // a time.
            if (string.IsNullOrEmpty(S01SpotBasketId))
            {
                ShowErrMsg("请选择一条现货模板/Etf篮子");
                return;
            }

            if (string.IsNullOrEmpty(S01FutureId))
            {
                ShowErrMsg("请选择一条股指期货合约.");
                return;
            }

            // This combo's text editor is disabled, so its text can only come from its list.
            if (string.IsNullOrEmpty(cbPrcMonitorRule.Text))
            {
                ShowErrMsg("请选择一条价差盯价方式.");
                return;
            }

            // The spin editors have a minimum of 1, but S01BasketVol and S01FutureVol return -1
            // for unparsable text, which this check also rejects.
            if (S01BasketVol <= 0 || S01FutureVol <= 0)
            {
                ShowErrMsg("现货合约乘数或期货合约乘数不能为非正整数.");
                return;
            }

            // SourceTag 0 adds the basket through the presenter first, and the pair is created
            // later in OnAddEtfBasketSuccess; SourceTag 1 creates the pair at once. Any other tag
            // submits nothing and leaves the dialog open.
            if (basketMap.TryGetValue(S01SpotBasketId, out var basketData))
            {
                // SourceTag is read from the map entry, so a basket typed in but not in basketMap
                // submits nothing.
                if (basketData.SourceTag == 0)
                {
                    presenter.OprtSpotBasket(basketData, SKOperationType.Add, false);
                }
                else if (basketData.SourceTag == 1)
                {
                    // The new pair is kept in s1Instrument as well as sent to the presenter.
                    s1Instrument = new S01InstrumentData();
                    s1Instrument.BasketName = S01SpotBasketId;
                    s1Instrument.FutureId = S01FutureId;
                    s1Instrument.FuturePriceMonitorStr = cbPrcMonitorRule.Text;
                    s1Instrument.StockPriceMonitorStr = cbStkPrcMonitorRule.Text;
                    s1Instrument.BasketVolume = S01BasketVol;
                    s1Instrument.FutureVolume = S01FutureVol;
                    presenter.OprtInstrument(s1Instrument, SKOperationType.Add);
                }
            }
        }

        private void btnS01InstCancel_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting DialogResult closes it, which runs FormClosing.
            DialogResult = DialogResult.Cancel;
        }

        public void ShowErrMsg(string errMsg)
        {
            // Also called by the presenter once registered in Load, so presenter errors use the
            // same box.
            MessageBox.Show(errMsg, "错误");
        }

        /// <summary>
        /// Only this presenter callback sets DialogResult.OK, so the dialog closes only after the
        /// pair is created.
        /// </summary>
        public void OnOprtInstSuccess()
        {
            // Setting DialogResult closes the dialog and runs FormClosing, which unregisters the
            // form.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Presenter callback after a basket add. It reads the controls at callback time, so it
        /// submits whatever the user shows then, not what was on screen when OK was pressed.
        /// </summary>
        public void OnAddEtfBasketSuccess()
        {
            // Builds the same fields as the SourceTag 1 branch of the OK handler.
            s1Instrument = new S01InstrumentData();
            s1Instrument.BasketName = S01SpotBasketId;
            s1Instrument.FutureId = S01FutureId;
            s1Instrument.FuturePriceMonitorStr = cbPrcMonitorRule.Text;
            s1Instrument.StockPriceMonitorStr = cbStkPrcMonitorRule.Text;
            s1Instrument.BasketVolume = S01BasketVol;
            s1Instrument.FutureVolume = S01FutureVol;
            presenter.OprtInstrument(s1Instrument, SKOperationType.Add);
        }

        #endregion

        /// <summary>
        /// Maps each basket name to its data; filled in Load and read by the basket text handler
        /// and the OK button.
        /// </summary>
        private readonly Dictionary<string, S01SpotBasketData> basketMap;
        /// <summary>
        /// Backs the future lookup through appInstrumentDataBindingSource.
        /// </summary>
        private readonly List<AppInstrumentData> futureInstList;
        /// <summary>
        /// Holds the last pair built, replaced on each submit.
        /// </summary>
        private S01InstrumentData s1Instrument;

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the two binding sources created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base call disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S01InstrumentForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridBasketItems = new DevExpress.XtraGrid.GridControl();
            this.s01SpotBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBasketItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.speS01FutureWgtVol = new DevExpress.XtraEditors.SpinEdit();
            this.cbPrcMonitorRule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teS01InstName = new DevExpress.XtraEditors.TextEdit();
            this.btnS01InstOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnS01InstCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teFutureId = new DevExpress.XtraEditors.LookUpEdit();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.speS01InstSpotVol = new DevExpress.XtraEditors.SpinEdit();
            this.cbEtfBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbStkPrcMonitorRule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEtfBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliFormulaNote = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01FutureWgtVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrcMonitorRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teS01InstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01InstSpotVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtfBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStkPrcMonitorRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtfBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormulaNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.gridBasketItems);
            this.layoutControl1.Controls.Add(this.speS01FutureWgtVol);
            this.layoutControl1.Controls.Add(this.cbPrcMonitorRule);
            this.layoutControl1.Controls.Add(this.teS01InstName);
            this.layoutControl1.Controls.Add(this.btnS01InstOK);
            this.layoutControl1.Controls.Add(this.btnS01InstCancel);
            this.layoutControl1.Controls.Add(this.teFutureId);
            this.layoutControl1.Controls.Add(this.speS01InstSpotVol);
            this.layoutControl1.Controls.Add(this.cbEtfBasket);
            this.layoutControl1.Controls.Add(this.cbStkPrcMonitorRule);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(753, 454);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(644, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 14;
            this.labelControl1.ToolTip = "冲击成本 = (卖N - 买N)/2 * 成交数量\r\n* 成本价 = 一价";
            // 
            // gridBasketItems
            // 
            this.gridBasketItems.DataSource = this.s01SpotBasketItemDataBindingSource;
            this.gridBasketItems.Location = new System.Drawing.Point(12, 12);
            this.gridBasketItems.MainView = this.gridViewBasketItems;
            this.gridBasketItems.Name = "gridBasketItems";
            this.gridBasketItems.Size = new System.Drawing.Size(335, 430);
            this.gridBasketItems.TabIndex = 4;
            this.gridBasketItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBasketItems});
            // 
            // s01SpotBasketItemDataBindingSource
            // 
            this.s01SpotBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S01SpotBasketItemData);
            // 
            // gridViewBasketItems
            // 
            this.gridViewBasketItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colExchangeId,
            this.colVolume});
            this.gridViewBasketItems.DetailHeight = 408;
            this.gridViewBasketItems.GridControl = this.gridBasketItems;
            this.gridViewBasketItems.Name = "gridViewBasketItems";
            this.gridViewBasketItems.OptionsBehavior.Editable = false;
            this.gridViewBasketItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBasketItems.OptionsView.ShowFooter = true;
            this.gridViewBasketItems.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.MinWidth = 23;
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            this.colSecurityId.Width = 87;
            // 
            // colExchangeId
            // 
            this.colExchangeId.Caption = "交易所";
            this.colExchangeId.FieldName = "ExchangeId";
            this.colExchangeId.MinWidth = 23;
            this.colExchangeId.Name = "colExchangeId";
            this.colExchangeId.Visible = true;
            this.colExchangeId.VisibleIndex = 1;
            this.colExchangeId.Width = 87;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "权重数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 23;
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            this.colVolume.Width = 87;
            // 
            // speS01FutureWgtVol
            // 
            this.speS01FutureWgtVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Location = new System.Drawing.Point(604, 36);
            this.speS01FutureWgtVol.Name = "speS01FutureWgtVol";
            this.speS01FutureWgtVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speS01FutureWgtVol.Properties.IsFloatValue = false;
            this.speS01FutureWgtVol.Properties.Mask.EditMask = "N00";
            this.speS01FutureWgtVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01FutureWgtVol.Size = new System.Drawing.Size(64, 20);
            this.speS01FutureWgtVol.StyleController = this.layoutControl1;
            this.speS01FutureWgtVol.TabIndex = 8;
            // 
            // cbPrcMonitorRule
            // 
            this.cbPrcMonitorRule.Location = new System.Drawing.Point(423, 60);
            this.cbPrcMonitorRule.Name = "cbPrcMonitorRule";
            this.cbPrcMonitorRule.Properties.Appearance.Options.UseTextOptions = true;
            this.cbPrcMonitorRule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbPrcMonitorRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPrcMonitorRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPrcMonitorRule.Size = new System.Drawing.Size(217, 20);
            this.cbPrcMonitorRule.StyleController = this.layoutControl1;
            this.cbPrcMonitorRule.TabIndex = 9;
            // 
            // teS01InstName
            // 
            this.teS01InstName.Enabled = false;
            this.teS01InstName.Location = new System.Drawing.Point(423, 108);
            this.teS01InstName.Name = "teS01InstName";
            this.teS01InstName.Properties.Appearance.Options.UseTextOptions = true;
            this.teS01InstName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teS01InstName.Size = new System.Drawing.Size(245, 20);
            this.teS01InstName.StyleController = this.layoutControl1;
            this.teS01InstName.TabIndex = 10;
            // 
            // btnS01InstOK
            // 
            this.btnS01InstOK.Location = new System.Drawing.Point(587, 420);
            this.btnS01InstOK.Name = "btnS01InstOK";
            this.btnS01InstOK.Size = new System.Drawing.Size(76, 22);
            this.btnS01InstOK.StyleController = this.layoutControl1;
            this.btnS01InstOK.TabIndex = 11;
            this.btnS01InstOK.Text = "确认";
            this.btnS01InstOK.Click += new System.EventHandler(this.btnS01InstOK_Click);
            // 
            // btnS01InstCancel
            // 
            this.btnS01InstCancel.Location = new System.Drawing.Point(667, 420);
            this.btnS01InstCancel.Name = "btnS01InstCancel";
            this.btnS01InstCancel.Size = new System.Drawing.Size(74, 22);
            this.btnS01InstCancel.StyleController = this.layoutControl1;
            this.btnS01InstCancel.TabIndex = 12;
            this.btnS01InstCancel.Text = "取消";
            this.btnS01InstCancel.Click += new System.EventHandler(this.btnS01InstCancel_Click);
            // 
            // teFutureId
            // 
            this.teFutureId.Location = new System.Drawing.Point(423, 36);
            this.teFutureId.Name = "teFutureId";
            this.teFutureId.Properties.Appearance.Options.UseTextOptions = true;
            this.teFutureId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teFutureId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teFutureId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityId", "期货代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "合约信息")});
            this.teFutureId.Properties.DataSource = this.appInstrumentDataBindingSource;
            this.teFutureId.Properties.DisplayMember = "SecurityId";
            this.teFutureId.Properties.NullText = "";
            this.teFutureId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.teFutureId.Properties.ValueMember = "PrmKey";
            this.teFutureId.Size = new System.Drawing.Size(105, 20);
            this.teFutureId.StyleController = this.layoutControl1;
            this.teFutureId.TabIndex = 6;
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // speS01InstSpotVol
            // 
            this.speS01InstSpotVol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01InstSpotVol.Location = new System.Drawing.Point(603, 12);
            this.speS01InstSpotVol.Name = "speS01InstSpotVol";
            this.speS01InstSpotVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speS01InstSpotVol.Properties.IsFloatValue = false;
            this.speS01InstSpotVol.Properties.Mask.EditMask = "N00";
            this.speS01InstSpotVol.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.speS01InstSpotVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speS01InstSpotVol.Size = new System.Drawing.Size(65, 20);
            this.speS01InstSpotVol.StyleController = this.layoutControl1;
            this.speS01InstSpotVol.TabIndex = 8;
            // 
            // cbEtfBasket
            // 
            this.cbEtfBasket.Location = new System.Drawing.Point(423, 12);
            this.cbEtfBasket.Name = "cbEtfBasket";
            this.cbEtfBasket.Properties.Appearance.Options.UseTextOptions = true;
            this.cbEtfBasket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbEtfBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEtfBasket.Size = new System.Drawing.Size(104, 20);
            this.cbEtfBasket.StyleController = this.layoutControl1;
            this.cbEtfBasket.TabIndex = 13;
            // 
            // cbStkPrcMonitorRule
            // 
            this.cbStkPrcMonitorRule.Location = new System.Drawing.Point(423, 84);
            this.cbStkPrcMonitorRule.Name = "cbStkPrcMonitorRule";
            this.cbStkPrcMonitorRule.Properties.Appearance.Options.UseTextOptions = true;
            this.cbStkPrcMonitorRule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbStkPrcMonitorRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStkPrcMonitorRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbStkPrcMonitorRule.Size = new System.Drawing.Size(217, 20);
            this.cbStkPrcMonitorRule.StyleController = this.layoutControl1;
            this.cbStkPrcMonitorRule.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.lciEtfBasket,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.sliFormulaNote,
            this.emptySpaceItem3,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(753, 454);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBasketItems;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(339, 434);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbPrcMonitorRule;
            this.layoutControlItem5.Location = new System.Drawing.Point(339, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem5.Text = "期货盯盘";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.teFutureId;
            this.layoutControlItem3.Location = new System.Drawing.Point(339, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem3.Text = "期货合约";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnS01InstOK;
            this.layoutControlItem7.Location = new System.Drawing.Point(575, 408);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnS01InstCancel;
            this.layoutControlItem8.Location = new System.Drawing.Point(655, 408);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(78, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(339, 408);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(236, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.speS01InstSpotVol;
            this.layoutControlItem9.CustomizationFormText = "份";
            this.layoutControlItem9.Location = new System.Drawing.Point(519, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem9.Text = "市值乘数   ";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(69, 14);
            // 
            // lciEtfBasket
            // 
            this.lciEtfBasket.Control = this.cbEtfBasket;
            this.lciEtfBasket.Location = new System.Drawing.Point(339, 0);
            this.lciEtfBasket.Name = "lciEtfBasket";
            this.lciEtfBasket.Size = new System.Drawing.Size(180, 24);
            this.lciEtfBasket.Text = "基金";
            this.lciEtfBasket.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciEtfBasket.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.speS01FutureWgtVol;
            this.layoutControlItem2.Location = new System.Drawing.Point(520, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem2.Text = "市值乘数   ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(69, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(339, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(394, 288);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliFormulaNote
            // 
            this.sliFormulaNote.AllowHotTrack = false;
            this.sliFormulaNote.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.sliFormulaNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sliFormulaNote.ImageOptions.Image")));
            this.sliFormulaNote.Location = new System.Drawing.Point(660, 0);
            this.sliFormulaNote.Name = "sliFormulaNote";
            this.sliFormulaNote.OptionsToolTip.ToolTip = "期货价格 * 合约乘数 * 市值乘数 - （Σ 成分股权重 * 股票价格 ）* 市值乘数";
            this.sliFormulaNote.Size = new System.Drawing.Size(73, 20);
            this.sliFormulaNote.Text = "价差公式";
            this.sliFormulaNote.TextSize = new System.Drawing.Size(69, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(660, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(73, 100);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cbStkPrcMonitorRule;
            this.layoutControlItem10.CustomizationFormText = "期货盯盘";
            this.layoutControlItem10.Location = new System.Drawing.Point(339, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItem10.Text = "股票盯盘";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(69, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(632, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(28, 48);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.teS01InstName;
            this.layoutControlItem6.Location = new System.Drawing.Point(339, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem6.Text = "合约名称";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(69, 14);
            // 
            // S01InstrumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 454);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "S01InstrumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "期现套利合约";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasketItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01FutureWgtVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrcMonitorRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teS01InstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFutureId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speS01InstSpotVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEtfBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStkPrcMonitorRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEtfBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormulaNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Bound to s01SpotBasketItemDataBindingSource, which the basket handler refills.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridBasketItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBasketItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private BindingSource s01SpotBasketItemDataBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private SpinEdit speS01FutureWgtVol;
        /// <summary>
        /// Filled in Load with three entries from the presenter's rule list.
        /// </summary>
        private ComboBoxEdit cbPrcMonitorRule;
        private TextEdit teS01InstName;
        private SimpleButton btnS01InstOK;
        private SimpleButton btnS01InstCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Shows SecurityId and SecurityName columns; its text feeds S01FutureId.
        /// </summary>
        private LookUpEdit teFutureId;
        private BindingSource appInstrumentDataBindingSource;
        private SpinEdit speS01InstSpotVol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lciEtfBasket;
        /// <summary>
        /// Lists the basketMap keys but also accepts free typing.
        /// </summary>
        private ComboBoxEdit cbEtfBasket;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its designer tooltip is replaced on each rule change.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem sliFormulaNote;
        private ComboBoxEdit cbStkPrcMonitorRule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Holds a fixed tooltip that no handler changes.
        /// </summary>
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
