/*
 * Hosts the setting views for creating or editing a grid trading task of type 普通网格 or 排单网格. The
 * constructor picks the mode and type, but the child views are built only when the form is first
 * shown. Each view reports through an OnSettingSubmited event. The handlers store the result in
 * recordDataSrc when creating, or in ModifyParam when editing, then set DialogResult so the caller
 * can read those fields after the dialog ends. The form also closes itself when the trading
 * account logs out, and it unsubscribes from that notice in Dispose.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio.settingForm
{
    public class GtSettingFormV2 : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;

        /// <summary>
        /// Stays null until a creation-mode view submits non-null data; it then holds the records
        /// that view built.
        /// </summary>
        public List<BelsaRioRecordData> recordDataSrc;
        private DevExpress.XtraTab.XtraTabControl vw_tab;
        private GtSglNormalSettingVw vw_setting_spt;
        private GtBasketNormalSettingVw vw_setting_bsk;

        // 个股 排单网格设置模块
        private GtSglPaidanSettingVw vw_paidan_spt;
        private GtBasketPaidanSettingVw vw_paidan_bsk;
        /// <summary>
        /// Holds the task being edited, and is replaced by the edited copy when the single-security
        /// view submits in edit mode.
        /// </summary>
        public BelsaRioParmData ModifyParam;
        private BelsaRioType _gt_tradeType;
        private DevExpress.XtraTab.XtraTabPage tab_pg_spsecurity;
        private DevExpress.XtraTab.XtraTabPage tab_pg_basketsecurity;
        /// <summary>
        /// Passing null to the editing constructor leaves this true and _gt_tradeType at the enum's
        /// default, so the form then behaves as a creation dialog.
        /// </summary>
        private bool _for_creation = true;
        private LabelControl lblHelp;


        //for_creation =true 新建网格任务
        public GtSettingFormV2(BelsaRioType tradeType)
        {
            iniThisForm();
            _for_creation = true;
            _gt_tradeType = tradeType;
        }
        //for_creation =false 修改网格任务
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

        private void iniThisForm()
        {
            InitializeComponent();

            
            Shown += GtSettingFormV2_Shown;
            // The handler is a shared object that keeps a reference to this form, so Dispose must
            // remove this subscription.
            Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // Only OK tells the caller that a view's data was accepted.
            this.DialogResult = DialogResult.No;
        }

        private void Default_OnAccountLogouted(object sender, Common.Mvp.AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the dialog open.
            if (e.LogoutedAccountType== Common.AppAssetType.账户交易)
            {
                this.Close();
            }
        }

        private void GtSettingFormV2_Shown(object sender, EventArgs e)
        {
            XtraGridHelper.InitAppFormGUI(this);

            if (_gt_tradeType == BelsaRioType.普通网格)
            {
                this.Text = "普通网格";
                lblHelp.Text = "什么是普通网格交易？";
                if (_for_creation)
                {
                    // Creation mode fills both tabs: the single-security view starts with no
                    // parameters, and the basket view has its own Init.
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
                    // Edit mode drops the tab control and docks only the single-security view in
                    // the form. No basket view exists, so the basket handlers never run while
                    // editing.
                    this.Controls.Remove(vw_tab);

                    vw_setting_spt = new GtSglNormalSettingVw();
                    this.Controls.Add(vw_setting_spt);
                    vw_setting_spt.OnSettingSubmited += Vw_setting_sp_OnSettingSubmited;
                    vw_setting_spt.Init(_for_creation, ModifyParam);

                }
            }
            else if (_gt_tradeType == BelsaRioType.排单网格)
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

        /// <summary>
        /// Always casts to a record list, because basket views are only created in creation mode.
        /// </summary>
        private void Vw_paidan_bsk_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                // Null data shows a message and returns, so the dialog stays open for another try.
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }
                recordDataSrc = (List<BelsaRioRecordData>)e.data;
                // On a dialog opened with ShowDialog, setting OK ends it, so Close is not called
                // here.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // A false submit flag means the view was cancelled: the form records Cancel and
                // closes.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void Vw_paidan_spt_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }

                // The payload type depends on the mode: a List<BelsaRioRecordData> when creating,
                // a BelsaRioParmData when editing. Any other type throws InvalidCastException.
                if (_for_creation)
                {
                    recordDataSrc = (List<BelsaRioRecordData>)e.data;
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

        private void Vw_setting_bsk_OnSettingSubmited(object sender, GtNormalSettingSubmitEventArgs e)
        {
            if (e.submit)
            {
                if (e.data == null)
                {
                    MessageBox.Show("数据为空");
                    return;
                }
                recordDataSrc = (List<BelsaRioRecordData>)e.data;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Same flow as the 排单网格 single-security handler, but for the 普通网格 view.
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
                    recordDataSrc = (List<BelsaRioRecordData>)e.data;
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

        /// <summary>
        /// Opens the guide PDF for the current type from the configured server path. Other type
        /// values do nothing.
        /// </summary>
        private void lblHelp_MouseClick(object sender, MouseEventArgs e)
        {
            if (_gt_tradeType == BelsaRioType.普通网格)
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid3.pdf");
            }
            else if (_gt_tradeType == BelsaRioType.排单网格)
            {
                Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid2.pdf");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tab control with its 个股 and 篮子 pages and the help label. Shown later
        /// overwrites the label text and the form title to match the type.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GtSettingFormV2));
            this.vw_tab = new DevExpress.XtraTab.XtraTabControl();
            this.tab_pg_spsecurity = new DevExpress.XtraTab.XtraTabPage();
            this.tab_pg_basketsecurity = new DevExpress.XtraTab.XtraTabPage();
            this.lblHelp = new LabelControl();
            ((ISupportInitialize)this.vw_tab).BeginInit();
            this.vw_tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // vw_tab
            // 
            this.vw_tab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vw_tab.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.vw_tab.Location = new Point(0, 0);
            this.vw_tab.Margin = new Padding(2, 2, 2, 2);
            this.vw_tab.Name = "vw_tab";
            this.vw_tab.SelectedTabPage = this.tab_pg_spsecurity;
            this.vw_tab.Size = new Size(690, 742);
            this.vw_tab.TabIndex = 0;
            this.vw_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tab_pg_spsecurity,
                this.tab_pg_basketsecurity});
            // 
            // tab_pg_spsecurity
            // 
            this.tab_pg_spsecurity.Margin = new Padding(2, 2, 2, 2);
            this.tab_pg_spsecurity.Name = "tab_pg_spsecurity";
            this.tab_pg_spsecurity.Size = new Size(660, 736);
            this.tab_pg_spsecurity.Text = "个股";
            // 
            // tab_pg_basketsecurity
            // 
            this.tab_pg_basketsecurity.Margin = new Padding(2, 2, 2, 2);
            this.tab_pg_basketsecurity.Name = "tab_pg_basketsecurity";
            this.tab_pg_basketsecurity.Size = new Size(598, 602);
            this.tab_pg_basketsecurity.Text = "篮子";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblHelp.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.lblHelp.Appearance.ForeColor = Color.Gold;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Cursor = Cursors.Hand;
            this.lblHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lblHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblHelp.ImageOptions.SvgImage");
            this.lblHelp.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblHelp.Location = new Point(4, 744);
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
            this.ClientSize = new Size(690, 768);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.vw_tab);
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GtSettingFormV2";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网格设置";
            ((ISupportInitialize)this.vw_tab).EndInit();
            this.vw_tab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Carries what a setting view sends back to this form.
    /// </summary>
    public class GtNormalSettingSubmitEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to true, so a view has to clear it to signal cancellation.
        /// </summary>
        public bool submit = true;
        /// <summary>
        /// Its runtime type must match what the receiving handler casts to for the sender and mode.
        /// </summary>
        public Object data;
    }
}
