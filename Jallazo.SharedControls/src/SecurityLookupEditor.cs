/*
 * Wraps one DevExpress lookup box that lets the user pick a security of one asset type and reports
 * the chosen row. Init(assetType) must come before InitDataSource, since both branch on the asset
 * type Init stores: Init picks the row type, the columns and the key field, and InitDataSource
 * loads the list. When the box gets focus it is cleared and shows a display text with
 * abbreviations for typing. When it loses focus it restores the previous value if nothing was
 * picked. Closing the popup, or pressing Enter on typed text, stores the row in SelectedData,
 * raises OnLookUpEditorClosed and tabs to the next control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;

namespace Jallazo.SharedControls
{
    public partial class SecurityLookupEditor : UserControl
    {
        /// <summary>
        /// Row matching the current edit value. It is set on close, by SetupEditValue and after
        /// each data load, and is null when the edit value matches no row.
        /// </summary>
        public object SelectedData;

        /// <summary>
        /// Raised from the close logic only when a row is selected.
        /// </summary>
        public event EventHandler<SecurityLookUpEditorClosedEventArgs> OnLookUpEditorClosed;

        /// <summary>
        /// Forwarded for every key pressed in the box, after the Enter handling in the key handler
        /// has run.
        /// </summary>
        public event EventHandler<KeyEventArgs> OnSecurityBoxKeyDown;

        /// <summary>
        /// Raised only after ShowAddButtonForGBasket has subscribed to the box's button clicks; it
        /// passes the clicked button.
        /// </summary>
        public event EventHandler<EditorButton> OnButtonClicked;

        /// <summary>
        /// Stays All until Init is called; with All, Init sets up no columns and InitDataSource
        /// loads no list.
        /// </summary>
        private AppAssetType securityType = AppAssetType.All;

        /// <summary>
        /// Placeholder written back to NullText by Init and on every Leave; ShowAddButtonForGBasket
        /// and the ETF setup replace it.
        /// </summary>
        private string nullTips = "输入合约代码/名称/简称";

        /// <summary>
        /// Single binding source the lookup reads from. Init first gives it a row type so the
        /// columns can bind before data arrives, and InitDataSource later swaps in the real list.
        /// </summary>
        private readonly BindingSource lkSecuritySrouce;

        /// <summary>
        /// EditValue captured on Enter and put back on Leave when the user picked nothing.
        /// </summary>
        private object oldValue;

        /// <summary>
        /// Wires the focus, key and edit handlers; the popup Closed handler is added later, by
        /// Init.
        /// </summary>
        public SecurityLookupEditor()
        {
            InitializeComponent();
            lkSecuritySrouce = new BindingSource();
            this.lue_Security.Properties.DataSource = lkSecuritySrouce;
            lue_Security.KeyDown += Lue_Security_KeyDown;
            lue_Security.Enter += new EventHandler(Lue_Security_Enter);
            lue_Security.Leave += new EventHandler(Lue_Security_Leave);
            lue_Security.EditValueChanging += Lue_Security_EditValueChanging;
        }

        public void ShowAddButtonForGBasket()
        {
            // Hides the combo drop-down button and shows the glyph button, which the designer
            // creates hidden.
            this.lue_Security.Properties.Buttons[0].Visible = false;
            this.lue_Security.Properties.Buttons[1].Visible = true;
            // Only the stock and future types get their own placeholder. It takes effect on the
            // next Leave and depends on the type stored by Init(assetType), so call this after
            // Init.
            if (securityType == AppAssetType.SecurityStock)
            {
                nullTips = "输入股票代码";
            }
            else if (securityType == AppAssetType.SecurityFuture)
            {
                nullTips = "输入期货代码";
            }
            // Button clicks reach OnButtonClicked only from this point on.
            this.lue_Security.Properties.ButtonClick += Properties_ButtonClick;
        }

        private void Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OnButtonClicked?.Invoke(sender, e.Button);
        }

        private void Lue_Security_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Once a real value is chosen, the box switches back to the short display text while
            // still focused, replacing the abbreviation text used for typing.
            if (e.NewValue != null)
            {
                lue_Security.Properties.DisplayMember = "LkDisplayMemberN";
            }
        }

        private void Lue_Security_Leave(object sender, System.EventArgs e)
        {
            // Example: the box showed key A, and Enter saved A and cleared the box. If the user
            // leaves without picking, EditValue is null, so A is restored through SetupEditValue,
            // which also refreshes SelectedData.
            if (this.lue_Security.EditValue == null && oldValue != null)
            {
                this.SetupEditValue(oldValue?.ToString());
            }
            // Restores the short display text and the placeholder that Enter swapped out.
            this.lue_Security.Properties.DisplayMember = "LkDisplayMemberN";
            this.lue_Security.Properties.NullText = nullTips;
        }

        private void Lue_Security_Enter(object sender, System.EventArgs e)
        {
            // Clears the value and the placeholder so the user gets an empty box to type in, and
            // switches to the display text that includes abbreviations.
            this.lue_Security.Properties.NullText = null;
            oldValue = this.lue_Security.EditValue;
            this.lue_Security.EditValue = null;
            this.lue_Security.Properties.DisplayMember = "LkDisplayMemberWithAbbr";
            // Reset so that the first Enter after focusing counts as an Enter after typing.
            LastKey = Keys.None;
        }

        /// <summary>
        /// Key from the previous KeyDown; it tells Enter after arrowing through the list apart from
        /// Enter after typing.
        /// </summary>
        private Keys LastKey;

        private void Lue_Security_KeyDown(object sender, KeyEventArgs e)
        {
            // An Enter right after Down is left to the popup's own close. An Enter after typing
            // picks the item at index 0 and runs the close logic directly: for example, type a
            // code prefix, press Enter, and that row is taken.
            if (e.KeyCode == Keys.Enter && LastKey != Keys.Down && !string.IsNullOrEmpty(lue_Security.Text))
            {
                lue_Security.ItemIndex = 0;
                Lue_Security_Closed(null, null);
            }
            OnSecurityBoxKeyDown?.Invoke(this, e);
            LastKey = e.KeyCode;
        }

        public void Init(AppAssetType assetType)
        {
            // Stored before marshalling, so a following InitDataSource sees the type even while
            // the setup is still queued.
            securityType = assetType;
            if (InvokeRequired)
            {
                // BeginInvoke is asynchronous: the setup runs later on the UI thread and this
                // method returns at once.
                this.BeginInvoke(new EventHandler(delegate
                {
                    Init();
                }));
                return;
            }
            Init();
        }

        private void Init()
        {
            // Paints the box and its dropdown with the app grid color and shows the placeholder.
            this.lue_Security.BackColor = AppConstantString.AppGridBackColor;
            this.lue_Security.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.lue_Security.Properties.NullText = nullTips;
            lue_Security.Font = this.Font;
            // Each type binds its own row type, columns and key member. ValueMember names the
            // property that EditValue is matched against, so keys passed to SetupEditValue must be
            // of that form.
            if (securityType == AppAssetType.SecurityCredit)
            {
                this.lkSecuritySrouce.DataSource = typeof(AppCreditSecurityData);
                this.lue_Security.Properties.Columns.Clear();
                this.lue_Security.Properties.Columns.AddRange(new[]
                {
                    new LookUpColumnInfo("SecurityID","代码"),
                    new LookUpColumnInfo("SecurityName","名称"),
                    new LookUpColumnInfo("ExchangeIDChn","市场"),
                });
                this.lue_Security.Properties.ValueMember = "PrmKey";
            }
            else if (securityType == AppAssetType.SecurityStock || securityType == AppAssetType.SecurityFuture)
            {
                this.lkSecuritySrouce.DataSource = typeof(AppInstrumentData);
                this.lue_Security.Properties.Columns.Clear();
                this.lue_Security.Properties.Columns.AddRange(new[]
                {
                    new LookUpColumnInfo("SecurityId","代码"),
                    new LookUpColumnInfo("SecurityName","名称")
                });
                if (securityType == AppAssetType.SecurityFuture)
                {
                    this.lue_Security.Properties.Columns.Add(new LookUpColumnInfo("CtpExchangeChn", "市场"));
                }
                else
                {
                    this.lue_Security.Properties.Columns.Add(new LookUpColumnInfo("ExchangeIdStr", "市场"));
                }
                this.lue_Security.Properties.ValueMember = "PrmKey";
            }
            else if (securityType == AppAssetType.SecurityETF)
            {
                // ETF also replaces the stored placeholder, so Leave keeps showing the ETF text.
                this.lue_Security.Properties.NullText = nullTips = "输入ETF代码/名称/简称";
                this.lkSecuritySrouce.DataSource = typeof(AppEtfInstrumentData);
                this.lue_Security.Properties.Columns.AddRange(new[]
                {
                    new LookUpColumnInfo("ETFCreRedSecurityID","申赎代码"),
                    new LookUpColumnInfo("ETFSecurityID","交易代码"),
                    new LookUpColumnInfo("ETFSecurityName","名称"),
                });
                this.lue_Security.Properties.ValueMember = "PmKey";
            }
            else if (securityType == AppAssetType.SecurityOption)
            {
                this.lkSecuritySrouce.DataSource = typeof(AppOptionSecurityData);
                this.lue_Security.Properties.Columns.AddRange(new[]
                {
                    new LookUpColumnInfo("SecurityID","代码"),
                    new LookUpColumnInfo("SecurityName","名称"),
                    new LookUpColumnInfo("MarketID","市场"),
                });
                this.lue_Security.Properties.ValueMember = "PrimaryKey";
            }
            else if (securityType == AppAssetType.SecurityIPO)
            {
                this.lkSecuritySrouce.DataSource = typeof(IPOInfoData);
                this.lue_Security.Properties.Columns.AddRange(new[]
                {
                    new LookUpColumnInfo("SecurityID","申购代码"),
                    new LookUpColumnInfo("UnderlyingSecurityID","代码"),
                    new LookUpColumnInfo("UnderlyingSecurityName","名称"),
                });
                this.lue_Security.Properties.ValueMember = "PrimaryKey";
            }
            // Popup closes are handled only after Init has run.
            this.lue_Security.Closed += new ClosedEventHandler(Lue_Security_Closed);
        }

        private void Lue_Security_Closed(object sender, ClosedEventArgs e)
        {
            // DeselectAll clears the text highlight before the row is read.
            this.lue_Security.DeselectAll();
            var selectedDataRow = this.lue_Security.GetSelectedDataRow();
            // SelectedData is overwritten even with null, so a close with no match clears an
            // earlier pick.
            this.SelectedData = selectedDataRow;
            if (selectedDataRow != null)
            {
                this.OnLookUpEditorClosed?.Invoke(this, new SecurityLookUpEditorClosedEventArgs() { SelectedDataRow = selectedDataRow });
            }
            if (lue_Security.EditValue != null)
            {
                // Sending Tab moves focus on after a pick, which fires Leave and restores the
                // short display text.
                SendKeys.Send("{Tab}");
            }
        }

        public void InitDataSource(object para)
        {
            // Marshals only when a window handle exists; before that the list is applied directly
            // on the calling thread.
            if (IsHandleCreated && InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(delegate
                {
                    DoInvokeInitDataSource(para);
                }));
            }
            else
            {
                DoInvokeInitDataSource(para);
            }
        }

        private void DoInvokeInitDataSource(object para)
        {
            // Each branch casts para to the list type for the asset type, and a null or mismatched
            // list becomes null through as, which empties the box. List items are edited in place:
            // a missing abbreviation display text is built once, from the short text plus the
            // nickname from SwBaseDataCollector.
            if (securityType == AppAssetType.SecurityCredit)
            {
                var bondSecurityDataSource = para as List<AppCreditSecurityData>;
                bondSecurityDataSource?.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.LkDisplayMemberWithAbbr))
                    {
                        x.LkDisplayMemberWithAbbr = x.LkDisplayMemberN + SwBaseDataCollector.Instance.GetSecurityNick(x.SecurityID, x.ExchangeIDStr, x.SecurityName, AppAssetType.SecurityStock);
                    }
                });
                this.lkSecuritySrouce.DataSource = bondSecurityDataSource;
            }
            else if (securityType == AppAssetType.SecurityStock || securityType == AppAssetType.SecurityFuture)
            {
                // Stock and future pass their own type to the nickname lookup; credit, ETF and
                // option pass SecurityStock.
                var securityDataSource = para as List<AppInstrumentData>;
                securityDataSource?.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.LkDisplayMemberWithAbbr))
                    {
                        x.LkDisplayMemberWithAbbr = x.LkDisplayMemberN + SwBaseDataCollector.Instance.GetSecurityNick(x.SecurityId, x.ExchangeId, x.SecurityName, securityType);
                    }
                });
                this.lkSecuritySrouce.DataSource = securityDataSource;
            }
            else if (securityType == AppAssetType.SecurityETF)
            {
                var etfSecurityDataSource = para as List<AppEtfInstrumentData>;
                etfSecurityDataSource?.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.LkDisplayMemberWithAbbr))
                    {
                        x.LkDisplayMemberWithAbbr = x.LkDisplayMemberN + SwBaseDataCollector.Instance.GetSecurityNick(x.ETFSecurityID, x.ExchangeStr, x.ETFSecurityName, AppAssetType.SecurityStock);
                    }
                });
                this.lkSecuritySrouce.DataSource = etfSecurityDataSource;
            }
            else if (securityType == AppAssetType.SecurityOption)
            {
                var optionSecurityDataSource = para as List<AppOptionSecurityData>;
                optionSecurityDataSource?.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.LkDisplayMemberWithAbbr))
                    {
                        x.LkDisplayMemberWithAbbr = x.LkDisplayMemberN + SwBaseDataCollector.Instance.GetSecurityNick(x.SecurityID, x.EngExchangeID, x.SecurityName, AppAssetType.SecurityStock);
                    }
                });
                this.lkSecuritySrouce.DataSource = optionSecurityDataSource;
            }
            else if (securityType == AppAssetType.SecurityIPO)
            {
                // IPO rows get no abbreviation text.
                var dataSource = para as List<IPOInfoData>;
                this.lkSecuritySrouce.DataSource = dataSource;
            }
            // A value set before its list came now finds its row.
            SelectedData = this.lue_Security.GetSelectedDataRow();
        }

        public void SetupEditValue(string value)
        {
            // The key must match the ValueMember that Init chose. If no row matches, or the list
            // is not loaded yet, SelectedData becomes null until DoInvokeInitDataSource resolves
            // it.
            this.lue_Security.EditValue = value;
            var record = this.lue_Security.GetSelectedDataRow();
            SelectedData = record;
        }

        public void SetupEnabled(bool enabled)
        {
            this.lue_Security.Enabled = enabled;
        }

        public void SetFont(string familyName, float emSize)
        {
            this.lue_Security.Font = new System.Drawing.Font(familyName, emSize);
        }

        public void SetNullTips(string text)
        {
            // Overwritten by the stored placeholder on the next Leave or Init.
            this.lue_Security.Properties.NullText = text;
        }

        /// <summary>
        /// Loads the list, selects preSecurityKey and runs the close logic, so OnLookUpEditorClosed
        /// fires for the preset row just as it would for a user pick, and Tab is sent when
        /// EditValue ends up set.
        /// </summary>
        public void InitDataSource(object para, string preSecurityKey)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                // All three steps run in one queued call, so the preset is never applied before
                // its list.
                this.BeginInvoke(new EventHandler(delegate
                {
                    DoInvokeInitDataSource(para);
                    this.SetupEditValue(preSecurityKey);
                    this.Lue_Security_Closed(null, null);
                }));
            }
            else
            {
                DoInvokeInitDataSource(para);
                this.SetupEditValue(preSecurityKey);
                this.Lue_Security_Closed(null, null);
            }
        }
    }

    /// <summary>
    /// Carries the row the lookup closed on.
    /// </summary>
    public class SecurityLookUpEditorClosedEventArgs : System.EventArgs
    {
        public object SelectedDataRow;
        public bool OrderParmChanged;
    }
}
