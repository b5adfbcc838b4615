/*
 * Lets the user pick an ETF, see its basket members, and ask the presenter to add an ETF arbitrage
 * instrument from that choice. On Load the form registers itself with the presenter, binds the ETF
 * list to the lookup, and groups every basket row by its EtfPmKey into a dictionary. Closing the
 * lookup dropdown resolves the typed or picked key to an ETF and rebinds the grid to that ETF's
 * cached rows. The confirm button sends the selected ETF's codes to the presenter. FormClosing
 * unregisters the view and saves the grid layout.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common.MetaData;

namespace Jallazo.S02Etf
{
    public partial class CreateEtfInstForm : XtraForm, IS02CreateEtfInstView<XtraS02EtfPresenter>
    {
        /// <summary>
        /// Set only by LoadEtfMembers and read by the confirm button; it becomes null again
        /// whenever the lookup text matches no ETF row.
        /// </summary>
        private AppEtfInstrumentData SltEtfInst;
        private readonly List<AppEtfInstrumentData> etfSrc;
        /// <summary>
        /// Keyed by ETF PmKey and filled once on Load, so switching ETFs rebinds a cached list
        /// instead of querying again.
        /// </summary>
        private readonly Dictionary<string, List<AppEtfBasketData>> etfBasketSrc;
        public XtraS02EtfPresenter presenter { get; set; }

        public CreateEtfInstForm()
        {
            InitializeComponent();
            InitGui();
        }

        public CreateEtfInstForm(XtraS02EtfPresenter pPresenter)
        {
            InitializeComponent();
            InitGui();
            presenter = pPresenter;
            // Only this constructor creates the caches and hooks the events; the parameterless one
            // builds the controls and nothing more.
            etfSrc = new List<AppEtfInstrumentData>();
            etfBasketSrc = new Dictionary<string, List<AppEtfBasketData>>();

            this.Load += CreateEtfInstForm_Load;
            this.FormClosing += CreateEtfInstForm_FormClosing;
            lkEtfSecurityId.Closed += LkEtfSecurityId_Closed;
        }
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewEtfBasket);
            lkEtfSecurityId.BackColor = AppConstantString.AppGridBackColor;
            SimpleButton[] btns = new SimpleButton[] { reqCreateInstBtn };
            foreach (var btn in btns)
            {
                btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
                btn.ForeColor = Color.White;
            }
            // Same path that FormClosing writes to, so column changes carry over to the next
            // opening.
            AppGuiLayoutHandler.LoadGridViewLayout(gridViewEtfBasket, "layout\\S02\\Instrument.xml");
        }

        public void DisposeGuiDataSource()
        {
            etfSrc.Clear();
            etfBasketSrc.Clear();
            appEtfInstrumentDataBindingSource.DataSource = null;
            appEtfBasketDataBindingSource.DataSource = null;
        }

        private void LkEtfSecurityId_Closed(object sender, ClosedEventArgs e)
        {
            LoadEtfMembers();
        }

        private void LoadEtfMembers()
        {
            // The lookup's DisplayMember and ValueMember are both PmKey, so its text can be used
            // directly as the key value.
            var key = lkEtfSecurityId.Text;
            if (string.IsNullOrEmpty(key))
            {
                ShowErrMsg("ETF合约代码不能为空");
                return;
            }
            try
            {
                SltEtfInst = lkEtfSecurityId.Properties.GetDataSourceRowByKeyValue(key) as AppEtfInstrumentData;
                if (SltEtfInst == null)
                {
                    ShowErrMsg("未识别的ETF合约代码");
                    return;
                }
                // An ETF with no basket rows gets a null data source, which clears the previous
                // ETF's rows instead of leaving them on screen.
                if (etfBasketSrc.TryGetValue(SltEtfInst.PmKey, out var items))
                {
                    appEtfBasketDataBindingSource.DataSource = items;
                    appEtfBasketDataBindingSource.ResetBindings(false);
                }
                else
                {
                    appEtfBasketDataBindingSource.DataSource = null;
                    appEtfBasketDataBindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg($"加载ETF成分股时出错，错误原因是：{ex.Message}");
            }
        }

        private void CreateEtfInstForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing null detaches this form from the presenter before it goes away.
            presenter.InitS02CreateInstView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewEtfBasket, "layout\\S02\\Instrument.xml");
        }

        private void CreateEtfInstForm_Load(object sender, EventArgs e)
        {
            presenter.InitS02CreateInstView(this);

            var etfs = presenter.LoadEtfs();
            if (etfs != null)
            {
                etfSrc.AddRange(etfs);
                appEtfInstrumentDataBindingSource.DataSource = etfSrc;
            }

            var baskets = presenter.LoadEtfBaskets();
            if (baskets != null)
            {
                foreach (var item in baskets)
                {
                    // Example: rows with EtfPmKey A, A, B produce two lists, A with two rows and B
                    // with one, in arrival order.
                    if (!etfBasketSrc.TryGetValue(item.EtfPmKey, out var items))
                    {
                        items = new List<AppEtfBasketData>();
                        etfBasketSrc[item.EtfPmKey] = items;
                    }
                    items.Add(item);
                }
            }
        }

        public void ShowErrMsg(string errMsg)
        {
            MessageBox.Show(errMsg, "错误");
        }

        /// <summary>
        /// Setting DialogResult to OK ends a ShowDialog call; the confirm button itself never
        /// closes the form.
        /// </summary>
        public void OnCreateSuccessed()
        {
            this.DialogResult = DialogResult.OK;
        }

        private void reqCreateInstBtn_Click(object sender, EventArgs e)
        {
            if (SltEtfInst == null)
            {
                ShowErrMsg("请先选择一条ETF合约");
                return;
            }
            // Only the exchange, trading code and creation/redemption code are copied; the basket
            // shown in the grid is not sent.
            S02InstrumentData S02InstData = new S02InstrumentData();
            S02InstData.iExchangeID = SltEtfInst.ExchangeID;
            S02InstData.szETFSecurityID = SltEtfInst.ETFSecurityID;
            S02InstData.szETFCreRedSecurityID = SltEtfInst.ETFCreRedSecurityID;
            presenter.OprtSkS02Inst(S02InstData, SKOperationType.SKOPT_ADD);
        }
    }
}
