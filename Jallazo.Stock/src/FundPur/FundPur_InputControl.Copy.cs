/*
 * A user control for fund subscription and redemption orders. It wraps the designer-built editors
 * and raises its own events for submit, lookup close, "all position", volume edits, investor
 * changes and direction switches, so a host can react without touching the inner controls. Picking
 * an investor drives a reload of the shareholder combo, filtered by the exchange held in
 * securityExchange, with a saved default shareholder chosen where one matches. The two direction
 * buttons recolour themselves and the submit button and report the chosen direction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using Jallazo.Common;
using Jallazo.SharedControls;
using static Jallazo.Common.AppConstantString;
using MetaData = Jallazo.Common.MetaData;

namespace Jallazo.Stock.FundPur
{
    public partial class FundPur_InputControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised from the submit button's MouseClick; the args passed on are the MouseEventArgs of
        /// that click.
        /// </summary>
        public event EventHandler OnSubmitClicked;
        /// <summary>
        /// Forwards the security lookup's close; e is a SecurityLookUpEditorClosedEventArgs passed
        /// through as EventArgs, so handlers must cast to read it.
        /// </summary>
        public event EventHandler OnLookupClosed;
        public event EventHandler OnAllPositionClicked;
        public event EventHandler OnInputVolumeChanged;
        public event EventHandler OnSelectedInvestorChanged;
        /// <summary>
        /// Carries ToraDirection_B_FundPur or ToraDirection_R_FundRed, raised by Btn_pur_MouseClick
        /// and Btn_rdm_MouseClick.
        /// </summary>
        public event EventHandler<ApiToraDirectionType> OnSwitchDirection;
        public FundPur_InputControl()
        {
            // The designer controls must exist before InitGui colours them and attaches handlers.
            InitializeComponent();

            this.InitGui();

            this.lke_Security.OnLookUpEditorClosed += this.Lke_Security_OnLookUpEditorClosed;
        }

        public string SubmitText { set => this.btn_Submit.Text = value; }

        public string VolumeUnitText { set => this.sli_volumeUnit.Text = value; }

        /// <summary>
        /// Raw editor text; no parsing or validation happens here.
        /// </summary>
        public string InputVolume { get=>this.te_Volume.Text; set=>this.te_Volume.Text=value; }

        public string ETFVolumeText { set => this.lbl_ETFVolume.Text = value; }

        public string HGSM_SecurityName { set{ } }

        public string SelectedInvestor { get=>this.cmbInvestors.Text;set=>this.cmbInvestors.Text=value; }

        public string SelectedShareholder { get=>this.cmbShareholder.Text;set=>this.cmbShareholder.Text=value; }

        /// <summary>
        /// Whatever the lookup editor currently holds as its selection; the type depends on the
        /// data source given to InitSecuritySource.
        /// </summary>
        public object LookupResult { get=>this.lke_Security.SelectedData; }

        #region field
        /// <summary>
        /// Exchange used to filter shareholder accounts whenever the investor changes or this value
        /// is set.
        /// </summary>
        private ToraExchangeType securityExchange = ToraExchangeType.ToraExchange_V_FundPur;
        #endregion

        public ToraExchangeType SecurityExchange
        {
            set
            {
                securityExchange = value;
                // Setting the exchange immediately rebuilds the shareholder list for the investor
                // already shown.
                this.InitShareHolderByInvertId(this.SelectedInvestor, securityExchange);
            }
        }

        private void InitGui()
        {
            this.te_Volume.BackColor = AppConstantString.AppGridBackColor;
            this.te_Volume.TextChanged += this.Te_Volume_TextChanged;
            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareholder.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareholder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            this.cmbInvestors.TextChanged += this.CmbInvestors_TextChanged;

            this.btn_pur.Appearance.BackColor = AppGridMarketUpForeColor;
            this.btn_pur.MouseClick += this.Btn_pur_MouseClick;

            this.btn_rdm.Appearance.BackColor = AppSkGrayToolButtonBackColor;
            this.btn_rdm.MouseClick += this.Btn_rdm_MouseClick;

            this.btn_Submit.Appearance.BackColor = MarketGrid_HTML_UpColor;
            this.btn_Submit.MouseClick += this.Btn_Submit_MouseClick;

            this.btn_AllPosition.Appearance.BackColor = AppSkToolButtonBackColor;
            this.btn_AllPosition.MouseClick += this.Btn_AllPosition_MouseClick;

            // Both rows start hidden; the host shows them with true.
            this.HideAllPositionBtn(false);
            this.HideETFVolumeLabel(false);

            this.lcPurRedList.Click += LcPurRedList_Click;
        }

        /// <summary>
        /// Switches the control to redemption: the redeem button and submit take the down colour,
        /// the subscribe button greys out, and the submit caption changes before the host is told.
        /// </summary>
        private void Btn_rdm_MouseClick(object sender, MouseEventArgs e)
        {
            this.btn_pur.Appearance.BackColor = AppSkGrayToolButtonBackColor;
            this.btn_rdm.Appearance.BackColor = AppGridMarketDownForeColor;
            this.btn_Submit.Appearance.BackColor = AppGridMarketDownForeColor;
            this.btn_Submit.Text = "赎回";
            this.OnSwitchDirection?.Invoke(sender, ApiToraDirectionType.ToraDirection_R_FundRed );
        }

        /// <summary>
        /// Mirror of the redeem handler, restoring the up colour and subscribe caption.
        /// </summary>
        private void Btn_pur_MouseClick(object sender, MouseEventArgs e)
        {
            this.btn_pur.Appearance.BackColor = AppGridMarketUpForeColor;
            this.btn_rdm.Appearance.BackColor = AppSkGrayToolButtonBackColor;
            this.btn_Submit.Appearance.BackColor = AppGridMarketUpForeColor;
            this.btn_Submit.Text = "申购";
            this.OnSwitchDirection?.Invoke(sender, ApiToraDirectionType.ToraDirection_B_FundPur);
        }

        private void Ct_ce_hgsm_CheckedChanged(object sender, EventArgs e)
        {

            if (((CheckEdit)sender).Checked)
            {
                this.btn_Submit.Enabled = true;
            }
            else
            {
                this.btn_Submit.Enabled = false;
            }
        }

        private void LcPurRedList_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to Process.Start, so the operating system shell opens it.
            System.Diagnostics.Process.Start(@"https://www.broker.example/www/html/166/1.html");
        }

        /// <summary>
        /// The host hears of the change first, then the shareholder list is rebuilt for the new
        /// investor under the current exchange.
        /// </summary>
        private void CmbInvestors_TextChanged(object sender, EventArgs e)
        {
            this.OnSelectedInvestorChanged?.Invoke(sender, e);
            this.InitShareHolderByInvertId(this.cmbInvestors.Text, securityExchange);

        }

        /// <summary>
        /// Loads every stock shareholder for the investor without an exchange filter and selects
        /// the first entry; it does not change lciShareholder visibility.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            List<string> shareHolderLst = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);
            this.cmbShareholder.Properties.BeginUpdate();
            this.cmbShareholder.Properties.Items.Clear();
            this.cmbShareholder.Properties.Items.AddRange(shareHolderLst);
            this.cmbShareholder.Properties.EndUpdate();
            this.cmbShareholder.SelectedIndex = 0;
        }

        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            

            // The SH exchange takes the unfiltered path and returns early, so neither the
            // saved-default lookup nor the visibility rule below applies to it.
            if (exchangeType == ToraExchangeType.ToraExchange_V_SH)
            {
                this.InitShareHolderByInvertId(inverId);
                return;
            }

            // The enum value is cast to char and passed as the exchange code for filtering.
            List<string> shareHolderLst = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId,(char)exchangeType);

            

            // BeginUpdate/EndUpdate batch the clear and refill so the combo repaints once.
            this.cmbShareholder.Properties.BeginUpdate();
            this.cmbShareholder.Properties.Items.Clear();
            this.cmbShareholder.Properties.Items.AddRange(shareHolderLst);
            this.cmbShareholder.Properties.EndUpdate();

            string stockUserId = Global.LoginedStockUserId;
            string nodeId=MtpNodeManger.Dft.CurSTKNode.nodeId;
            // Without a logged-in stock user id and a current node id no entry is selected here at
            // all.
            if(!string.IsNullOrEmpty(stockUserId) && !string.IsNullOrEmpty(nodeId))
            {
                // Key made of asset type, user id, investor id, node id and exchange code joined
                // by underscores, matching the layout used in the saved default-shareholder
                // dictionary.
                var dictKey = $"{AppAssetType.Stock}_{stockUserId}_{inverId}_{nodeId}_{(char)exchangeType}";
                string shareholder = string.Empty;
                if (MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(dictKey))
                {
                    shareholder = MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[dictKey];
                }
                // A saved default is used only if it is still in the freshly loaded list;
                // otherwise the first entry is selected.
                if(!string.IsNullOrEmpty(shareholder) && shareHolderLst.Contains(shareholder))
                {
                    this.cmbShareholder.EditValue = shareholder;
                }
                else
                {
                    this.cmbShareholder.SelectedIndex = 0;
                }
            }
            
            // The shareholder row is shown only when there is a real choice, two or more accounts.
            if(shareHolderLst.Count>1)
            {
                this.lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void Te_Volume_TextChanged(object sender, EventArgs e)
        {
            this.OnInputVolumeChanged?.Invoke(sender, e);
        }

        public void SetupSecurityType(AppAssetType assetType)
        {
            // Configures the lookup editor for the given asset type.
            this.lke_Security.Init(assetType);
        }

        private void Btn_AllPosition_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnAllPositionClicked?.Invoke(sender, e);
        }

        private void Lke_Security_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            this.OnLookupClosed?.Invoke(sender, e);
        }

        private void Btn_Submit_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnSubmitClicked?.Invoke(sender, e);
        }

        public void InitSecuritySource(object para)
        {
            this.lke_Security.InitDataSource(para);
        }

        public void SetSecurityByKey(string key)
        {
            this.lke_Security.SetupEditValue(key);
        }

        /// <summary>
        /// Despite the name, true shows the "all position" row and false hides it.
        /// </summary>
        public void HideAllPositionBtn(bool visible)
        {
            this.lci_AllPosition.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        }

        /// <summary>
        /// Shows or hides the ETF volume row and the subscribe/redeem list link together.
        /// </summary>
        public void HideETFVolumeLabel(bool visible)
        {
            this.lci_ETFVolume.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciPurRedList.Visibility=visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void SetSubmitBtnColor(Color color)
        {
            this.btn_Submit.Appearance.BackColor = color;
        }

        /// <summary>
        /// para only gates the call and decides row visibility; the combo items themselves come
        /// from LoginAccountManager.GetInvestors, not from para.
        /// </summary>
        public void InitInvestorList(List<string> para)
        {
            if (para != null && para.Count > 0)
            {
                // A negative index means nothing was selected yet; otherwise the old position is
                // reapplied to the new list, as a position and not by investor name.
                int index = this.cmbInvestors.SelectedIndex;
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true));
                this.cmbInvestors.Properties.EndUpdate();
                if (index < 0)
                {
                    // On first fill, the current investor is used if the active account is a stock
                    // account, else the logged-in stock investor id.
                    if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                    {
                        this.cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                    }
                    else
                    {
                        this.cmbInvestors.Text = Global.LoginedStockInvestorID;
                    }
                }
                else
                {
                    this.cmbInvestors.SelectedIndex = index;

                }

                // The investor row appears only when para holds more than one entry.
                if (para.Count > 1)
                {
                    this.lci_Investors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lci_Investors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // If setting the text or index changed the combo text, CmbInvestors_TextChanged
                // has already rebuilt shareholders for securityExchange; this call then reloads
                // them with the unfiltered overload.
                this.InitShareHolderByInvertId(this.cmbInvestors.Text);


            }
        }

        public void SetupProductType(char prdID)
        {
            // Passes the product type code to the market book so it can adapt its display.
            this.vw_marketBook.UpdateSecurityProductType(prdID);
        }

        public void UpdateMarket(MetaData.AppMarketData data)
        {
            // Null market data is ignored, leaving the book showing its last values.
            if (data != null)
            {
                this.vw_marketBook.UpdatePriceAndVolume(data, true);
            }
        }
    }
}
