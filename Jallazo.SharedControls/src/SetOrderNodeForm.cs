/*
 * Lets the user choose, for each of three exchange rows keyed '1', '2' and '4', whether a default
 * order node applies and which node it is. The caller sets AssetType and ExchangeNodeDict after
 * construction. On Load, InitData fills the combos from the node list matching AssetType and
 * preselects from ExchangeNodeDict. Each checkbox enables or disables its combo. OK builds a fresh
 * dictionary from the checked rows, asks for confirmation, then stores it in the Global dictionary
 * for the asset type and broadcasts a string through Messenger. The form also listens for account
 * logout and cancels itself when an account of its asset type logs out.
 */
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class SetOrderNodeForm : XtraForm
    {
        /// <summary>
        /// Chooses both the node list read in InitData and the Global dictionary written on OK;
        /// only STK and CRT are handled, so any other value gives empty combos and saves nothing.
        /// </summary>
        public AppAssetType AssetType;

        /// <summary>
        /// Keys are the exchange chars '1', '2' and '4', and values are node ids. It must be
        /// non-null by Load, because InitData calls ContainsKey on it without a check.
        /// </summary>
        public Dictionary<char, string> ExchangeNodeDict { get; set; }

        public SetOrderNodeForm()
        {
            InitializeComponent();
            InitGUI();
            // The handler compares against AssetType at event time, so it acts on whatever asset
            // type the caller has set by then.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == this.AssetType)
            {
                // Setting DialogResult on a form shown modally closes it, so the caller sees
                // Cancel.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            cbSSE.BackColor = AppConstantString.AppGridBackColor;
            cbSSE.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbSZE.BackColor = AppConstantString.AppGridBackColor;
            cbSZE.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            cbBJE.BackColor = AppConstantString.AppGridBackColor;
            cbBJE.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            btn_OK.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Cancel.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            btn_OK.MouseClick += Btn_OK_MouseClick;
            btn_Cancel.MouseClick += Btn_Cancle_MouseClick;
            this.ckSSE.CheckedChanged += CkSSE_CheckedChanged;
            this.ckSZE.CheckedChanged += CkSZE_CheckedChanged;
            this.ckBJE.CheckedChanged += CkBJE_CheckedChanged;

            // Loading is deferred to Load because the caller assigns AssetType and
            // ExchangeNodeDict only after the constructor returns.
            this.Load += SetOrderNodeForm_Load;
        }

        /// <summary>
        /// Each row's combo is editable only while its checkbox is ticked; the SZE and SSE handlers
        /// below follow the same rule.
        /// </summary>
        private void CkBJE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckBJE.Checked)
            {
                cbBJE.Enabled = true;
            }
            else
            {
                cbBJE.Enabled = false;
            }
        }

        private void CkSZE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckSZE.Checked)
            {
                cbSZE.Enabled = true;
            }
            else
            {
                cbSZE.Enabled = false;
            }
        }

        private void CkSSE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckSSE.Checked)
            {
                cbSSE.Enabled = true;
            }
            else
            {
                cbSSE.Enabled = false;
            }
        }

        private void SetOrderNodeForm_Load(object sender, EventArgs e)
        {
            this.InitData();
        }
        /// <summary>
        /// Example: nodes "B" and "A" sort to ["A","B"]. With ExchangeNodeDict {'2':"B"}, the SZE
        /// row is ticked with index 1, and the SSE and BJE rows are unticked with index -1. A
        /// stored node absent from the list gives IndexOf -1, so nothing is selected. A null nodeId
        /// becomes "".
        /// </summary>
        private void InitData()
        {
            List<string> nodeIds = new List<string>();
            if (AssetType == AppAssetType.STK && MtpNodeManger.Dft.StkNodes != null && MtpNodeManger.Dft.StkNodes.Count >= 1)
            {
                foreach (var item in MtpNodeManger.Dft.StkNodes)
                {
                    nodeIds.Add(item.nodeId ?? "");
                }
            }
            else if (AssetType == AppAssetType.CRT && MtpNodeManger.Dft.CrtNodes != null && MtpNodeManger.Dft.CrtNodes.Count >= 1)
            {
                foreach (var item in MtpNodeManger.Dft.CrtNodes)
                {
                    nodeIds.Add(item.nodeId ?? "");
                }
            }
            // Sorting makes the shared list and the IndexOf positions identical for all three
            // combos.
            nodeIds.Sort();

            this.cbSSE.Properties.BeginUpdate();
            this.cbSSE.Properties.Items.Clear();
            this.cbSSE.Properties.Items.AddRange(nodeIds);
            this.cbSSE.Properties.EndUpdate();
            if (this.ExchangeNodeDict.ContainsKey('1'))
            {
                this.ckSSE.Checked = true;
                this.cbSSE.SelectedIndex = nodeIds.IndexOf(this.ExchangeNodeDict['1']);
            }
            else
            {
                this.ckSSE.Checked = false;
                this.cbSSE.SelectedIndex = -1;
            }
            // Called directly because assigning Checked its current value raises no
            // CheckedChanged, which would leave Enabled out of step.
            this.CkSSE_CheckedChanged(null, null);

            this.cbSZE.Properties.BeginUpdate();
            this.cbSZE.Properties.Items.Clear();
            this.cbSZE.Properties.Items.AddRange(nodeIds);
            this.cbSZE.Properties.EndUpdate();
            if (this.ExchangeNodeDict.ContainsKey('2'))
            {
                this.ckSZE.Checked = true;
                this.cbSZE.SelectedIndex = nodeIds.IndexOf(this.ExchangeNodeDict['2']);
            }
            else
            {
                this.ckSZE.Checked = false;
                this.cbSZE.SelectedIndex = -1;
            }
            this.CkSZE_CheckedChanged(null, null);

            this.cbBJE.Properties.BeginUpdate();
            this.cbBJE.Properties.Items.Clear();
            this.cbBJE.Properties.Items.AddRange(nodeIds);
            this.cbBJE.Properties.EndUpdate();
            if (this.ExchangeNodeDict.ContainsKey('4'))
            {
                this.ckBJE.Checked = true;
                this.cbBJE.SelectedIndex = nodeIds.IndexOf(this.ExchangeNodeDict['4']);
            }
            else
            {
                this.ckBJE.Checked = false;
                this.cbBJE.SelectedIndex = -1;
            }
            this.CkBJE_CheckedChanged(null, null);
        }

        /// <summary>
        /// Closes without touching any Global dictionary.
        /// </summary>
        private void Btn_Cancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Example: SSE ticked with "A", SZE unticked, BJE ticked with "B" gives {'1':"A",'4':"B"}.
        /// Unticked rows are left out entirely, so saving removes their previous assignment.
        /// </summary>
        private void Btn_OK_MouseClick(object sender, MouseEventArgs e)
        {
            var exnodeDict = new Dictionary<char, string>();
            if (this.ckSSE.Checked)
            {
                if (!String.IsNullOrWhiteSpace(this.cbSSE.Text))
                {
                    exnodeDict.Add('1', this.cbSSE.Text);
                }
                else
                {
                    // One ticked row with a blank node aborts the whole save, including rows
                    // already validated.
                    MessageBox.Show("上交所未指定默认节点");
                    this.Close();
                    return;
                }
            }
            if (this.ckSZE.Checked)
            {
                if (!String.IsNullOrWhiteSpace(this.cbSZE.Text))
                {
                    exnodeDict.Add('2', this.cbSZE.Text);
                }
                else
                {
                    MessageBox.Show("深交所未指定默认节点");
                    this.Close();
                    return;
                }
            }
            if (this.ckBJE.Checked)
            {
                if (!String.IsNullOrWhiteSpace(this.cbBJE.Text))
                {
                    exnodeDict.Add('4', this.cbBJE.Text);
                }
                else
                {
                    MessageBox.Show("北交所未指定默认节点");
                    this.Close();
                    return;
                }
            }
            // Answering anything but Yes closes the form without saving.
            if (MessageBox.Show("将此节点指定应用到所有功能吗？", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                this.Close();
                return;
            }
            if (AssetType == AppAssetType.STK)
            {
                // Replaces the dictionary instance rather than merging, then sends a string
                // message for Messenger subscribers.
                Global.STKExchangeNodeDict = exnodeDict;
                Messenger.Default.Send<string>("STKNodeIDSaved");
            }
            else if (AssetType == AppAssetType.CRT)
            {
                Global.CRTExchangeNodeDict = exnodeDict;
                Messenger.Default.Send<string>("CRTNodeIDSaved");
            }
            this.Close();
        }
    }
}
