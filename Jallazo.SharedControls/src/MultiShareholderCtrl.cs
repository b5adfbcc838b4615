/*
 * Lets the user pick an investor account and one of its shareholder accounts for a given asset
 * type, showing each combo box only when there is more than one choice. Ini must run first: it
 * stores the enclosing layout item and asset type, subscribes to the login account manager's
 * current-investor notice, and fills the investor list. InitInverstor then refills the shareholder
 * list for the chosen investor, filtered by exchange once one is set through UpdateExchangeType.
 * Changing the investor selection refills the shareholders and raises InvestorChanged. Two flags
 * record whether each choice is real, and the ID properties return an empty string when it is not.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class MultiShareholderCtrl : UserControl
    {
        /// <summary>
        /// Set from the account manager in InitInverstor; when false, shareholder refills are
        /// skipped and the shareholder row is hidden.
        /// </summary>
        private bool continsMoreShareHolder = false;
        /// <summary>
        /// True only when the last InitInverstor got more than one investor.
        /// </summary>
        private bool continsMoreInverst = false;
        /// <summary>
        /// '\0' means no exchange has been chosen yet, which selects the unfiltered shareholder
        /// lookup.
        /// </summary>
        private char curSecurityExchange = '\0';
        /// <summary>
        /// Layout item that hosts this control in the parent form; InitInverstor shows or hides it,
        /// so Ini must set it before any refresh runs.
        /// </summary>
        private LayoutControlItem lciParent;

        /// <summary>
        /// Empty when there is only one investor, so callers can tell that no explicit choice was
        /// offered.
        /// </summary>
        public string InverstorId
        {
            get
            {
                if (continsMoreInverst)
                {
                    return cbeInvestors.Text;
                }

                return "";
            }
        }

        /// <summary>
        /// Empty unless the asset type has more than one shareholder, mirroring InverstorId.
        /// </summary>
        public string ShareHolderId
        {
            get
            {
                if (continsMoreShareHolder)
                {
                    return cbeShareholders.Text;
                }
                return "";
            }
        }

        /// <summary>
        /// Raised after the shareholder list has been refilled for the newly selected investor.
        /// </summary>
        public event EventHandler InvestorChanged;

        private AppAssetType assetType = AppAssetType.Unknown;
        public MultiShareholderCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction; the order matters because InitInverstor reads the
        /// assetType and lciParent values set here.
        /// </summary>
        public void Ini(LayoutControlItem parent, AppAssetType appAssetType)
        {
            lciParent = parent;
            assetType = appAssetType;
            BackColor = AppConstantString.AppGridBackColor;
            cbeInvestors.BackColor = AppConstantString.AppGridBackColor;
            cbeInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeShareholders.BackColor = AppConstantString.AppGridBackColor;
            cbeShareholders.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;


            LoginAccountManager.Default.OnCurrentInvestorChanged += Default_OnCurrentInvestorChanged;
            // Unsubscribes on disposal so the shared manager stops calling into this control once
            // it is gone.
            Disposed += (s, e) => LoginAccountManager.Default.OnCurrentInvestorChanged -= Default_OnCurrentInvestorChanged;


            cbeInvestors.SelectedIndexChanged += CbeInvestors_SelectedIndexChanged;
            InitInverstor();
        }

        /// <summary>
        /// Remembers the exchange for later refills and refills the shareholder list for the
        /// current investor right away.
        /// </summary>
        public void UpdateExchangeType(char exchangeType)
        {
            curSecurityExchange = exchangeType;
            InitShareHolderByInvertId(cbeInvestors.Text, curSecurityExchange);
        }

        private void CbeInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitShareHolderByInvertId(cbeInvestors.Text, curSecurityExchange);
            InvestorChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Refreshes both lists from the manager and sets row visibility; it runs again whenever
        /// the manager reports a new current investor.
        /// </summary>
        private void InitInverstor()
        {
            List<string> investors = LoginAccountManager.Default.GetInvestors(assetType, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(assetType);
            if (investors != null && investors.Count > 1)
            {
                // Keeps the previous position so a refresh stays on the same row. On the first
                // fill this is -1, and the asset type's default investor is typed in instead; for
                // example, three investors with nothing selected yield the current default
                // investor's ID.
                int index = cbeInvestors.SelectedIndex;
                cbeInvestors.Properties.BeginUpdate();
                cbeInvestors.Properties.Items.Clear();
                cbeInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(assetType, true));
                cbeInvestors.Properties.EndUpdate();
                if (index < 0)
                {
                    cbeInvestors.Text = dftInvestor(assetType);
                }
                else
                {
                    cbeInvestors.SelectedIndex = index;
                }
                continsMoreInverst = true;
                lciInvestors.Visibility = LayoutVisibility.Always;
                cbeInvestors.Focus();
                InitShareHolderByInvertId(cbeInvestors.Text, curSecurityExchange);
            }
            else
            {
                // With one investor or none, the box is hidden but still holds the default ID, so
                // shareholder lookups use that ID.
                cbeInvestors.Text = dftInvestor(assetType);
                continsMoreInverst = false;
                lciInvestors.Visibility = LayoutVisibility.Never;
                InitShareHolderByInvertId(dftInvestor(assetType), curSecurityExchange);
            }

            // The parent row ends up visible exactly when either list offers a choice; for
            // example, two investors and one shareholder keep it visible with only the investor
            // row shown.
            if (!continsMoreShareHolder)
            {
                lciShareholders.Visibility = LayoutVisibility.Never;
                if (!continsMoreInverst)
                {
                    lciParent.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                lciShareholders.Visibility = LayoutVisibility.Always;
            }
            if (continsMoreShareHolder || continsMoreInverst)
            {
                lciParent.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Maps each asset type to the manager's current investor for that type; any other type
        /// gives an empty string.
        /// </summary>
        private string dftInvestor(AppAssetType assetType)
        {
            string str = "";
            switch (assetType)
            {
                case AppAssetType.Stock:
                    {
                        str = LoginAccountManager.Default.CurrentInvestorID;
                        break;
                    }

                case AppAssetType.Credit:
                    {
                        str = LoginAccountManager.Default.CurrentCreditInverstorId;
                        break;
                    }

                case AppAssetType.Future:
                    {
                        str = LoginAccountManager.Default.CurrentFutureInvesotrID;
                        break;
                    }

                case AppAssetType.Option:
                    {
                        str = LoginAccountManager.Default.CurrentOptionInvesotrID;
                        break;
                    }

                default:
                    {
                        str = "";
                        break;
                    }
            }
            return str;
        }

        /// <summary>
        /// Unfiltered lookup used before an exchange is chosen; it selects the first entry after
        /// refilling.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            List<string> stockShareholder = LoginAccountManager.Default.GetStockShareholder(assetType, inverId);
            cbeShareholders.Properties.BeginUpdate();
            cbeShareholders.Properties.Items.Clear();
            cbeShareholders.Properties.Items.AddRange(stockShareholder);
            cbeShareholders.Properties.EndUpdate();
            cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// Routes to the unfiltered overload when no exchange is set; otherwise it lists the
        /// investor's shareholders for that exchange.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId, char exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }
            if (exchangeType == '\0')
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            List<string> stockShareholderAll = LoginAccountManager.Default.GetStockShareholderAll(assetType, inverId, exchangeType);
            cbeShareholders.Properties.BeginUpdate();
            cbeShareholders.Properties.Items.Clear();
            cbeShareholders.Properties.Items.AddRange(stockShareholderAll);
            cbeShareholders.Properties.EndUpdate();
            cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// The notice may arrive off the UI thread, so the refresh is marshalled with Invoke before
        /// it touches the editors.
        /// </summary>
        private void Default_OnCurrentInvestorChanged(object sender, EventArgs e)
        {
            MethodInvoker method = new MethodInvoker(() =>
            {
                InitInverstor();
            });

            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// Sets both boxes by their text, marshalled to the UI thread in the same way as the
        /// investor notice.
        /// </summary>
        public void SetupInvestorAndShareholder(string investor, string shareholder)
        {
            MethodInvoker method = new MethodInvoker(() =>
            {
                cbeInvestors.Text = investor;
                cbeShareholders.Text = shareholder;
            });

            if (InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

    }
}
