/*
 * Lets the user pair a spot basket with a futures contract, pick future and stock price monitor
 * rules and two multipliers, then submits a new arbitrage instrument through the presenter. Load
 * registers the form as the presenter's view and fills the basket map, the future lookup and the
 * monitor combos; FormClosing unregisters it and saves the grid layout. Picking a basket shows its
 * items in the grid, and the instrument name is rebuilt as "basket-future". On OK, a basket with
 * SourceTag 0 is submitted first and the instrument is built in OnAddEtfBasketSuccess; SourceTag 1
 * submits the instrument at once.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;

namespace Jallazo.S06
{
    /// <summary>
    /// 期现套利
    /// </summary>
    public partial class S06InstrumentForm : DevExpress.XtraEditors.XtraForm, IS01InstMgntView<S06Presenter>
    {
        /// <summary>
        /// Keyed by basket name, which is also the cbEtfBasket item text, so the combo's text is
        /// the lookup key.
        /// </summary>
        private readonly Dictionary<string, S01SpotBasketData> basketMap;
        /// <summary>
        /// Rows behind the teFutureId lookup, which displays SecurityId and holds PrmKey as its
        /// value.
        /// </summary>
        private readonly List<AppInstrumentData> futureInstList;
        //创建/修改的合约
        private S01InstrumentData s1Instrument;

        public S06Presenter presenter { get; set; }

        public string S01InstName
        {
            get
            {
                // A null EditValue gives an empty string, which the event handlers treat as no
                // name.
                if (teS01InstName.EditValue != null)
                {
                    return teS01InstName.EditValue.ToString();
                }
                return string.Empty;
            }
            set
            {
                teS01InstName.Text = value;
            }
        }

        public string S01SpotBasketId
        {
            get
            {
                if(cbEtfBasket.Text != null)
                {
                    return cbEtfBasket.Text;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the lookup's displayed text, i.e. the SecurityId, not the PrmKey value.
        /// </summary>
        public string S01FutureId
        {
            get
            {
                return teFutureId.Text;
            }
        }

        /// <summary>
        /// Accepts current-culture thousand separators, so "1,200" parses to 1200; unparsable text
        /// yields -1, which the OK check rejects as non-positive.
        /// </summary>
        public int S01BasketVol
        {
            get
            {
                int intVol = int.MinValue;
                if (int.TryParse(speS01InstSpotVol.Text, NumberStyles.Integer | NumberStyles.AllowThousands,
                        CultureInfo.CurrentCulture, out intVol))
                {
                    return intVol;
                }
                return -1;
            }
        }

        /// <summary>
        /// Same parsing as S01BasketVol; the designer limits this spin edit to 1 through 1000000.
        /// </summary>
        public int S01FutureVol
        {
            get
            {
                int intVol = int.MinValue;
                if (int.TryParse(speS01FutureWgtVol.Text, NumberStyles.Integer | NumberStyles.AllowThousands,
                        CultureInfo.CurrentCulture, out intVol))
                {
                    return intVol;
                }
                return -1;
            }
        }

        /// <summary>
        /// {0} takes the future monitor rule text and {1} the stock monitor rule text.
        /// </summary>
        private string BasisFormulaNote = "{0} * 合约乘数 * 市值乘数 - （Σ 成分股权重 * {1} ）* 市值乘数";
        
        public S06InstrumentForm()
        {
            InitializeComponent();
            this.InitGui();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the handlers below attach to them.
        /// </summary>
        public S06InstrumentForm(S06Presenter pPresenter) : this()
        {
            presenter = pPresenter;
            basketMap = new Dictionary<string, S01SpotBasketData>();
            futureInstList = new List<AppInstrumentData>();

            this.Load += S01InstrumentForm_Load;
            this.FormClosing += S01InstrumentForm_FormClosing;
            cbEtfBasket.TextChanged += CbEtfBasket_TextChanged;
            teFutureId.Closed += TeFutureId_Closed;
            // Both monitor combos share one handler because the formula tooltip depends on both
            // selections.
            cbPrcMonitorRule.TextChanged += CbPrcMonitorRule_TextChanged;
            cbStkPrcMonitorRule.TextChanged += CbPrcMonitorRule_TextChanged;
        }

        /// <summary>
        /// The grid layout restored here from layout\S01\Instrument.xml is written back to the same
        /// path on FormClosing.
        /// </summary>
        private void InitGui()
        {
            //通用的表格布局设置
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(this.gridViewBasketItems);

            //组合成分股背景板
            cbEtfBasket.BackColor = AppConstantString.AppGridBackColor;
            teFutureId.BackColor = AppConstantString.AppGridBackColor;
            speS01FutureWgtVol.BackColor = AppConstantString.AppGridBackColor;
            speS01InstSpotVol.BackColor = AppConstantString.AppGridBackColor;
            cbPrcMonitorRule.BackColor = AppConstantString.AppGridBackColor;

            cbStkPrcMonitorRule.BackColor = AppConstantString.AppGridBackColor;

            teS01InstName.BackColor = AppConstantString.AppGridBackColor;

            //两个按钮的背景色
            foreach (SimpleButton tmpButton in new SimpleButton[] { this.btnS01InstOK, this.btnS01InstCancel })
            {
                tmpButton.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                tmpButton.ForeColor = System.Drawing.Color.White;
            }

            //加载grid控件布局
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewBasketItems, @"layout\S01\Instrument.xml"); 
        }

        /// <summary>
        /// Empties the basket map and future list and detaches the lookup's data source.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            basketMap.Clear();
            futureInstList.Clear();
            appInstrumentDataBindingSource.DataSource = null;
        }

        /// <summary>
        /// The popup can close without a selection; the name is rebuilt only when a row is selected
        /// and both basket and future texts are non-empty.
        /// </summary>
        private void TeFutureId_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            object dataRow = teFutureId.GetSelectedDataRow();
            if (dataRow != null)
            {
                if(!string.IsNullOrEmpty(S01SpotBasketId) && !string.IsNullOrEmpty(S01FutureId))
                {
                    S01InstName = S01SpotBasketId + "-" + S01FutureId;
                }
            }
        }

        /// <summary>
        /// With future rule text A and stock rule text B, the tooltip reads "A * 合约乘数 * 市值乘数 - （Σ
        /// 成分股权重 * B ）* 市值乘数"; the cost-price rule instead gets a fixed formula that ignores the
        /// stock rule.
        /// </summary>
        private void CbPrcMonitorRule_TextChanged(object sender, System.EventArgs e)
        {
            string futurePrcMonitorTag = cbPrcMonitorRule.Text;
            string stockPrcMonitorTag = cbStkPrcMonitorRule.Text;

            //当时成本价时,使用不同公式
            if (string.Compare(futurePrcMonitorTag, "成本价") == 0)
            {
                sliFormulaNote.OptionsToolTip.ToolTip = "( 最新价 * 合约乘数 * 市值乘数 - 手续费) - (（Σ 成分股权重 * 最新价 ）* 市值乘数 - 手续费 ) ";
            }
            else
            {
                sliFormulaNote.OptionsToolTip.ToolTip = string.Format(BasisFormulaNote, futurePrcMonitorTag, stockPrcMonitorTag); 
            }
        }

        //篮子所在组合调仓变化
        private void CbEtfBasket_TextChanged(object sender, System.EventArgs e)
        {
            //变更组合成分股(非价格相关的信息)
            S01SpotBasketData foundBasket;
            // Text that matches no basket leaves the grid showing the previous basket's items.
            if (basketMap.TryGetValue(S01SpotBasketId, out foundBasket))
            {
                List<S01SpotBasketItemData> noneFuturePrcMonitorList = foundBasket.BasketItems.Values.ToList();
                s01SpotBasketItemDataBindingSource.DataSource = noneFuturePrcMonitorList;
                // false because only the list changed, not the item type's schema.
                s01SpotBasketItemDataBindingSource.ResetBindings(false);
            }
            
            // Selecting a basket before a future leaves the name untouched.
            if (!string.IsNullOrEmpty(S01SpotBasketId) && !string.IsNullOrEmpty(S01FutureId))
            {
                S01InstName = S01SpotBasketId + "-" + S01FutureId;
            }
        }

        private void S01InstrumentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unregisters the view before the form goes away.
            presenter.InitInstMgntView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewBasketItems, @"layout\S01\Instrument.xml");
        }

        private void S01InstrumentForm_Load(object sender, System.EventArgs e)
        {
            // Must run before the data calls below so the presenter already has this view.
            presenter.InitInstMgntView(this);

            var s1Baskets = presenter.GetS1Baskets();
            if (s1Baskets != null)
            {
                foreach (var spotBasket in s1Baskets)
                {
                    // Indexer assignment keeps the last basket of a duplicated name instead of
                    // throwing.
                    basketMap[spotBasket.BasketName] = spotBasket;
                }
            }
            cbEtfBasket.Properties.Items.AddRange(basketMap.Keys.ToArray());

            //期货的目标权重需要对应到spot
            var futureList = presenter.GetCtpInstruments();
            futureInstList.AddRange(futureList);
            appInstrumentDataBindingSource.DataSource = futureInstList;

            //期货监控下拉列表
            var pcmList = presenter.GetPriceMonitorChnList();
            // Entries 0, 5 and 6 are read, so more than six are required; otherwise both combos
            // stay empty and OK stops at the empty future rule.
            if(pcmList != null && pcmList.Count > 6)
            {
                cbPrcMonitorRule.Properties.Items.Add(pcmList[0]);
                cbPrcMonitorRule.Properties.Items.Add(pcmList[5]);
                cbPrcMonitorRule.Properties.Items.Add(pcmList[6]);
                //默认为第一项
                cbPrcMonitorRule.SelectedIndex = 0;

                //股票价格的盯市列表
                cbStkPrcMonitorRule.Properties.Items.AddRange(pcmList);
                // The stock combo offers the whole list, defaulting to its first entry.
                cbStkPrcMonitorRule.SelectedIndex = 0;
            }            
        }

        private void btnS01InstOK_Click(object sender, System.EventArgs e)
        {
            // Checks run in order and the first failure shows its message and returns, leaving the
            // form open.
            if(string.IsNullOrEmpty(this.S01SpotBasketId))
            {
                ShowErrMsg("请选择一条现货模板/Etf篮子");
                return;
            }
            if(string.IsNullOrEmpty(this.S01FutureId))
            {
                ShowErrMsg("请选择一条股指期货合约.");
                return;
            }
            if(string.IsNullOrEmpty(this.cbPrcMonitorRule.Text))
            {
                ShowErrMsg("请选择一条价差盯价方式.");
                return;
            }
            // Also catches the -1 returned for unparsable multiplier text.
            if(this.S01BasketVol <= 0 || this.S01FutureVol <= 0)
            {
                ShowErrMsg("现货合约乘数或期货合约乘数不能为非正整数.");
                return;
            }
            
            S01SpotBasketData foundBasket;
            if (basketMap.TryGetValue(S01SpotBasketId, out foundBasket))
            {
                // SourceTag 0 submits the basket itself first; the instrument is created
                // afterwards in OnAddEtfBasketSuccess.
                if (foundBasket.SourceTag == 0)
                {
                    presenter.OprtSpotBasket(foundBasket, SKOperationType.SK_OPRT_PLUS, false);
                }
                else if (foundBasket.SourceTag == 1)
                {
                    // SourceTag 1 builds the instrument right away from the current control
                    // values.
                    s1Instrument = new S01InstrumentData();
                    s1Instrument.BasketName = this.S01SpotBasketId;
                    s1Instrument.FutureId = this.S01FutureId;
                    s1Instrument.FuturePriceMonitorStr = this.cbPrcMonitorRule.Text;
                    s1Instrument.StockPriceMonitorStr = this.cbStkPrcMonitorRule.Text;
                    s1Instrument.BasketVolume = this.S01BasketVol;
                    s1Instrument.FutureVolume = this.S01FutureVol;
                    presenter.OprtInstrument(s1Instrument, SKOperationType.SK_OPRT_PLUS);
                }
            }
        }

        private void btnS01InstCancel_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        public void ShowErrMsg(string errMsg)
        {
            MessageBox.Show(errMsg, "错误");
        }

        public void OnOprtInstSuccess()
        {
            // Closing with OK tells the caller the instrument was stored.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the controls at call time, so it builds the same instrument as the SourceTag 1
        /// path if nothing changed since OK.
        /// </summary>
        public void OnAddEtfBasketSuccess()
        {
            s1Instrument = new S01InstrumentData();
            s1Instrument.BasketName = this.S01SpotBasketId;
            s1Instrument.FutureId = this.S01FutureId;
            s1Instrument.FuturePriceMonitorStr = this.cbPrcMonitorRule.Text;
            s1Instrument.StockPriceMonitorStr = this.cbStkPrcMonitorRule.Text;
            s1Instrument.BasketVolume = this.S01BasketVol;
            s1Instrument.FutureVolume = this.S01FutureVol;
            presenter.OprtInstrument(s1Instrument, SKOperationType.SK_OPRT_PLUS);
        }
    }
}
