/*
 * A WinForms user control for ETF trading that lays out a trade input panel, an order book, a
 * position grid and a tab control holding ETF order and announcement pages. The constructor builds
 * the designer controls, adds the runtime ones and wires the selection event. RegisterPresenter
 * sets up grid columns, stores the presenter and asks it to load securities, positions and orders.
 * The presenter sends data back through the Update methods, and make-up position requests from the
 * info view are re-raised to outside subscribers.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;

namespace Jallazo.Stock.etf
{
    /// <summary>
    /// Carries the ETF picked in the trade input and a volume; TargetETFFile may be null.
    /// </summary>
    public class SelectedETFEventArgs : EventArgs
    {
        public AppEtfInstrumentData TargetETFFile;
        public int TargetETFVolume;
    }
    public partial class ETFTradeView : UserControl, IETFTradeView<ETFCompositePresenter>
    {
        /// <summary>
        /// Null until RegisterPresenter runs, so selection events that arrive before then would use
        /// a null presenter.
        /// </summary>
        public ETFCompositePresenter presenter { get; set; }

        SCDevGrid<AppCommonPositionData> positionGrid;
        ETFTradeActionView etfTradeInput;
        SCTabPage pgEtfOrders;
        SCTabPage pgEtfInfo;
        ETFPublicInfoView etfInfoView;
        SCDevGrid<AppToraOrderData> etfOrderGrid;
        public event EventHandler<MakeupETFPositionEventArgs> OnReqMakeupPosition;
        /// <summary>
        /// InitControls must run after InitializeComponent, because it adds to lytEtfTrade,
        /// pnl_EtfTradeAction and etfTradeData. The event hookup must come after InitControls,
        /// which creates etfTradeInput.
        /// </summary>
        public ETFTradeView()
        {
            InitializeComponent();
            InitControls();
            etfTradeInput.OnETFSecuritySelected += EtfTradeInput_OnETFSecuritySelected;

        }

        /// <summary>
        /// A null ETF leaves the presenter's target unchanged, but the info view is still updated
        /// with it and the volume.
        /// </summary>
        private void EtfTradeInput_OnETFSecuritySelected(object sender, SelectedETFEventArgs e)
        {
            var targetetf = e.TargetETFFile;
            if (targetetf != null)
            {
                presenter.SetMyETFTarget(targetetf);
            }
            etfInfoView.UpdateETFTargetInfo(targetetf, e.TargetETFVolume);
        }

        /// <summary>
        /// Columns are set before the presenter loads data, so the first positions and orders land
        /// in configured grids. RegisterChildView comes before the Init calls so the presenter can
        /// push results back into this view.
        /// </summary>
        public void RegisterPresenter(ETFCompositePresenter pPresenter)
        {
            {
                positionGrid.ConfigColumn("CommonPositionGrid");
                etfOrderGrid.ConfigColumn("CommonOrderGrid");

                presenter = pPresenter;
                presenter.RegisterChildView(this, ETFCompositePresenter.ETFViewType.ETFTradeView);
                presenter.InitEtfLkSecurity();
                presenter.IniEtfPositions();
                presenter.IniEtfOrders();

            }
        }

        private void EtfTradeAction_OnSelectedSCPageChanged(object sender, EventArgs e)
        {
        }
        void InitControls()
        {
            this.SuspendLayout();
            positionGrid = new SCDevGrid<AppCommonPositionData>(false);
            positionGrid.ColumnAutoWidth = false;
            // The position grid fills the third column of the top row, beside the order book.
            lytEtfTrade.Controls.Add(positionGrid, 2, 0);
            etfTradeInput = new ETFTradeActionView();
            pnl_EtfTradeAction.Controls.Add(etfTradeInput);
            etfTradeInput.Dock = DockStyle.Fill;
            positionGrid.Dock = DockStyle.Fill;

            pgEtfOrders = new SCTabPage("ETF委托");
            pgEtfInfo = new SCTabPage("ETF公告");

            etfTradeData.AddSWPage(pgEtfOrders);
            etfTradeData.AddSWPage(pgEtfInfo);
            // Index 1 is the announcement page, the second one added, so it is shown first.
            etfTradeData.SelectSWPageIndex(1);

            etfInfoView = new ETFPublicInfoView();

            etfOrderGrid = new SCDevGrid<AppToraOrderData>(false);
            etfOrderGrid.ColumnAutoWidth = false;

            pgEtfOrders.AddCtrl(etfOrderGrid, DockStyle.Fill);
            pgEtfInfo.AddCtrl(etfInfoView, DockStyle.Fill);
            etfInfoView.OnReqMakeupPosition += EtfInfoView_OnReqMakeupPosition;
            this.ResumeLayout();
        }

        private void EtfInfoView_OnReqMakeupPosition(object sender, MakeupETFPositionEventArgs e)
        {
            OnReqMakeupPosition?.Invoke(sender, e);
        }

        public void UpdateLKETFSecurity(AppEtfInstrumentData[] data)
        {
            etfTradeInput.UpdateLKETFSecurityAry(data);
        }

        public void UpdateMarket(AppMarketData data)
        {
            etfOrderBook.UpdateMarket(data);
            // The IOPV text from the same market update goes to the trade input.
            etfTradeInput.UpdateIOPV(data.IOPVStr);
        }

        public void UpdateETFPositions(AppCommonPositionData[] data)
        {
            positionGrid.UpdateData(data);
        }

        /// <summary>
        /// Fills in missing security names in place, then shows the orders. Directions '2' and '3'
        /// are looked up among ETF instruments by ID and exchange. Other directions use a key built
        /// as SecurityID, a dot, then ExchangeIDStr. If no match is found, the SecurityID is used
        /// as the name. Rows that already have a name are left unchanged.
        /// </summary>
        public void UpdateETFOrderStatus(AppToraOrderData[] data)
        {
            foreach(AppToraOrderData item in data)
            {
                if(string.IsNullOrEmpty(item.SecurityName))
                {
                    if (item.Direction == '2' || item.Direction == '3')
                    {
                        AppEtfInstrumentData targetitem = PresenterHelper.FindSecurityForETF(item.SecurityID, item.ExchangeIDStr);
                        if (targetitem != null)
                        {
                            item.SecurityName = targetitem.ETFSecurityName;
                        }
                        else
                        {
                            item.SecurityName = item.SecurityID;
                        }
                    }
                    else
                    {
                        AppInstrumentData targetitem = PresenterHelper.FindSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                        if(targetitem!=null)
                        {
                            item.SecurityName = targetitem.SecurityName;
                        }
                        else
                        {
                            item.SecurityName = item.SecurityID;
                        }
                    }
                }
            }

            etfOrderGrid.UpdateData(data);
        }

        public void SelectETF(ETFArbTrade_JumpPage_EventArgs e)
        {

        }
    }
}
