/*
 * Hosts the dialog for creating or editing grid-trading settings of type Normal or Paidan. The
 * constructor fixes the mode: creation for a given trade type, or editing an existing
 * BelsaRioParmData. The child setting views are built when the form is first shown. Creation mode
 * gets a single-security tab and a basket tab, while edit mode hosts one single-security view
 * directly. Each view raises OnSettingSubmited, and the handlers store the payload in
 * recordDataSrc or ModifyParam and set the dialog result. A stock-account logout closes the form
 * at any time.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio.settingForm
{
    public class GtSettingFormV2 : XtraForm
    {
        //trans in...
        public List<BelsaRioRecordData> recordDataSrc;
        /// <summary>
        /// In edit mode this holds the parameters passed in, and it is replaced by the edited
        /// object when the single-security view submits.
        /// </summary>
        public BelsaRioParmData ModifyParam;
        BelsaRioType _gt_tradeType;

        /// <summary>
        /// Only the views for the current trade type and mode are created in the Shown handler, so
        /// the rest stay null.
        /// </summary>
        GtSglNormalSettingVw vw_setting_spt;
        GtBasketNormalSettingVw vw_setting_bsk;
        GtSglPaidanSettingVw vw_paidan_spt;
        GtBasketPaidanSettingVw vw_paidan_bsk;

        private IContainer components;
        private XtraTabControl vw_tab;
        private XtraTabPage tab_pg_spsecurity;
        private XtraTabPage tab_pg_basketsecurity;
        private LabelControl lblHelp;

        /// <summary>
        /// Stays true unless the edit constructor receives a non-null object.
        /// </summary>
        private bool _for_creation = true;
        public GtSettingFormV2(BelsaRioType tradeType)
        {
            iniThisForm();

            _for_creation = true;
            _gt_tradeType = tradeType;
        }

        /// <summary>
        /// A null argument leaves the form in creation mode with ModifyParam null and _gt_tradeType
        /// at its enum default.
        /// </summary>
        public GtSettingFormV2(BelsaRioParmData toModify)
        {
            iniThisForm();

            if (toModify != null)
            {
                _for_creation = false;

                _gt_tradeType = toModify.BelsaRioType;
                ModifyParam = toModify;
            }
        }
        /// <summary>
        /// Shared by both constructors. It wires Shown, subscribes to the application-wide logout
        /// event and sets the initial result to No; only the submit handlers set OK.
        /// </summary>
        private void iniThisForm()
        {
            InitializeComponent();

            this.Shown += GtSettingFormV2_Shown;

            // This subscription is removed in Dispose, and until then the event source keeps a
            // reference to this form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            this.DialogResult = DialogResult.No;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the form open.
            if (e.LogoutedAccountType== AppAssetType.Stock)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Views are created here rather than in the constructor, so the view fields are null until
        /// the form is shown. A trade type other than Normal or Paidan creates no views and keeps
        /// the designer title.
        /// </summary>
        private void GtSettingFormV2_Shown(object sender, EventArgs e)
        {
            XtraGridHelper.InitAppFormGUI(this);

            if (_gt_tradeType == BelsaRioType.Normal)
            {
                this.Text = "普通网格";
                lblHelp.Text = "什么是普通网格交易？";

                if (_for_creation)
                {
                    vw_setting_spt = new GtSglNormalSettingVw();
                    tab_pg_spsecurity.Controls.Add(vw_setting_spt);
                    vw_setting_spt.OnSettingSubmited += Vw_setting_sp_OnSettingSubmited;
                    vw_setting_spt.Init(_for_creation, null);

                    vw_setting_bsk = new GtBasketNormalSettingVw();
                    tab_pg_basketsecurity.Controls.Add(vw_setting_bsk);
                    vw_setting_bsk.OnSettingSubmited += Vw_setting_bsk_OnSettingSubmited;
                    vw_setting_bsk.Init();
                }
                else
                {
                    this.Text = "普通网格修改";
                    // Editing only supports a single security, so the tab control is dropped and
                    // the basket view is never created.
                    this.Controls.Remove(vw_tab);

                    vw_setting_spt = new GtSglNormalSettingVw();
                    this.Controls.Add(vw_setting_spt);
                    vw_setting_spt.OnSettingSubmited += Vw_setting_sp_OnSettingSubmited;
                    vw_setting_spt.Init(_for_creation, ModifyParam);
                }
            }
            else if (_gt_tradeType == BelsaRioType.Paidan)
            {
                this.Text = "排单网格";
                lblHelp.Text = "什么是排单网格交易？";

                if (_for_creation)
                {
                    vw_paidan_spt = new GtSglPaidanSettingVw();
                    tab_pg_spsecurity.Controls.Add(vw_paidan_spt);
                    vw_paidan_spt.OnSettingSubmited += Vw_paidan_spt_OnSettingSubmited;
                    vw_paidan_spt.Init(_for_creation, null);

                    vw_paidan_bsk = new GtBasketPaidanSettingVw();
                    tab_pg_basketsecurity.Controls.Add(vw_paidan_bsk);
                    vw_paidan_bsk.OnSettingSubmited += Vw_paidan_bsk_OnSettingSubmited;
                    vw_paidan_bsk.Init();
                }
                else
                {
                    this.Text = "排单网格修改";
                    this.Controls.Remove(vw_tab);

                    vw_paidan_spt = new GtSglPaidanSettingVw();
                    this.Controls.Add(vw_paidan_spt);
                    vw_paidan_spt.OnSettingSubmited += Vw_paidan_spt_OnSettingSubmited;
                    vw_paidan_spt.Init(_for_creation, ModifyParam);
                }
            }
        }

        #region 排单篮子
        /// <summary>
        /// All four submit handlers share one pattern. A cancel sets Cancel and closes the form. A
        /// submit with null data shows a message and keeps the form open for another try. Otherwise
        /// the payload is stored and the result becomes OK. The basket handlers always cast to a
        /// record list, whatever the mode.
        /// </summary>
        private void Vw_paidan_bsk_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }

                this.recordDataSrc = (List<BelsaRioRecordData>)e.data;
                // No explicit Close here; when the form is shown with ShowDialog, setting
                // DialogResult to OK ends the modal loop.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        #region 排单个股
        /// <summary>
        /// Paidan counterpart of the Normal single-security handler below; the stored field depends
        /// on _for_creation.
        /// </summary>
        private void Vw_paidan_spt_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }

                // The payload type depends on the mode. It is a record list for creation and a
                // BelsaRioParmData for edit. Any other type makes the cast throw.
                if (_for_creation)
                {
                    this.recordDataSrc = (List<BelsaRioRecordData>)e.data;
                }
                else
                {
                    ModifyParam = (BelsaRioParmData)e.data;
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion

        #region 普通 篮子
        private void Vw_setting_bsk_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }

                this.recordDataSrc = (List<BelsaRioRecordData>)e.data;

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        #region 普通 个股
        /// <summary>
        /// Wired to the Normal single-security view in both modes, so it must handle both payload
        /// types.
        /// </summary>
        private void Vw_setting_sp_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }

                if (_for_creation)
                {
                    this.recordDataSrc = (List<BelsaRioRecordData>)e.data;
                }
                else
                {
                    ModifyParam = (BelsaRioParmData)e.data;
                }

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion

        /// <summary>
        /// Builds the guide path by appending a fixed PDF name to the configured server path and
        /// hands it to Process.Start. Other trade types open nothing.
        /// </summary>
        private void lblHelp_MouseClick(object sender, MouseEventArgs e)
        {
            if (_gt_tradeType == BelsaRioType.Normal)
            {
                Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid1.pdf");
            }
            else if (_gt_tradeType == BelsaRioType.Paidan)
            {
                Process.Start(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid2.pdf");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching here stops a disposed form from receiving logout notifications and
                // calling Close.
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tab control is anchored to fill the client area above the help
        /// label, which is pinned to the bottom-left corner.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GtSettingFormV2));
            this.vw_tab = new XtraTabControl();
            this.tab_pg_spsecurity = new XtraTabPage();
            this.tab_pg_basketsecurity = new XtraTabPage();
            this.lblHelp = new LabelControl();
            ((ISupportInitialize)(this.vw_tab)).BeginInit();
            this.vw_tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // vw_tab
            // 
            this.vw_tab.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.vw_tab.HeaderLocation = TabHeaderLocation.Top;
            this.vw_tab.Location = new Point(0, 0);
            this.vw_tab.Margin = new Padding(2, 2, 2, 2);
            this.vw_tab.Name = "vw_tab";
            this.vw_tab.SelectedTabPage = this.tab_pg_spsecurity;
            this.vw_tab.Size = new Size(590, 643);
            this.vw_tab.TabIndex = 0;
            this.vw_tab.TabPages.AddRange(new XtraTabPage[] {
            this.tab_pg_spsecurity,
            this.tab_pg_basketsecurity});
            // 
            // tab_pg_spsecurity
            // 
            this.tab_pg_spsecurity.Margin = new Padding(2, 2, 2, 2);
            this.tab_pg_spsecurity.Name = "tab_pg_spsecurity";
            this.tab_pg_spsecurity.Size = new Size(560, 637);
            this.tab_pg_spsecurity.Text = "个股";
            // 
            // tab_pg_basketsecurity
            // 
            this.tab_pg_basketsecurity.Margin = new Padding(2, 2, 2, 2);
            this.tab_pg_basketsecurity.Name = "tab_pg_basketsecurity";
            this.tab_pg_basketsecurity.Size = new Size(556, 583);
            this.tab_pg_basketsecurity.Text = "篮子";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblHelp.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.lblHelp.Appearance.ForeColor = Color.Gold;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Cursor = Cursors.Hand;
            this.lblHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lblHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblHelp.ImageOptions.SvgImage")));
            this.lblHelp.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblHelp.Location = new Point(4, 645);
            this.lblHelp.Margin = new Padding(2, 2, 2, 2);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(141, 20);
            this.lblHelp.TabIndex = 44;
            this.lblHelp.Text = "什么是普通网格交易？";
            this.lblHelp.MouseClick += new MouseEventHandler(this.lblHelp_MouseClick);
            // 
            // GtSettingFormV2
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(590, 668);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.vw_tab);
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GtSettingFormV2";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网格设置";
            ((ISupportInitialize)(this.vw_tab)).EndInit();
            this.vw_tab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Carries a view's submission. submit defaults to true, and data is untyped because its type
    /// depends on the sending view and the form's mode.
    /// </summary>
    public class GtNormalSettingSubmitEventArgs : EventArgs
    {
        public object data;
        public bool submit = true;
    }

}
